/*
 * On each trigger entry by an object tagged Laser, lowers health, clears the laser and any earlier
 * ExplosionCollision(Clone) effect and spawns a hit effect. When health reaches exactly zero it
 * adds points, spawns a large explosion and destroys the enemy.
 */
using System;
using UnityEngine;

[System.Serializable]
public class Enemy1Collision1 : MonoBehaviour
{
    public virtual void Start()
    {
    }

    public virtual void Update()
    {
    }

    public virtual void OnTriggerEnter(Collider col)
    {
        if (col.tag == "Laser")
        {
            health--;
            Destroy(GameObject.Find("ExplosionCollision(Clone)"));
            Destroy(col.gameObject);
            Transform newExplosion = (Transform)Instantiate(explosion, transform.position, transform.rotation);
            Destroy(newExplosion);

            // Example: health 3 takes three Laser hits; the third goes from 1 to 0 and awards
            // points.
            if (health == 0)
            {
                GameController.score += points;
                Instantiate(grandexplosion, transform.position, transform.rotation);
                Destroy(gameObject);
            }
        }
    }

    public int health;

    public int points;

    public Transform explosion;

    public Transform grandexplosion;

    public Enemy1Collision1()
    {
    }

    public virtual void Main()
    {
    }
}
