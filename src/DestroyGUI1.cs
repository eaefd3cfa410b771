/*
 * Removes its object 7 seconds after its first Update; later frames repeat the delayed Destroy
 * request.
 */
using System;
using UnityEngine;

[System.Serializable]
public class DestroyGUI1 : MonoBehaviour
{
    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        Destroy(gameObject, 7);
    }

    public DestroyGUI1()
    {
    }

    public virtual void Main()
    {
    }
}
