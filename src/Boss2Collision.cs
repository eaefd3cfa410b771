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
        Transform newExplosion = null;

        if (((Component)col).tag == "Laser")
        {
            health--;
            UnityEngine.Object.Destroy(GameObject.Find("ExplosionCollision(Clone)"));
            UnityEngine.Object.Destroy(((Component)col).gameObject);
            newExplosion = (Transform) UnityEngine.Object.Instantiate(explosion, ((Component)this).transform.position, ((Component)this).transform.rotation);

            if (health < 1)
                UnityEngine.Object.Destroy((UnityEngine.Object) ((Component) newExplosion).gameObject);
            if (health == 0)
            {
                GameController.score += points;
                if (GameController.lives == 4)
                    UnityEngine.Object.Instantiate(starsmaxgui);
                if (GameController.lives == 3)
                    UnityEngine.Object.Instantiate(starsmidgui);
                if (GameController.lives == 2)
                    UnityEngine.Object.Instantiate(starsmidgui);
                if (GameController.lives == 1)
                    UnityEngine.Object.Instantiate(starslowgui);
                UnityEngine.Object.Instantiate(nextGUI);
                newExplosion = (Transform) UnityEngine.Object.Instantiate(grandexplosion, ((Component)this).transform.position, ((Component)this).transform.rotation);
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
