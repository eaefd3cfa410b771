/*
 * Scrolls the main texture vertically by Time.time × scrollspeed, so speed 0.1 at 5 seconds gives
 * an offset of 0.5.
 */
using UnityEngine;

[System.Serializable]
public class Backgroundscroll : MonoBehaviour {
   public float scrollspeed;
   
   public virtual void Update ()
   {
       renderer.material.SetTextureOffset("_MainTex", new Vector2(0, Time.time * scrollspeed));
   }
   
   public virtual void Main() {
   }
}
