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
		bool isPlayer = col.gameObject.tag == "Player";
		if (isPlayer)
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
