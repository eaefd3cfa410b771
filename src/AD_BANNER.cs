/*
 * On Android only, Awake calls InitAdunionInsCs on AdunionUnityIns.Instance, and Start closes any
 * current banner before calling ShowBannerAdCs with argument 7.
 */
using UnityEngine;

[System.Serializable]
public class AD_BANNER : MonoBehaviour {
   public virtual void Awake () {
     if (Application.platform == RuntimePlatform.Android) {
       AdunionUnityIns.Instance.InitAdunionInsCs();
     }
   }
  
   public virtual void Start () {
     if (Application.platform == RuntimePlatform.Android) {
       AdunionUnityIns.Instance.CloseBannerAdCs();
       AdunionUnityIns.Instance.ShowBannerAdCs(7);
     }
   }
  
   public virtual void Main () {
   }
}
