/*
 * Loads the Menu scene from the credits whenever Escape is held, checked once per frame.
 */
using System;
using UnityEngine;

[Serializable]
public class Menureturncredits : MonoBehaviour
{
	public Menureturncredits()
	{
	}

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		if (Input.GetKey(KeyCode.Escape))
		{
			Application.LoadLevel("Menu");
		}
	}

	public virtual void Main()
	{
	}
}
