/*
 * Removes its object 2 seconds after its first Update; later frames repeat the delayed Destroy
 * request.
 */
using System;
using UnityEngine;

[System.Serializable]
public class DestroyHelp : MonoBehaviour
{
    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        Destroy(gameObject, 2);
    }

    public DestroyHelp()
    {
    }

    public virtual void Main()
    {
    }
}
