/*
 * Moves a laser along its local up axis at laserSpeed units per second, scaled by frame time, and
 * destroys it once its world y passes 2.6.
 */
using System;
using UnityEngine;

[Serializable]
public class LaserMovement : MonoBehaviour
{
	public float laserSpeed;

	public LaserMovement()
	{
	}

	public virtual void Update()
	{
		transform.Translate(Vector3.up * laserSpeed * Time.deltaTime);
		bool insideBounds = transform.position.y <= 2.6f;
		if (!insideBounds)
		{
			Destroy(gameObject);
		}
	}

	public virtual void Main()
	{
	}
}
