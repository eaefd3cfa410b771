/*
 * Fires a five-shot spread of enemyLaser1 whenever more than fireFreq seconds have passed since
 * the last volley.
 */
using UnityEngine;

[System.Serializable]
public class Boss1Fire : MonoBehaviour {
   public float fireFreq;
   
   public GameObject enemyLaser1;
   
   private float lastShot;
   
   public virtual void Update ()
   {
       // lastShot starts at 0, so with fireFreq 2 the first volley comes on the first frame after
       // 2 seconds, then roughly every 2 seconds.
       if ((Time.time <= (lastShot + fireFreq))) {
         return;
       }
       else {
         Fire();
       }
   }
   
   public virtual void Fire ()
   {
       lastShot = Time.time;
       // The side shots use fixed world angles of ±20 and ±40 degrees about z, and only the centre
       // shot follows the boss's rotation.
       Instantiate(enemyLaser1, transform.position, Quaternion.Euler(new Vector3(0f, 0f, 20f)));
       Instantiate(enemyLaser1, transform.position, transform.rotation);
       Instantiate(enemyLaser1, transform.position, Quaternion.Euler(new Vector3(0f, 0f, -20f)));
       Instantiate(enemyLaser1, transform.position, Quaternion.Euler(new Vector3(0f, 0f, -40f)));
       Instantiate(enemyLaser1, transform.position, Quaternion.Euler(new Vector3(0f, 0f, 40f)));
   }
   
   public virtual void Main() {
   }
}
