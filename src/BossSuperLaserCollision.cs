/*
 * Handles hits by objects tagged Laser2: each hit lowers health, removes the laser and any earlier
 * ExplosionCollision(Clone) effect and spawns a hit effect. The hit that brings health to exactly
 * zero adds points, shows the next panel and swaps the boss for a large explosion.
 */
using System;
using UnityEngine;

[System.Serializable]
public class BossSuperLaserCollision : MonoBehaviour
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
            Destroy(col.gameObject);
            Destroy(GameObject.Find("ExplosionCollision(Clone)"));
            Transform newExplosion = (Transform)Instantiate(explosion, transform.position, transform.rotation);

            // On the killing hit the small effect just spawned is removed, leaving only the large
            // explosion.
            if (health < 1)
                Destroy(newExplosion.gameObject);
            if (health == 0)
            {
                GameController.score += points;
                Instantiate(nextGUI);
                Destroy(col.gameObject);
                Instantiate(grandexplosion, transform.position, transform.rotation);
                Destroy(gameObject);
            }
        }
    }

    public int health;

    public int points;

    public Transform nextGUI;

    public Transform explosion;

    public Transform grandexplosion;

    public BossSuperLaserCollision()
    {
    }

    public virtual void Main()
    {
    }
}
