/*
 * When a Player-tagged collider enters, calls PowerUpLaser on the FireScript of the assigned
 * player object, spawns the pickup sound here and removes the pickup.
 */
using System;
using UnityEngine;
[Serializable]
public class PowerUp1Collision : MonoBehaviour
{
    public GameObject player;
    public GameObject powerUpSound;
    public PowerUp1Collision()
    {
    }

    public virtual void Update()
    {
    }
    public virtual void OnTriggerEnter(Collider col)
    {
        // The upgrade goes to the player field, not to col, so that field must be set in the
        // inspector.
        if (col.gameObject.tag == "Player")
        {
            ((FireScript)this.player.GetComponent(typeof(FireScript))).PowerUpLaser();
            Instantiate(this.powerUpSound, base.transform.position, base.transform.rotation);
            Destroy(base.gameObject);
        }
    }
    public virtual void Main()
    {
    }
}
