/*
 * Keeps the object inside a box, with Y from 0.5 to 4 and X from -0.7 to 1.1, then moves it along
 * its own down axis at enemySpeed.
 */
using System;
using UnityEngine;

[System.Serializable]
public class EnemyMovCollison : MonoBehaviour
{
    public virtual void Update()
    {
        Vector3 clampedPos = transform.position;
        clampedPos.y = Mathf.Clamp(transform.position.y, 0.5f, 4);
        transform.position = clampedPos;
        clampedPos = transform.position;
        clampedPos.x = Mathf.Clamp(transform.position.x, -0.7f, 1.1f);
        transform.position = clampedPos;
        // The move comes after the clamp: at Y 0.5 with speed 2 and a 0.02 second frame it sits at
        // 0.46 until the next frame pulls it back.
        transform.Translate(Vector3.down * enemySpeed * Time.deltaTime);
    }

    public float enemySpeed;

    public EnemyMovCollison()
    {
    }

    public virtual void Main()
    {
    }
}
