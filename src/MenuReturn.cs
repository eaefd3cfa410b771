/*
 * Loads the Menu scene whenever Escape is held down, checked once per frame.
 */
using System;
using UnityEngine;

[Serializable]
public class MenuReturn : MonoBehaviour
{
	public MenuReturn()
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
