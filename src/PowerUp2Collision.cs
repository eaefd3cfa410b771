/*
 * Grants the PowerUpLaserUm upgrade through the assigned player's FireScript when something tagged
 * Player touches this pickup, then plays the pickup sound and destroys itself.
 */
using System;
using UnityEngine;
[Serializable]
public class PowerUp2Collision : MonoBehaviour
{
    public GameObject player;
    public GameObject powerUpSound;
    public PowerUp2Collision()
    {
    }

    public virtual void Update()
    {
    }
    public virtual void OnTriggerEnter(Collider col)
    {
        if (col.gameObject.tag == "Player")
        {
            ((FireScript)this.player.GetComponent(typeof(FireScript))).PowerUpLaserUm();
            Instantiate(this.powerUpSound, base.transform.position, base.transform.rotation);
            // The sound is a separate object, so it outlives the pickup removed here.
            Destroy(base.gameObject);
        }
    }
    public virtual void Main()
    {
    }
}
