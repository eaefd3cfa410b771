/*
 * Sets SavedLevel7 to 7 when the scene begins, logs it, and hands over to level8 after twelve
 * seconds.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
[Serializable]
public class Nextlvl7 : MonoBehaviour
{
    public Nextlvl7()
    {
    }

    public virtual IEnumerator Start()
    {
        PlayerPrefs.SetInt("SavedLevel7", 7);
        Debug.Log("SavedLevel = 7");
        // Start runs as a coroutine, so this yield delays only the scene change.
        yield return new WaitForSeconds(12);
        Application.LoadLevel("level8");
    }
    public virtual void Update()
    {
    }
    public virtual void Main()
    {
    }
}
