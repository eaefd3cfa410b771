/*
 * Start runs as a coroutine: it stores 12 under SavedLevel12, logs it, waits 12 scaled seconds and
 * loads level13.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class Nextlvl12 : MonoBehaviour
{
	public Nextlvl12()
	{
	}

	public virtual IEnumerator Start()
	{
		PlayerPrefs.SetInt("SavedLevel12", 12);
		Debug.Log("SavedLevel = 12");
		yield return new WaitForSeconds(12);
		Application.LoadLevel("level13");
	}

	public virtual void Update()
	{
	}

	public virtual void Main()
	{
	}
}
