/*
 * Erases every PlayerPrefs entry on Start, including all SavedLevel unlock keys.
 */
using UnityEngine;

[System.Serializable]
public class DeleteAllPrefs : MonoBehaviour {
   public string Attention = string.Empty;
   
   public virtual void Start ()
   {
       PlayerPrefs.DeleteAll();
   }
   
   public virtual void Main () {
   }
}
