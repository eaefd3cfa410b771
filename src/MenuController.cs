/*
 * Drives the main menu. Awake restores normal time, shows the saved high score and runs an
 * initialisation call only on Android. OnGUI draws image buttons that open two web pages, load the
 * mission menu or the credits, or quit.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class MenuController : MonoBehaviour
{
	public TextMesh highscore;

	public int levelNumber;

	public Texture Rate;

	public Texture continueGUI;

	public Texture playGUI;

	public Texture creditsGUI;

	public Texture quitGUI;

	public Texture more;

	public MenuController()
	{
	}

	public virtual void Awake()
	{
		// GameController's Escape handler leaves time scale at 0 when it loads a menu, so a scene
		// reached afterwards needs this reset.
		Time.timeScale = 1f;
		// PlayerPrefs.GetInt returns 0 for a missing key, so the label reads 0 before any score is
		// saved.
		highscore.text = RuntimeServices.op_Addition("High Score: ", PlayerPrefs.GetInt("highScore").ToString());
		if (Application.platform == RuntimePlatform.Android)
		{
			AdunionUnityIns.Instance.InitAdunionInsCs();
		}
	}

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
	}

	public virtual void OnGUI()
	{
		// GUI.Button returns true only on the event where it is clicked, so each action runs once
		// per click.
		if (GUI.Button(new Rect(80, 420, 400, 130), more, "customButton"))
		{
			Application.OpenURL("http://list.elderel.com/android?language=en&tag=elderel");
		}
		if (GUI.Button(new Rect(330, 520, 180, 70), Rate, "customButton"))
		{
			Application.OpenURL("http://play.google.com/store/apps/details?id=com.cyvovio.ssquad");
		}
		if (GUI.Button(new Rect(110, 370, 210, 90), playGUI, "customButton"))
		{
			Application.LoadLevel("Menu_Missions");
		}
		if (GUI.Button(new Rect(120, 580, 150, 100), quitGUI, "customButton"))
		{
			// ShowFullScreenAdCs is called with "gameexit" just before the application quits.
			AdunionUnityIns.Instance.ShowFullScreenAdCs("gameexit");
			Application.Quit();
		}
		if (GUI.Button(new Rect(120, 520, 180, 100), creditsGUI, "customButton"))
		{
			Application.LoadLevel("credits");
		}
	}

	public virtual void Main()
	{
	}
}
