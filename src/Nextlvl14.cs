/*
 * Start runs as a coroutine: it stores 14 under SavedLevel14, logs it, waits 12 scaled seconds and
 * loads level15.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class Nextlvl14 : MonoBehaviour
{
	public Nextlvl14()
	{
	}

	public virtual IEnumerator Start()
	{
		PlayerPrefs.SetInt("SavedLevel14", 14);
		Debug.Log("SavedLevel = 14");
		yield return new WaitForSeconds(12);
		Application.LoadLevel("level15");
	}

	public virtual void Update()
	{
	}

	public virtual void Main()
	{
	}
}
