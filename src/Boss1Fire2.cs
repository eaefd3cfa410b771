/*
 * Fires five enemy2laser shots one after another, 0.3 seconds apart, whenever more than fireFreq
 * seconds have passed since the last burst began.
 */
using System.Collections;
using UnityEngine;

[System.Serializable]
public class Boss1Fire2 : MonoBehaviour {
   public float fireFreq;
   
   public GameObject enemy2laser;
   
   private float lastShot;
   
   public virtual void Update ()
   {
       if ((Time.time <= (lastShot + fireFreq))) {
         return;
       }
       else {
         StartCoroutine(Fire());
       }
   }
   
   public virtual IEnumerator Fire () {
     // This is set before the first wait, so Update does not start a second coroutine on the next
     // frame. A burst lasts 1.2 seconds, so a fireFreq below that lets bursts overlap.
     lastShot = Time.time;
     Instantiate(enemy2laser, transform.position, Quaternion.Euler(new Vector3(0, 0, -20)));
     yield return new WaitForSeconds(0.3f);
     Instantiate(enemy2laser, transform.position, transform.rotation);
     yield return new WaitForSeconds(0.3f);
     Instantiate(enemy2laser, transform.position, Quaternion.Euler(new Vector3(0, 0, 20)));
     yield return new WaitForSeconds(0.3f);
     Instantiate(enemy2laser, transform.position, Quaternion.Euler(new Vector3(0, 0, -40)));
     yield return new WaitForSeconds(0.3f);
     Instantiate(enemy2laser, transform.position, Quaternion.Euler(new Vector3(0, 0, 40)));
   }
   
   public virtual void Main() {
   }
}
