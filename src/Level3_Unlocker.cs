/*
 * When a Player-tagged collider enters, stores 3 under SavedLevel3, which makes the menu unlock
 * level 4, then loads MainMenu five seconds later.
 */
using System.Collections;
using UnityEngine;

[System.Serializable]
public class Level3_Unlocker : MonoBehaviour {
   public virtual IEnumerator OnTriggerEnter (Collider other) {
     if (other.gameObject.tag == "Player") {
       PlayerPrefs.SetInt("SavedLevel3", 3);
       Debug.Log("SavedLevel = 3");
       yield return new WaitForSeconds(5);
       Application.LoadLevel("MainMenu");
     }
   }
  
   public virtual void Main () {
   }
}
