/*
 * Shows the health bar by setting this object's GUITexture every frame to HealthBarTexture[bar],
 * so bar must stay within the array's bounds.
 */
using System;
using UnityEngine;

[Serializable]
public class HealthbarScript : MonoBehaviour
{
	public Texture2D[] HealthBarTexture;

	public int bar;

	public HealthbarScript()
	{
	}

	public virtual void Update()
	{
		guiTexture.texture = HealthBarTexture[bar];
	}

	public virtual void Main()
	{
	}
}
