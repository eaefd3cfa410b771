using System;
using UnityEngine;

[System.Serializable]
public class Enemy4LaserMov : MonoBehaviour
{
    public virtual void Update()
    {
        ((Component)this).transform.Translate(Vector3.right * laserSpeed * Time.deltaTime);

        if (((Component)this).transform.position.x > 2)
            UnityEngine.Object.Destroy(gameObject);
    }

    public float laserSpeed;

    public Enemy4LaserMov()
    {
    }

    public virtual void Main()
    {
    }
}
