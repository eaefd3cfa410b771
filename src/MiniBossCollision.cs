using System;
using UnityEngine;

[Serializable]
public class MiniBossCollision : MonoBehaviour
{
	public int health;

	public int points;

	public Transform explosion;

	public Transform grandexplosion;

	public Transform bosstime;

	public MiniBossCollision()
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
		bool hitByLaser = col.tag == "Laser";
		if (hitByLaser)
		{
			health--;
			Destroy(col.gameObject);
			Transform spawnedExplosion = null;
			Quaternion rotation = transform.rotation;
			spawnedExplosion = (Transform)Instantiate(explosion, transform.position, rotation);
			bool isDead = health < 1;
			if (isDead)
			{
				Destroy(spawnedExplosion.gameObject);
			}
			bool isDestroyed = health == 0;
			if (isDestroyed)
			{
				GameController.score += points;
				spawnedExplosion = (Transform)Instantiate(grandexplosion, transform.position, transform.rotation);
				Instantiate(bosstime);
				Destroy(gameObject);
			}
		}
	}

	public virtual void Main()
	{
	}
}
