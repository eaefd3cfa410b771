/*
 * Acts as a pickup: when an object tagged Player enters the trigger, it calls Health on the
 * assigned player's PlayerCollision, spawns the sound prefab and destroys itself.
 */
using System;
using UnityEngine;

[Serializable]
public class HealthCollision : MonoBehaviour
{
	public GameObject player;

	public GameObject HealthSound;

	public HealthCollision()
	{
	}

	public virtual void Update()
	{
	}

	public virtual void OnTriggerEnter(Collider col)
	{
		if (col.gameObject.tag == "Player")
		{
			((PlayerCollision)player.GetComponent(typeof(PlayerCollision))).Health();
			Instantiate(HealthSound, transform.position, transform.rotation);
			Destroy(gameObject);
		}
	}

	public virtual void Main()
	{
	}
}
