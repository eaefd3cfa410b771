/*
 * Writes 6 to SavedLevel6 when the scene starts, logs the save, then waits twelve seconds before
 * loading level7.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
[Serializable]
public class Nextlvl6 : MonoBehaviour
{
    public Nextlvl6()
    {
    }

    public virtual IEnumerator Start()
    {
        PlayerPrefs.SetInt("SavedLevel6", 6);
        Debug.Log("SavedLevel = 6");
        // Each level scene writes its own key, so earlier saves are left untouched.
        yield return new WaitForSeconds(12);
        Application.LoadLevel("level7");
    }
    public virtual void Update()
    {
    }
    public virtual void Main()
    {
    }
}
