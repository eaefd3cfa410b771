/*
 * Removes its object 10 seconds after its first Update; later frames repeat the delayed Destroy
 * request.
 */
using System;
using UnityEngine;

[System.Serializable]
public class DestroyLaserTrack : MonoBehaviour
{
    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        Destroy(gameObject, 10);
    }

    public DestroyLaserTrack()
    {
    }

    public virtual void Main()
    {
    }
}
