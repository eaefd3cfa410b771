/*
 * Every fireFreq seconds, fires a pair of enemyLaser copies at 25 and -25 degrees about Z in world
 * space, whatever the shooter's own rotation. lastShot starts at zero, so the first pair comes
 * once game time passes fireFreq.
 */
using System;
using UnityEngine;

[System.Serializable]
public class Enemy3Fire : MonoBehaviour
{
    public virtual void Update()
    {
        if (Time.time > lastShot + fireFreq)
            Fire();
    }

    public virtual void Fire()
    {
        lastShot = Time.time;
        Instantiate(enemyLaser, transform.position, Quaternion.Euler(new Vector3(0, 0, 25)));
        Instantiate(enemyLaser, transform.position, Quaternion.Euler(new Vector3(0, 0, -25)));
    }

    public float fireFreq;

    public GameObject enemyLaser;

    private float lastShot;

    public Enemy3Fire()
    {
    }

    public virtual void Main()
    {
    }
}
