/*
 * Asks Unity every frame to destroy this object after a 3.3-second delay.
 */
using System;
using UnityEngine;

[Serializable]
public class LaserTrack2 : MonoBehaviour
{
	public LaserTrack2()
	{
	}

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		Destroy(gameObject, 3.3f);
	}

	public virtual void Main()
	{
	}
}
