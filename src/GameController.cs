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
		Rect scoreRect = new Rect(Screen.width / 2 - 200, 10, 100, 200);
		string scoreText = score.ToString();
		GUI.Label(scoreRect, scoreText);
		if (gameOver)
		{
			GameObject healthBar = GameObject.FindWithTag("HB");
			Destroy(healthBar);
			if (score > PlayerPrefs.GetInt("highScore"))
			{
				PlayerPrefs.SetInt("highScore", score);
			}
			Time.timeScale = 0.1f;
			Rect restartRect = new Rect(170, 300, 150, 70);
			GUIStyle restartStyle = "customButton";
			bool restartClicked = GUI.Button(restartRect, restartGUI, restartStyle);
			if (restartClicked)
			{
				Time.timeScale = 1f;
				score = 0;
				isPaused = false;
				Application.LoadLevel(Application.loadedLevel);
			}
			Rect quitRect = new Rect(170, 540, 150, 70);
			GUIStyle quitStyle = "customButton";
			Rect menuRect = new Rect(170, 420, 150, 70);
			bool quitClicked = GUI.Button(quitRect, quitGUI, quitStyle);
			if (quitClicked)
			{
				Application.Quit();
			}
			GUIStyle menuStyle = "customButton";
			bool menuClicked = GUI.Button(menuRect, menuGUI, menuStyle);
			if (menuClicked)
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
