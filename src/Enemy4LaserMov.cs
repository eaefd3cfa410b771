/*
 * Moves the object along its own right axis at laserSpeed units per second and destroys it once
 * its world X exceeds 2.
 */
using System;
using UnityEngine;

[System.Serializable]
public class Enemy4LaserMov : MonoBehaviour
{
    public virtual void Update()
    {
        transform.Translate(Vector3.right * laserSpeed * Time.deltaTime);

        if (transform.position.x > 2)
            Destroy(gameObject);
    }

    public float laserSpeed;

    public Enemy4LaserMov()
    {
    }

    public virtual void Main()
    {
    }
}
