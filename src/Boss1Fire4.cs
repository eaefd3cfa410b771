/*
 * Fires a pair of enemyLaser shots whenever more than fireFreq seconds have passed since the last
 * pair, with the first pair after fireFreq seconds.
 */
using UnityEngine;

[System.Serializable]
public class Boss1Fire4 : MonoBehaviour {
   public float fireFreq;
   
   public GameObject enemyLaser;
   
   private float lastShot;
   
   public virtual void Update ()
   {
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
       // Fixed world angles of +35 and −35 degrees about z, which ignore the object's own
       // rotation.
       Instantiate(enemyLaser, transform.position, Quaternion.Euler(new Vector3(0f, 0f, 35f)));
       Instantiate(enemyLaser, transform.position, Quaternion.Euler(new Vector3(0f, 0f, -35f)));
   }
   
   public virtual void Main() {
   }
}
