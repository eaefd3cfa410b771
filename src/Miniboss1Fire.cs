/*
 * Fires timed volleys. Update starts the Fire coroutine once fireFreq seconds have passed since
 * the last volley began. Fire spawns 13 enemy2laser copies across eleven 0.3-second waits, about
 * 3.3 seconds in all, fanning between -25 and 25 degrees about z.
 */
using System;
using UnityEngine;
using System.Collections;

[Serializable]
public class Miniboss1Fire : MonoBehaviour
{
	public float fireFreq;

	public GameObject enemy2laser;

	private float lastShot;

	public Miniboss1Fire()
	{
	}

	public virtual void Update()
	{
		// lastShot starts at 0, so the first volley begins once Time.time exceeds fireFreq. With
		// fireFreq below 3.3, a new volley starts while the previous one is still firing.
		if (Time.time > lastShot + fireFreq)
		{
			StartCoroutine(Fire());
		}
	}

	public virtual IEnumerator Fire()
	{
		// This is stamped before the first yield, so on the next frame Update already sees the new
		// time and starts no second coroutine.
		lastShot = Time.time;
		// Quaternion.Euler gives a fixed world angle, while the shots using transform.rotation
		// follow the boss's own orientation.
		Instantiate(enemy2laser, transform.position, Quaternion.Euler(new Vector3(0, 0, -10)));
		yield return new WaitForSeconds(0.3f);
		Instantiate(enemy2laser, transform.position, transform.rotation);
		yield return new WaitForSeconds(0.3f);
		Instantiate(enemy2laser, transform.position, Quaternion.Euler(new Vector3(0, 0, 10)));
		yield return new WaitForSeconds(0.3f);
		Instantiate(enemy2laser, transform.position, Quaternion.Euler(new Vector3(0, 0, -20)));
		yield return new WaitForSeconds(0.3f);
		// Two shots leave in the same frame here, at 20 and -15 degrees.
		Instantiate(enemy2laser, transform.position, Quaternion.Euler(new Vector3(0, 0, 20)));
		Instantiate(enemy2laser, transform.position, Quaternion.Euler(new Vector3(0, 0, -15)));
		yield return new WaitForSeconds(0.3f);
		Instantiate(enemy2laser, transform.position, transform.rotation);
		yield return new WaitForSeconds(0.3f);
		Instantiate(enemy2laser, transform.position, Quaternion.Euler(new Vector3(0, 0, 15)));
		yield return new WaitForSeconds(0.3f);
		Instantiate(enemy2laser, transform.position, Quaternion.Euler(new Vector3(0, 0, -25)));
		yield return new WaitForSeconds(0.3f);
		Instantiate(enemy2laser, transform.position, Quaternion.Euler(new Vector3(0, 0, 25)));
		yield return new WaitForSeconds(0.3f);
		Instantiate(enemy2laser, transform.position, Quaternion.Euler(new Vector3(0, 0, 15)));
		yield return new WaitForSeconds(0.3f);
		Instantiate(enemy2laser, transform.position, Quaternion.Euler(new Vector3(0, 0, -25)));
		yield return new WaitForSeconds(0.3f);
		Instantiate(enemy2laser, transform.position, Quaternion.Euler(new Vector3(0, 0, 25)));
	}

	public virtual void Main()
	{
	}
}
