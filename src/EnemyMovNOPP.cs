/*
 * Moves the object along its own down axis at enemySpeed units per second, with no bounds or
 * removal.
 */
using System;
using UnityEngine;

[System.Serializable]
public class EnemyMovNOPP : MonoBehaviour
{
    public virtual void Update()
    {
        transform.Translate(Vector3.down * enemySpeed * Time.deltaTime);
    }

    public float enemySpeed;

    public EnemyMovNOPP()
    {
    }

    public virtual void Main()
    {
    }
}
