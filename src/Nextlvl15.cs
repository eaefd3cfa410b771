/*
 * Start runs as a coroutine: it stores 15 under SavedLevel15, logs it, waits 12 scaled seconds and
 * loads finalcredits instead of a level.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class Nextlvl15 : MonoBehaviour
{
	public Nextlvl15()
	{
	}

	public virtual IEnumerator Start()
	{
		PlayerPrefs.SetInt("SavedLevel15", 15);
		Debug.Log("SavedLevel = 15");
		yield return new WaitForSeconds(12);
		Application.LoadLevel("finalcredits");
	}

	public virtual void Update()
	{
	}

	public virtual void Main()
	{
	}
}
