/*
 * Returns to the scene named Menu 3.5 seconds after this scene starts; the delay runs on scaled
 * time.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
[Serializable]
public class ReturnMenu : MonoBehaviour
{
    public ReturnMenu()
    {
    }

    public virtual IEnumerator Start()
    {
        yield return new WaitForSeconds(3.5f);
        Application.LoadLevel("Menu");
    }
    public virtual void Update()
    {
    }
    public virtual void Main()
    {
    }
}
