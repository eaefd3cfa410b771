/*
 * On Android only, Awake calls InitAdunionInsCs on AdunionUnityIns.Instance, then Start calls
 * ShowFullScreenAdCs with the argument gamestart.
 */
using UnityEngine;

[System.Serializable]
public class AD_ENTER_GAME : MonoBehaviour {
   public virtual void Awake () {
     if (Application.platform == RuntimePlatform.Android) {
       AdunionUnityIns.Instance.InitAdunionInsCs();
     }
   }
  
   public virtual void Start () {
     if (Application.platform == RuntimePlatform.Android) {
       AdunionUnityIns.Instance.ShowFullScreenAdCs("gamestart");
     }
   }
  
   public virtual void Main () {
   }
}
