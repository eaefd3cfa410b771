/*
 * Start runs as a coroutine: it stores 11 under SavedLevel11, logs it, waits 12 scaled seconds and
 * loads level12.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class Nextlvl11 : MonoBehaviour
{
	public Nextlvl11()
	{
	}

	public virtual IEnumerator Start()
	{
		PlayerPrefs.SetInt("SavedLevel11", 11);
		Debug.Log("SavedLevel = 11");
		yield return new WaitForSeconds(12);
		Application.LoadLevel("level12");
	}

	public virtual void Update()
	{
	}

	public virtual void Main()
	{
	}
}
