/*
 * Applies PowerUpLaserDois through the assigned player's FireScript on contact with a
 * Player-tagged collider, leaves a sound object behind and destroys the pickup.
 */
using System;
using UnityEngine;
[Serializable]
public class PowerUp3Collision : MonoBehaviour
{
    public GameObject player;
    public GameObject powerUpSound;
    public PowerUp3Collision()
    {
    }

    public virtual void Update()
    {
    }
    public virtual void OnTriggerEnter(Collider col)
    {
        // The tag check alone decides; the colliding object is otherwise ignored.
        if (col.gameObject.tag == "Player")
        {
            ((FireScript)this.player.GetComponent(typeof(FireScript))).PowerUpLaserDois();
            Instantiate(this.powerUpSound, base.transform.position, base.transform.rotation);
            Destroy(base.gameObject);
        }
    }
    public virtual void Main()
    {
    }
}
