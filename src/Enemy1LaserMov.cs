using System;
using UnityEngine;

[System.Serializable]
public class Enemy1LaserMov : MonoBehaviour
{
    public virtual void Update()
    {
        ((Component)this).transform.Translate(Vector3.up * laserSpeed * Time.deltaTime);

        if (((Component)this).transform.position.y < -7)
            UnityEngine.Object.Destroy(gameObject);
    }

    public float laserSpeed;

    public Enemy1LaserMov()
    {
    }

    public virtual void Main()
    {
    }
}
