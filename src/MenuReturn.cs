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
