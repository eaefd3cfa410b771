/*
 * Fires one enemyLaser1 along this object's rotation whenever more than fireFreq seconds have
 * passed since the previous shot, so the first shot comes after fireFreq seconds.
 */
using UnityEngine;

[System.Serializable]
public class Boss1Fire3 : MonoBehaviour {
   public float fireFreq;
   
   public GameObject enemyLaser1;
   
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
       Instantiate(enemyLaser1, transform.position, transform.rotation);
   }
   
   public virtual void Main() {
   }
}
