/*
 * When a Player-tagged collider enters, stores 5 under SavedLevel5, which makes the menu unlock
 * level 6, then loads MainMenu five seconds later.
 */
using System.Collections;
using UnityEngine;

[System.Serializable]
public class Level5_Unlocker : MonoBehaviour {
   public virtual IEnumerator OnTriggerEnter (Collider other) {
     if (other.gameObject.tag == "Player") {
       PlayerPrefs.SetInt("SavedLevel5", 5);
       Debug.Log("SavedLevel = 5");
       yield return new WaitForSeconds(5);
       Application.LoadLevel("MainMenu");
     }
   }
  
   public virtual void Main () {
   }
}
