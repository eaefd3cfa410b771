/*
 * When a Player-tagged collider enters, stores 2 under SavedLevel2, which makes the menu unlock
 * level 3, then loads MainMenu five seconds later.
 */
using System.Collections;
using UnityEngine;

[System.Serializable]
public class Level2_Unlocker : MonoBehaviour {
   public virtual IEnumerator OnTriggerEnter (Collider other) {
     if (other.gameObject.tag == "Player") {
       PlayerPrefs.SetInt("SavedLevel2", 2);
       Debug.Log("SavedLevel = 2");
       yield return new WaitForSeconds(5);
       Application.LoadLevel("MainMenu");
     }
   }
  
   public virtual void Main () {
   }
}
