/*
 * Writes 8 to SavedLevel8 when the scene starts, logs the save, and loads level9 twelve seconds
 * later.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
[Serializable]
public class Nextlvl8 : MonoBehaviour
{
    public Nextlvl8()
    {
    }

    public virtual IEnumerator Start()
    {
        PlayerPrefs.SetInt("SavedLevel8", 8);
        Debug.Log("SavedLevel = 8");
        // Slow motion lengthens this wait, because it runs on scaled time.
        yield return new WaitForSeconds(12);
        Application.LoadLevel("level9");
    }
    public virtual void Update()
    {
    }
    public virtual void Main()
    {
    }
}
