/*
 * Waits ten seconds after the scene starts and then loads finalcredits; unlike the numbered level
 * scripts it saves nothing.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
[Serializable]
public class Nextlvlfinal : MonoBehaviour
{
    public Nextlvlfinal()
    {
    }

    public virtual IEnumerator Start()
    {
        yield return new WaitForSeconds(10);
        Application.LoadLevel("finalcredits");
    }
    public virtual void Update()
    {
    }
    public virtual void Main()
    {
    }
}
