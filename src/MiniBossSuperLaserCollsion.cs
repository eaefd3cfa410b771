/*
 * Handles super-laser hits on the boss. Each object tagged Laser2 costs one health and is
 * destroyed, and a small explosion is spawned. At zero health the boss scores its points, spawns a
 * large explosion and the bosstime object, and destroys itself.
 */
using System;
using UnityEngine;

[Serializable]
public class MiniBossSuperLaserCollsion : MonoBehaviour
{
	public int health;

	public int points;

	public Transform explosion;

	public Transform grandexplosion;

	public Transform bosstime;

	public MiniBossSuperLaserCollsion()
	{
	}

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
	}

	public virtual void OnTriggerEnter(Collider col)
	{
		if (col.tag == "Laser2")
		{
			health--;
			Destroy(col.gameObject);
			// GameObject.Find returns one active object with this name; Instantiate gives prefab
			// copies the "(Clone)" suffix.
			Destroy(GameObject.Find("ExplosionCollision(Clone)"));
			Transform spawnedExplosion = (Transform)Instantiate(explosion, transform.position, transform.rotation);
			if (health < 1)
			{
				Destroy(spawnedExplosion.gameObject);
			}
			// Exactly zero is required, so health must start at 1 or more; starting at 4, the
			// fourth hit lands here.
			if (health == 0)
			{
				GameController.score += points;
				Destroy(col.gameObject);
				Instantiate(grandexplosion, transform.position, transform.rotation);
				Instantiate(bosstime);
				Destroy(gameObject);
			}
		}
	}

	public virtual void Main()
	{
	}
}
