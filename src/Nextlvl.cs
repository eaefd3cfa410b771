/*
 * Start runs as a coroutine: it stores 1 under SavedLevel1, logs it, waits 12 scaled seconds and
 * loads level2.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class Nextlvl : MonoBehaviour
{
	public Nextlvl()
	{
	}

	public virtual IEnumerator Start()
	{
		PlayerPrefs.SetInt("SavedLevel1", 1);
		Debug.Log("SavedLevel = 1");
		yield return new WaitForSeconds(12);
		Application.LoadLevel("level2");
	}

	public virtual void Update()
	{
	}

	public virtual void Main()
	{
	}
}
