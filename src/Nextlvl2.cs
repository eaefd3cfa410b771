/*
 * Start runs as a coroutine: it stores 2 under SavedLevel2, logs it, waits 12 scaled seconds and
 * loads level3.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class Nextlvl2 : MonoBehaviour
{
	public Nextlvl2()
	{
	}

	public virtual IEnumerator Start()
	{
		PlayerPrefs.SetInt("SavedLevel2", 2);
		Debug.Log("SavedLevel = 2");
		yield return new WaitForSeconds(12);
		Application.LoadLevel("level3");
	}

	public virtual void Update()
	{
	}

	public virtual void Main()
	{
	}
}
