/*
 * On Android only, Awake calls InitAdunionInsCs on AdunionUnityIns.Instance, then Start calls
 * ShowFullScreenAdCs with the argument gamedefault.
 */
using UnityEngine;

[System.Serializable]
public class AD_EACH_LEVEL : MonoBehaviour {
   public virtual void Awake () {
     if (Application.platform == RuntimePlatform.Android) {
       AdunionUnityIns.Instance.InitAdunionInsCs();
     }
   }
  
   public virtual void Start () {
     if (Application.platform == RuntimePlatform.Android) {
       AdunionUnityIns.Instance.ShowFullScreenAdCs("gamedefault");
     }
   }
  
   public virtual void Main () {
   }
}
