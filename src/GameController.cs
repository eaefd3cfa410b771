/*
 * Draws the in-level score and the game-over screen, and holds the static score, lives and
 * gameOver values that other scripts read and write. Awake resets time scale, gameOver and lives
 * on each scene load but leaves score alone, so score carries over until Escape, Restart or Menu
 * clears it. Both Escape and game over save score under the highScore key only when it beats the
 * stored value.
 */
using System;
using UnityEngine;

[Serializable]
public class GameController : MonoBehaviour
{
	[NonSerialized]
	public static int score;

	public Texture restartGUI;

	[NonSerialized]
	public static int lives = 4;

	[NonSerialized]
	public static bool gameOver;

	public bool isPaused;

	public Texture menuGUI;

	public Texture quitGUI;

	public GUISkin guiSkin;

	public GameController()
	{
	}

	public virtual void Awake()
	{
		Time.timeScale = 1f;
		gameOver = false;
		lives = 4;
	}

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		if (Input.GetKey(KeyCode.Escape))
		{
			Application.LoadLevel("Menu_Missions");
			// Time is left stopped here; the next scene has to set it back, as
			// MenuController.Awake does.
			Time.timeScale = 0f;
			if (score > PlayerPrefs.GetInt("highScore"))
			{
				PlayerPrefs.SetInt("highScore", score);
			}
			score = 0;
		}
	}

	public virtual void OnGUI()
	{
		GUI.skin = guiSkin;
		GUI.Label(new Rect(Screen.width / 2 - 200, 10, 100, 200), score.ToString());
		if (gameOver)
		{
			// This block runs on every GUI event while gameOver is set, so the tag lookup, the
			// high-score check and the slowdown repeat each pass.
			GameObject healthBar = GameObject.FindWithTag("HB");
			Destroy(healthBar);
			if (score > PlayerPrefs.GetInt("highScore"))
			{
				PlayerPrefs.SetInt("highScore", score);
			}
			// Time is slowed to a tenth rather than stopped, and the Restart and Menu buttons set
			// it back to 1 before loading.
			Time.timeScale = 0.1f;
			if (GUI.Button(new Rect(170, 300, 150, 70), restartGUI, "customButton"))
			{
				Time.timeScale = 1f;
				score = 0;
				isPaused = false;
				Application.LoadLevel(Application.loadedLevel);
			}
			if (GUI.Button(new Rect(170, 540, 150, 70), quitGUI, "customButton"))
			{
				Application.Quit();
			}
			if (GUI.Button(new Rect(170, 420, 150, 70), menuGUI, "customButton"))
			{
				Time.timeScale = 1f;
				score = 0;
				isPaused = false;
				Application.LoadLevel("Menu");
			}
		}
	}

	public virtual void Respawn()
	{
	}

	public virtual void Main()
	{
	}
}
