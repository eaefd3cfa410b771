/*
 * On contact with a Player-tagged collider, starts the bulletime coroutine on the player's
 * PlayerCollision, spawns the sound object and destroys the pickup.
 */
using System;
using UnityEngine;
[Serializable]
public class bulletimeCollison : MonoBehaviour
{
    public GameObject player;
    public GameObject HealthSound;
    public bulletimeCollison()
    {
    }

    public virtual void Update()
    {
    }
    public virtual void OnTriggerEnter(Collider col)
    {
        // Because the coroutine runs on the player's component, it still restores timeScale to 1
        // after this pickup is gone.
        if (col.gameObject.tag == "Player")
        {
            ((PlayerCollision)this.player.GetComponent(typeof(PlayerCollision))).StartCoroutine_Auto(((PlayerCollision)this.player.GetComponent(typeof(PlayerCollision))).bulletime());
            Instantiate(this.HealthSound, base.transform.position, base.transform.rotation);
            Destroy(base.gameObject);
        }
    }
    public virtual void Main()
    {
    }
}
