using System;
using UnityEngine;

[System.Serializable]
public class Enemy1Collision : MonoBehaviour
{
    public virtual void Start()
    {
    }

    public virtual void Update()
    {
    }

    public virtual void OnTriggerEnter(Collider col)
    {
        Transform newExplosion = null;

        if (((Component)col).tag == "Laser")
        {
            health--;
            UnityEngine.Object.Destroy(GameObject.Find("ExplosionCollision(Clone)"));
            UnityEngine.Object.Destroy(((Component)col).gameObject);
            newExplosion = (Transform) UnityEngine.Object.Instantiate(explosion, ((Component)this).transform.position, ((Component)this).transform.rotation);

            if (health == 0)
            {
                GameController.score += points;
                newExplosion = (Transform) UnityEngine.Object.Instantiate(grandexplosion, ((Component)this).transform.position, ((Component)this).transform.rotation);
                Destroy(gameObject);
            }
        }
    }

    public int health;

    public int points;

    public Transform explosion;

    public Transform grandexplosion;

    public Enemy1Collision()
    {
    }

    public virtual void Main()
    {
    }
}
