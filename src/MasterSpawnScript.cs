/*
 * Spawns waves of enemies from a coroutine. Each spawn waits a random whole number of seconds,
 * then chooses a random prefab and spawn point and adds a random integer X/Z offset. Every spawn
 * increments the static enemyCounter. Update launches the next, larger wave once the counter is
 * zero again and no spawning is in progress.
 */
using System;
using UnityEngine;
using System.Collections;
using Random = UnityEngine.Random;

[Serializable]
public class MasterSpawnScript : MonoBehaviour
{
	public Transform[] spawnPoints;

	public GameObject[] enemyPrefabs;

	public int yieldTimeMin;

	public int yieldTimeMax;

	[NonSerialized]
	public static int enemyCounter;

	public int spawnXOffsetMin;

	public int spawnXOffsetMax;

	public int spawnZOffsetMin;

	public int spawnZOffsetMax;

	public int defaultSpawnNumber;

	public int waveNumber;

	public bool isSpawning;

	public MasterSpawnScript()
	{
		yieldTimeMin = 2;
		yieldTimeMax = 5;
		defaultSpawnNumber = 5;
		waveNumber = 1;
	}

	static MasterSpawnScript()
	{
	}

	public virtual IEnumerator SpawnEnemies(int wave)
	{
		// Five more per wave: defaultSpawnNumber 5 means wave 1 spawns 5 and wave 4 spawns 20.
		int spawnNum = defaultSpawnNumber + 5 * (wave - 1);
		// This is set before the first yield, so it is already true when StartCoroutine returns,
		// and Update cannot start a second wave in that frame.
		isSpawning = true;
		int i = 0;
		while (i < spawnNum)
		{
			// The integer Random.Range excludes its maximum, so the defaults 2 and 5 produce waits
			// of 2, 3 or 4 seconds.
			yield return new WaitForSeconds(Random.Range(yieldTimeMin, yieldTimeMax));

			// The exclusive maximum keeps the index inside a non-empty array; an empty array makes
			// index 0 invalid.
			int prefabIndex = Random.Range(0, enemyPrefabs.Length);
			GameObject prefab = enemyPrefabs[prefabIndex];
			int pointIndex = Random.Range(0, spawnPoints.Length);
			Transform spawnPoint = spawnPoints[pointIndex];
			float offsetX = Random.Range(spawnXOffsetMin, spawnXOffsetMax);
			float offsetY = 0;
			int offsetZ = Random.Range(spawnZOffsetMin, spawnZOffsetMax);
			Vector3 offset = new Vector3(offsetX, offsetY, offsetZ);
			Vector3 spawnPosition = spawnPoint.position + offset;
			Instantiate(prefab, spawnPosition, spawnPoint.rotation);
			enemyCounter++;
			i++;
		}
		isSpawning = false;
	}

	public virtual void UpdateWave()
	{
		waveNumber++;
		StartCoroutine(SpawnEnemies(waveNumber));
	}

	public virtual void Start()
	{
		StartCoroutine(SpawnEnemies(waveNumber));
	}

	public virtual void Update()
	{
		if (enemyCounter == 0 && !isSpawning)
		{
			UpdateWave();
		}
	}

	public virtual void Main()
	{
	}
}
