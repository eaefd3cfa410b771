/*
 * Spins the object around its own downward axis at speed degrees per second, scaled by frame time.
 */
using System;
using UnityEngine;
[Serializable]
public class RotationPlanet : MonoBehaviour
{
    public float speed;
    public RotationPlanet()
    {
    }

    public virtual void Update()
    {
        base.transform.Rotate(Vector3.down * this.speed * Time.deltaTime);
    }
    public virtual void Main()
    {
    }
}
