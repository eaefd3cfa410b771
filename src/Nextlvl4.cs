/*
 * Records level 4 as reached under the key SavedLevel4 when the scene starts, logs it, then loads
 * level5 twelve seconds later.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
[Serializable]
public class Nextlvl4 : MonoBehaviour
{
    public Nextlvl4()
    {
    }

    public virtual IEnumerator Start()
    {
        PlayerPrefs.SetInt("SavedLevel4", 4);
        Debug.Log("SavedLevel = 4");
        // The key is set before the wait begins, so it is already in place even if the load never
        // runs.
        yield return new WaitForSeconds(12);
        Application.LoadLevel("level5");
    }
    public virtual void Update()
    {
    }
    public virtual void Main()
    {
    }
}
