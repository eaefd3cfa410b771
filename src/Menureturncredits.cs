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
		bool escapePressed = Input.GetKey(KeyCode.Escape);
		if (escapePressed)
		{
			Application.LoadLevel("Menu");
		}
	}

	public virtual void Main()
	{
	}
}
