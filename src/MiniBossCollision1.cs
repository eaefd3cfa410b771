/*
 * Handles boss hits. Each object tagged Laser that enters the trigger costs one health, is
 * destroyed and spawns a small explosion. When health reaches zero the boss awards its points,
 * spawns a large explosion and destroys itself.
 */
using System;
using UnityEngine;

[Serializable]
public class MiniBossCollision1 : MonoBehaviour
{
	public int health;

	public int points;

	public Transform explosion;

	public Transform grandexplosion;

	public MiniBossCollision1()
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
		if (col.tag == "Laser")
		{
			health--;
			Destroy(col.gameObject);
			Transform spawnedExplosion = (Transform)Instantiate(explosion, transform.position, transform.rotation);
			// On the final hit the small explosion is destroyed right away, so only the large one
			// remains.
			if (health < 1)
			{
				Destroy(spawnedExplosion.gameObject);
			}
			// This is an exact-zero test: health must start at 1 or more, and a starting health of
			// 2 reaches here on the second hit.
			if (health == 0)
			{
				GameController.score += points;
				Instantiate(grandexplosion, transform.position, transform.rotation);
				Destroy(gameObject);
			}
		}
	}

	public virtual void Main()
	{
	}
}
