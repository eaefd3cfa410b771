/*
 * Marks level 3 as reached in PlayerPrefs as soon as the scene starts, then loads level4 twelve
 * seconds later.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
[Serializable]
public class Nextlvl3 : MonoBehaviour
{
    public Nextlvl3()
    {
    }

    public virtual IEnumerator Start()
    {
        PlayerPrefs.SetInt("SavedLevel3", 3);
        Debug.Log("SavedLevel = 3");
        // The wait runs on scaled time, so pausing the game stretches it.
        yield return new WaitForSeconds(12);
        Application.LoadLevel("level4");
    }
    public virtual void Update()
    {
    }
    public virtual void Main()
    {
    }
}
