/*
 * Fires a three-shot burst every fireFreq seconds: a coroutine spawns a laser at -15 degrees, then
 * one along the shooter's own rotation, then one at +15 degrees, 0.1 seconds apart.
 */
using System;
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Enemy4laserMov2 : MonoBehaviour
{
    public virtual void Update()
    {
        if (Time.time > lastShot + fireFreq)
            StartCoroutine(Fire());
    }

    public virtual IEnumerator Fire()
    {
        // The interval is timed from the start of the burst, so a fireFreq under 0.2 seconds lets
        // bursts overlap.
        lastShot = Time.time;
        Instantiate(enemyLaser, transform.position, Quaternion.Euler(new Vector3(0, 0, -15)));
        yield return new WaitForSeconds(0.1f);
        Instantiate(enemyLaser, transform.position, transform.rotation);
        yield return new WaitForSeconds(0.1f);
        Instantiate(enemyLaser, transform.position, Quaternion.Euler(new Vector3(0, 0, 15)));
    }

    public float fireFreq;

    public GameObject enemyLaser;

    private float lastShot;

    public Enemy4laserMov2()
    {
    }

    public virtual void Main()
    {
    }
}
