/*
 * Fires one enemyLaser at the object's own position and rotation whenever more than fireFreq
 * seconds have passed since the last shot; the first shot comes once game time passes fireFreq.
 */
using System;
using UnityEngine;

[System.Serializable]
public class Enemy1Fire : MonoBehaviour
{
    public virtual void Update()
    {
        if (Time.time > lastShot + fireFreq)
            Fire();
    }

    public virtual void Fire()
    {
        lastShot = Time.time;
        Instantiate(enemyLaser, transform.position, transform.rotation);
    }

    public float fireFreq;

    public GameObject enemyLaser;

    private float lastShot;

    public Enemy1Fire()
    {
    }

    public virtual void Main()
    {
    }
}
