/*
 * Test panel of seven full-width buttons for AdunionUnityIns.Instance calls. Five call
 * ShowFullScreenAdCs, each with its own string argument, one shows a banner with argument 6, and
 * one closes it. Awake, which Unity runs before any OnGUI call, makes the init call on Android
 * first.
 */
using UnityEngine;

[System.Serializable]
public class AdunionUnityJs : MonoBehaviour {
   public virtual void Awake () {
     if (Application.platform == RuntimePlatform.Android) {
       AdunionUnityIns.Instance.InitAdunionInsCs();
     }
   }
  
   /// <summary>
   /// Immediate-mode GUI: every OnGUI call redraws the buttons, and GUI.Button returns true only in
   /// the call that handles the click. Each button is 80 pixels tall at a 90-pixel pitch, so the
   /// seventh spans y 540 to 620 and can fall off a short screen. The buttons appear on every
   /// platform but act only on Android.
   /// </summary>
   public virtual void OnGUI () {
     if (GUI.Button(new Rect(0, 0, Screen.width, 80), "Show game start ad")) {
       if (Application.platform == RuntimePlatform.Android) {
         AdunionUnityIns.Instance.ShowFullScreenAdCs("gamestart");
       }
     }
     if (GUI.Button(new Rect(0, 90, Screen.width, 80), "Show game pause ad")) {
       if (Application.platform == RuntimePlatform.Android) {
         AdunionUnityIns.Instance.ShowFullScreenAdCs("gamepause");
       }
     }
     if (GUI.Button(new Rect(0, 180, Screen.width, 80), "Show game exit ad")) {
       if (Application.platform == RuntimePlatform.Android) {
         AdunionUnityIns.Instance.ShowFullScreenAdCs("gameexit");
       }
     }
     if (GUI.Button(new Rect(0, 270, Screen.width, 80), "Show game gift")) {
       if (Application.platform == RuntimePlatform.Android) {
         AdunionUnityIns.Instance.ShowFullScreenAdCs("gamegift");
       }
     }
     if (GUI.Button(new Rect(0, 360, Screen.width, 80), "Show game default")) {
       if (Application.platform == RuntimePlatform.Android) {
         AdunionUnityIns.Instance.ShowFullScreenAdCs("gamedefault");
       }
     }
     if (GUI.Button(new Rect(0, 450, Screen.width, 80), "Show banner ad")) {
       if (Application.platform == RuntimePlatform.Android) {
         AdunionUnityIns.Instance.ShowBannerAdCs(6);
       }
     }
     if (GUI.Button(new Rect(0, 540, Screen.width, 80), "Close banner ad")) {
       if (Application.platform == RuntimePlatform.Android) {
         AdunionUnityIns.Instance.CloseBannerAdCs();
       }
     }
   }
  
   public virtual void Main () {
   }
}
