/*
 * Start runs as a coroutine: it stores 10 under SavedLevel10, logs it, waits 12 scaled seconds and
 * loads level11.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class Nextlvl10 : MonoBehaviour
{
	public Nextlvl10()
	{
	}

	public virtual IEnumerator Start()
	{
		PlayerPrefs.SetInt("SavedLevel10", 10);
		Debug.Log("SavedLevel = 10");
		yield return new WaitForSeconds(12);
		Application.LoadLevel("level11");
	}

	public virtual void Update()
	{
	}

	public virtual void Main()
	{
	}
}
