/*
 * When a Player-tagged collider enters, stores 4 under SavedLevel4, which makes the menu unlock
 * level 5, then loads MainMenu five seconds later.
 */
using System.Collections;
using UnityEngine;

[System.Serializable]
public class Level4_Unlocker : MonoBehaviour {
   public virtual IEnumerator OnTriggerEnter (Collider other) {
     if (other.gameObject.tag == "Player") {
       PlayerPrefs.SetInt("SavedLevel4", 4);
       Debug.Log("SavedLevel = 4");
       yield return new WaitForSeconds(5);
       Application.LoadLevel("MainMenu");
     }
   }
  
   public virtual void Main () {
   }
}
