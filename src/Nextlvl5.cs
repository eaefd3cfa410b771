/*
 * Saves level 5 progress under SavedLevel5, logs it and, after a twelve-second wait, loads the
 * scene named level6.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
[Serializable]
public class Nextlvl5 : MonoBehaviour
{
    public Nextlvl5()
    {
    }

    public virtual IEnumerator Start()
    {
        PlayerPrefs.SetInt("SavedLevel5", 5);
        Debug.Log("SavedLevel = 5");
        // With Time.timeScale at 0 this wait never ends.
        yield return new WaitForSeconds(12);
        Application.LoadLevel("level6");
    }
    public virtual void Update()
    {
    }
    public virtual void Main()
    {
    }
}
