/*
 * Moves the object along its own left axis at laserSpeed units per second and destroys it once its
 * world X drops below -2.
 */
using System;
using UnityEngine;

[System.Serializable]
public class Enemy4fire : MonoBehaviour
{
    public virtual void Update()
    {
        transform.Translate(Vector3.left * laserSpeed * Time.deltaTime);

        if (transform.position.x < -2)
            Destroy(gameObject);
    }

    public float laserSpeed;

    public Enemy4fire()
    {
    }

    public virtual void Main()
    {
    }
}
