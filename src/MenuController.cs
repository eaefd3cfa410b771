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
		Time.timeScale = 1f;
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
		Rect moreRect = new Rect(80, 420, 400, 130);
		GUIStyle moreStyle = "customButton";
		bool moreClicked = GUI.Button(moreRect, more, moreStyle);
		if (moreClicked)
		{
			Application.OpenURL("http://list.elderel.com/android?language=en&tag=elderel");
		}
		Rect rateRect = new Rect(330, 520, 180, 70);
		GUIStyle rateStyle = "customButton";
		bool rateClicked = GUI.Button(rateRect, Rate, rateStyle);
		if (rateClicked)
		{
			Application.OpenURL("http://play.google.com/store/apps/details?id=com.cyvovio.ssquad");
		}
		Rect playRect = new Rect(110, 370, 210, 90);
		GUIStyle playStyle = "customButton";
		bool playClicked = GUI.Button(playRect, playGUI, playStyle);
		if (playClicked)
		{
			Application.LoadLevel("Menu_Missions");
		}
		Rect quitRect = new Rect(120, 580, 150, 100);
		GUIStyle quitStyle = "customButton";
		bool quitClicked = GUI.Button(quitRect, quitGUI, quitStyle);
		if (quitClicked)
		{
			AdunionUnityIns.Instance.ShowFullScreenAdCs("gameexit");
			Application.Quit();
		}
		Rect creditsRect = new Rect(120, 520, 180, 100);
		GUIStyle creditsStyle = "customButton";
		bool creditsClicked = GUI.Button(creditsRect, creditsGUI, creditsStyle);
		if (creditsClicked)
		{
			Application.LoadLevel("credits");
		}
	}

	public virtual void Main()
	{
	}
}
