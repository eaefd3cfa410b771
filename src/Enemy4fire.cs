using System;
using UnityEngine;

[System.Serializable]
public class Enemy4fire : MonoBehaviour
{
    public virtual void Update()
    {
        ((Component)this).transform.Translate(Vector3.left * laserSpeed * Time.deltaTime);

        if (((Component)this).transform.position.x < -2)
            UnityEngine.Object.Destroy(gameObject);
    }

    public float laserSpeed;

    public Enemy4fire()
    {
    }

    public virtual void Main()
    {
    }
}
