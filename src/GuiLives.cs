/*
 * Shows the lives count by setting this object's GUITexture every frame to the livesTexture entry
 * indexed by GameController.lives.
 */
using System;
using UnityEngine;

[Serializable]
public class GuiLives : MonoBehaviour
{
	public Texture2D[] livesTexture;

	public GuiLives()
	{
	}

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		guiTexture.texture = livesTexture[GameController.lives];
	}

	public virtual void Main()
	{
	}
}
