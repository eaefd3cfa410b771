/*
 * Damages an enemy on contact with an object tagged Laser2: each hit lowers health, removes the
 * laser and any earlier ExplosionCollision(Clone) effect and spawns a hit effect. The hit that
 * brings health to exactly zero adds points, spawns the large explosion and destroys the enemy.
 */
using System;
using UnityEngine;

[System.Serializable]
public class EnemySuperLaserCollision : MonoBehaviour
{
    public virtual void Start()
    {
    }

    public virtual void Update()
    {
    }

    public virtual void OnTriggerEnter(Collider col)
    {
        if (col.tag == "Laser2")
        {
            health--;
            Destroy(GameObject.Find("ExplosionCollision(Clone)"));
            Destroy(col.gameObject);
            Transform newExplosion = (Transform)Instantiate(explosion, transform.position, transform.rotation);
            Destroy(newExplosion);

            if (health == 0)
            {
                GameController.score += points;
                newExplosion = (Transform)Instantiate(grandexplosion, transform.position, transform.rotation);
                Destroy(col.gameObject);
                Destroy(newExplosion);
                Destroy(gameObject);
            }
        }
    }

    public int health;

    public int points;

    public Transform explosion;

    public Transform grandexplosion;

    public EnemySuperLaserCollision()
    {
    }

    public virtual void Main()
    {
    }
}
