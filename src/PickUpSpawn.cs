/*
 * Spawns power-ups in waves. Each wave drops its pickups one at a time, at random spawn points and
 * random intervals. A new, larger wave starts once the shared counter reads zero and no wave is
 * still running. The counter is static, so every instance and scene shares it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
[Serializable]
public class PickUpSpawn : MonoBehaviour
{
    public Transform[] spawnPoints;
    public GameObject[] powerupPrefabs;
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
    /// <summary>
    /// Set before the first yield, so Update cannot start a second wave on the frame the coroutine
    /// begins.
    /// </summary>
    public bool isSpawning;
    public PickUpSpawn()
    {
        this.yieldTimeMin = 2;
        this.yieldTimeMax = 5;
        this.defaultSpawnNumber = 5;
        this.waveNumber = 1;
    }

    static PickUpSpawn()
    {
    }
    public virtual IEnumerator SpawnEnemies(int wave)
    {
        // Each wave adds five: wave 1 gives 5, and wave 3 gives 5 + 5 * 2 = 15.
        int spawnNum = this.defaultSpawnNumber + 5 * (wave - 1);
        this.isSpawning = true;
        int i = 0;
        while (i < spawnNum)
        {
            // The integer Range excludes its maximum, so the defaults 2 and 5 wait 2, 3 or 4
            // seconds; the offsets below follow the same rule.
            yield return new WaitForSeconds(UnityEngine.Random.Range(this.yieldTimeMin, this.yieldTimeMax));
            GameObject prefab = this.powerupPrefabs[UnityEngine.Random.Range(0, this.powerupPrefabs.Length)];
            Transform spawnPoint = this.spawnPoints[UnityEngine.Random.Range(0, this.spawnPoints.Length)];
            Instantiate(prefab, spawnPoint.position + new Vector3(UnityEngine.Random.Range(this.spawnXOffsetMin, this.spawnXOffsetMax), 0, UnityEngine.Random.Range(this.spawnZOffsetMin, this.spawnZOffsetMax)), spawnPoint.rotation);
            PickUpSpawn.enemyCounter++;
            i++;
        }
        this.isSpawning = false;
    }
    public virtual void UpdateWave()
    {
        this.waveNumber++;
        this.StartCoroutine_Auto(this.SpawnEnemies(this.waveNumber));
    }
    public virtual void Start()
    {
        this.StartCoroutine_Auto(this.SpawnEnemies(this.waveNumber));
    }
    public virtual void Update()
    {
        if (PickUpSpawn.enemyCounter == 0 && !this.isSpawning)
        {
            this.UpdateWave();
        }
    }
    public virtual void Main()
    {
    }
}
