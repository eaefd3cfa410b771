/*
 * When a Player-tagged collider enters, stores 1 under SavedLevel1, which makes the menu unlock
 * level 2, then loads MainMenu five seconds later.
 */
using System.Collections;
using UnityEngine;

[System.Serializable]
public class Level1_Unlocker : MonoBehaviour {
   public virtual IEnumerator OnTriggerEnter (Collider other) {
     if (other.gameObject.tag == "Player") {
       PlayerPrefs.SetInt("SavedLevel1", 1);
       Debug.Log("SavedLevel = 1");
       yield return new WaitForSeconds(5);
       Application.LoadLevel("MainMenu");
     }
   }
  
   public virtual void Main () {
   }
}
