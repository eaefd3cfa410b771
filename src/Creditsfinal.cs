/*
 * Start runs as a coroutine: it waits 11 seconds after the object starts, then loads the scene
 * named menu.
 */
using System;
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Creditsfinal : MonoBehaviour
{
    public virtual IEnumerator Start()
    {
        yield return new WaitForSeconds(11);
        Application.LoadLevel("menu");
    }

    public virtual void Update()
    {
    }

    public Creditsfinal()
    {
    }

    public virtual void Main()
    {
    }
}
