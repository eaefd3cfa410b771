/*
 * On contact with a Player-tagged collider, starts the Shield coroutine on the player's
 * PlayerCollision, spawns the sound object and destroys this pickup.
 */
using System;
using UnityEngine;
[Serializable]
public class ShieldCollision : MonoBehaviour
{
    public GameObject player;
    public GameObject HealthSound;
    public ShieldCollision()
    {
    }

    public virtual void Update()
    {
    }
    public virtual void OnTriggerEnter(Collider col)
    {
        // The coroutine runs on the player's component, so destroying this pickup right away does
        // not stop the shield from timing out.
        if (col.gameObject.tag == "Player")
        {
            ((PlayerCollision)this.player.GetComponent(typeof(PlayerCollision))).StartCoroutine_Auto(((PlayerCollision)this.player.GetComponent(typeof(PlayerCollision))).Shield());
            Instantiate(this.HealthSound, base.transform.position, base.transform.rotation);
            Destroy(base.gameObject);
        }
    }
    public virtual void Main()
    {
    }
}
