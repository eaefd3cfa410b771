/*
 * Handles hits on a boss by objects tagged Laser: each hit lowers health, removes the laser and
 * any earlier effect named ExplosionCollision(Clone), and spawns a new hit effect. The hit that
 * brings health to exactly zero awards points, shows a star panel picked by remaining lives, shows
 * the next panel and replaces the boss with a large explosion.
 */
using System;
using UnityEngine;

[System.Serializable]
public class Boss2Collision : MonoBehaviour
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

            // On the killing hit the small effect just spawned is removed at once, so only the
            // large explosion shows.
            if (health < 1)
                Destroy(newExplosion.gameObject);
            if (health == 0)
            {
                GameController.score += points;
                // Lives of 4 give the max panel, 3 or 2 the middle one and 1 the low one; any
                // other count shows no star panel.
                if (GameController.lives == 4)
                    Instantiate(starsmaxgui);
                if (GameController.lives == 3)
                    Instantiate(starsmidgui);
                if (GameController.lives == 2)
                    Instantiate(starsmidgui);
                if (GameController.lives == 1)
                    Instantiate(starslowgui);
                Instantiate(nextGUI);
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

    public Transform starsmaxgui;

    public Transform starsmidgui;

    public Transform starslowgui;

    public Boss2Collision()
    {
    }

    public virtual void Main()
    {
    }
}
