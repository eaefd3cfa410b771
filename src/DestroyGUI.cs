/*
 * Removes its object 8 seconds after its first Update; later frames repeat the delayed Destroy
 * request.
 */
using System;
using UnityEngine;

[System.Serializable]
public class DestroyGUI : MonoBehaviour
{
    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        Destroy(gameObject, 8);
    }

    public DestroyGUI()
    {
    }

    public virtual void Main()
    {
    }
}
