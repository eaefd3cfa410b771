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
        Transform newExplosion = null;

        if (((Component)col).tag == "Laser2")
        {
            health--;
            UnityEngine.Object.Destroy(((Component)col).gameObject);
            UnityEngine.Object.Destroy(GameObject.Find("ExplosionCollision(Clone)"));
            newExplosion = (Transform) UnityEngine.Object.Instantiate(explosion, ((Component)this).transform.position, ((Component)this).transform.rotation);

            if (health < 1)
                UnityEngine.Object.Destroy((UnityEngine.Object) ((Component) newExplosion).gameObject);
            if (health == 0)
            {
                GameController.score += points;
                UnityEngine.Object.Instantiate(nextGUI);
                UnityEngine.Object.Destroy(((Component)col).gameObject);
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

    public BossSuperLaserCollision()
    {
    }

    public virtual void Main()
    {
    }
}
