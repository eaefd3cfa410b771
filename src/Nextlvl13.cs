/*
 * Start runs as a coroutine: it stores 13 under SavedLevel13, logs it, waits 12 scaled seconds and
 * loads level14.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class Nextlvl13 : MonoBehaviour
{
	public Nextlvl13()
	{
	}

	public virtual IEnumerator Start()
	{
		PlayerPrefs.SetInt("SavedLevel13", 13);
		Debug.Log("SavedLevel = 13");
		yield return new WaitForSeconds(12);
		Application.LoadLevel("level14");
	}

	public virtual void Update()
	{
	}

	public virtual void Main()
	{
	}
}
