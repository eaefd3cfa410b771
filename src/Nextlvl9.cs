/*
 * Records SavedLevel9 as 9 when the scene starts, logs it, then moves on to level10 after twelve
 * seconds.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
[Serializable]
public class Nextlvl9 : MonoBehaviour
{
    public Nextlvl9()
    {
    }

    public virtual IEnumerator Start()
    {
        PlayerPrefs.SetInt("SavedLevel9", 9);
        Debug.Log("SavedLevel = 9");
        yield return new WaitForSeconds(12);
        // The scene is loaded by name, so it must be included in the build settings.
        Application.LoadLevel("level10");
    }
    public virtual void Update()
    {
    }
    public virtual void Main()
    {
    }
}
