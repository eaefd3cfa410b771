/*
 * Moves the object along its own up axis at powerSpeed units per second, kept independent of frame
 * rate by deltaTime.
 */
using System;
using UnityEngine;
[Serializable]
public class PowerUpMov : MonoBehaviour
{
    public float powerSpeed;
    public PowerUpMov()
    {
    }

    public virtual void Update()
    {
        base.transform.Translate(Vector3.up * this.powerSpeed * Time.deltaTime);
    }
    public virtual void Main()
    {
    }
}
