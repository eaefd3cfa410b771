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
		bool hitBySuperLaser = col.tag == "Laser2";
		if (hitBySuperLaser)
		{
			health--;
			GameObject superLaser = col.gameObject;
			Destroy(superLaser);
			GameObject collisionExplosion = GameObject.Find("ExplosionCollision(Clone)");
			Destroy(collisionExplosion);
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
				Destroy(col.gameObject);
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
