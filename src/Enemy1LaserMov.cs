/*
 * Moves the laser along its own up axis at laserSpeed units per second and destroys it once its
 * world Y drops below -7.
 */
using System;
using UnityEngine;

[System.Serializable]
public class Enemy1LaserMov : MonoBehaviour
{
    public virtual void Update()
    {
        transform.Translate(Vector3.up * laserSpeed * Time.deltaTime);

        if (transform.position.y < -7)
            Destroy(gameObject);
    }

    public float laserSpeed;

    public Enemy1LaserMov()
    {
    }

    public virtual void Main()
    {
    }
}
