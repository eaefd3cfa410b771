/*
 * Copies the target's position onto this object every frame, with no offset or smoothing, and
 * leaves rotation alone.
 */
using System;
using UnityEngine;
[Serializable]
public class ShieldFollow : MonoBehaviour
{
    public Transform target;
    public ShieldFollow()
    {
    }

    public virtual void Update()
    {
        base.transform.position = this.target.position;
    }
    public virtual void Main()
    {
    }
}
