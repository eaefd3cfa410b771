/*
 * Fires timed volleys. Update starts the Fire coroutine once fireFreq seconds have passed since
 * the last volley began. Fire spawns 13 enemy2laser copies across eleven 0.3-second waits, about
 * 3.3 seconds in total, spread between -35 and 35 degrees about z.
 */
using System;
using UnityEngine;
using System.Collections;

[Serializable]
public class Miniboss2Fire : MonoBehaviour
{
	public float fireFreq;

	public GameObject enemy2laser;

	private float lastShot;

	public Miniboss2Fire()
	{
	}

	public virtual void Update()
	{
		// lastShot starts at 0, so the first volley fires once Time.time passes fireFreq. A
		// fireFreq under 3.3 lets a new volley begin before the previous one ends.
		if (Time.time > lastShot + fireFreq)
		{
			StartCoroutine(Fire());
		}
	}

	public virtual IEnumerator Fire()
	{
		// This is set before the first yield, so on the following frame Update already sees the
		// new time and starts no duplicate coroutine.
		lastShot = Time.time;
		// Quaternion.Euler sets a fixed world angle, whereas the shots using transform.rotation
		// follow the boss's current orientation.
		Instantiate(enemy2laser, transform.position, Quaternion.Euler(new Vector3(0, 0, -20)));
		yield return new WaitForSeconds(0.3f);
		Instantiate(enemy2laser, transform.position, transform.rotation);
		yield return new WaitForSeconds(0.3f);
		Instantiate(enemy2laser, transform.position, Quaternion.Euler(new Vector3(0, 0, 20)));
		yield return new WaitForSeconds(0.3f);
		Instantiate(enemy2laser, transform.position, Quaternion.Euler(new Vector3(0, 0, -30)));
		yield return new WaitForSeconds(0.3f);
		// Two shots leave in the same frame here, at 30 and -25 degrees.
		Instantiate(enemy2laser, transform.position, Quaternion.Euler(new Vector3(0, 0, 30)));
		Instantiate(enemy2laser, transform.position, Quaternion.Euler(new Vector3(0, 0, -25)));
		yield return new WaitForSeconds(0.3f);
		Instantiate(enemy2laser, transform.position, transform.rotation);
		yield return new WaitForSeconds(0.3f);
		Instantiate(enemy2laser, transform.position, Quaternion.Euler(new Vector3(0, 0, 25)));
		yield return new WaitForSeconds(0.3f);
		Instantiate(enemy2laser, transform.position, Quaternion.Euler(new Vector3(0, 0, -35)));
		yield return new WaitForSeconds(0.3f);
		Instantiate(enemy2laser, transform.position, Quaternion.Euler(new Vector3(0, 0, 35)));
		yield return new WaitForSeconds(0.3f);
		Instantiate(enemy2laser, transform.position, Quaternion.Euler(new Vector3(0, 0, 25)));
		yield return new WaitForSeconds(0.3f);
		Instantiate(enemy2laser, transform.position, Quaternion.Euler(new Vector3(0, 0, -35)));
		yield return new WaitForSeconds(0.3f);
		Instantiate(enemy2laser, transform.position, Quaternion.Euler(new Vector3(0, 0, 35)));
	}

	public virtual void Main()
	{
	}
}
