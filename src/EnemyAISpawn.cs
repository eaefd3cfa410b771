/*
 * Spawns enemies in waves. Start runs the SpawnEnemies coroutine for the current wave, which waits
 * a random delay before each spawn and raises a static counter shared by all spawners. Update
 * starts the next wave once that counter reads zero and no spawn is running.
 */
using System;
using UnityEngine;
using System.Collections;
using Random = UnityEngine.Random;

[System.Serializable]
public class EnemyAISpawn : MonoBehaviour
{
    public virtual IEnumerator SpawnEnemies(int wave)
    {
        // With the defaults, wave 3 gives 5 + 5 × 2 = 15 enemies.
        int spawnNum = defaultSpawnNumber + 5 * (wave - 1);
        isSpawning = true;

        for (int i = 0; i < spawnNum; i++)
        {
            // Both bounds are ints, so the upper bound is excluded: the defaults give a
            // whole-second delay of 2 to 4 seconds.
            yield return new WaitForSeconds(Random.Range(yieldTimeMin, yieldTimeMax));
            GameObject spawnEnemy = enemyPrefabs[Random.Range(0, enemyPrefabs.Length)];
            Transform spawnPoint = spawnPoints[Random.Range(0, spawnPoints.Length)];
            Instantiate(spawnEnemy, spawnPoint.position + new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), 0, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), spawnPoint.rotation);
            enemyCounter++;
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
        // Before the first enemy appears, the counter is still zero; isSpawning stops a second
        // wave from starting then.
        if (enemyCounter == 0 && !isSpawning)
            UpdateWave();
    }

    public Transform[] spawnPoints;

    public GameObject[] enemyPrefabs;

    public int yieldTimeMin = 2;

    public int yieldTimeMax = 5;

    [NonSerialized]
    public static int enemyCounter = 0;

    public int spawnXOffsetMin;

    public int spawnXOffsetMax;

    public int spawnZOffsetMin;

    public int spawnZOffsetMax;

    public int defaultSpawnNumber = 5;

    public int waveNumber = 1;

    public bool isSpawning;

    public EnemyAISpawn()
    {
    }

    public virtual void Main()
    {
    }
}
