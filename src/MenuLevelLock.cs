/*
 * Level-select menu. Each frame it shows either the unlocked or the locked texture for each of
 * fifteen levels, enabling a level's clickable collider only while that level is unlocked. It then
 * loads the scene of whichever level collider a left click hits. Unlock state comes from the
 * levelReached fields, which Main fills from the SavedLevel1 to SavedLevel15 PlayerPrefs keys, and
 * level N+1 opens when levelReachedN equals N. Level 1 is always shown unlocked, since both
 * branches of the first check enable it.
 */
using UnityEngine;

[System.Serializable]
public class MenuLevelLock : MonoBehaviour {
   /// <summary>
   /// Paired textures for each level. Once a level's check has matched, Update keeps exactly one of
   /// the pair enabled.
   /// </summary>
   public GUITexture level1Unlocked;
   public GUITexture level1Locked;
   public GUITexture level2Unlocked;
   public GUITexture level2Locked;
   public GUITexture level3Unlocked;
   public GUITexture level3Locked;
   public GUITexture level4Unlocked;
   public GUITexture level4Locked;
   public GUITexture level5Unlocked;
   public GUITexture level5Locked;
   public GUITexture level6Unlocked;
   public GUITexture level6Locked;
   public GUITexture level7Unlocked;
   public GUITexture level7Locked;
   public GUITexture level8Unlocked;
   public GUITexture level8Locked;
   public GUITexture level9Unlocked;
   public GUITexture level9Locked;
   public GUITexture level10Unlocked;
   public GUITexture level10Locked;
   public GUITexture level11Unlocked;
   public GUITexture level11Locked;
   public GUITexture level12Unlocked;
   public GUITexture level12Locked;
   public GUITexture level13Unlocked;
   public GUITexture level13Locked;
   public GUITexture level14Unlocked;
   public GUITexture level14Locked;
   public GUITexture level15Unlocked;
   public GUITexture level15Locked;
   /// <summary>
   /// Objects holding the colliders the menu raycasts against. Deactivating one takes it out of
   /// physics, so a locked level cannot be clicked. The click test compares hit collider names, not
   /// these references, so an object must be named Level1Collider to Level15Collider for its click
   /// to load a scene.
   /// </summary>
   public GameObject level1Collider;
   public GameObject level2Collider;
   public GameObject level3Collider;
   public GameObject level4Collider;
   public GameObject level5Collider;
   public GameObject level6Collider;
   public GameObject level7Collider;
   public GameObject level8Collider;
   public GameObject level9Collider;
   public GameObject level10Collider;
   public GameObject level11Collider;
   public GameObject level12Collider;
   public GameObject level13Collider;
   public GameObject level14Collider;
   public GameObject level15Collider;
   /// <summary>
   /// Copies of the SavedLevelN keys. levelReachedN unlocks level N+1 only when it equals N, and 0
   /// locks it. Being public, each holds its inspector value until Main overwrites it.
   /// </summary>
   public int levelReached1;
   public int levelReached2;
   public int levelReached3;
   public int levelReached4;
   public int levelReached5;
   public int levelReached6;
   public int levelReached7;
   public int levelReached8;
   public int levelReached9;
   public int levelReached10;
   public int levelReached11;
   public int levelReached12;
   public int levelReached13;
   public int levelReached14;
   public int levelReached15;
   
   /// <summary>
   /// Re-applies every unlock state each frame before handling input, so a changed levelReached
   /// value shows on the next frame.
   /// </summary>
   public virtual void Update ()
   {
       // Level 1 is unlocked either way, and this flag only decides level 2. For example,
       // SavedLevel1 = 1 with SavedLevel2 missing opens levels 1 and 2 and leaves level 3 locked.
       if (levelReached1 == 1)
       {
           level1Unlocked.enabled = true;
           level1Locked.enabled = false;
           level1Collider.active = true;
           level2Unlocked.enabled = true;
           level2Locked.enabled = false;
           level2Collider.active = true;
       }
       else if (levelReached1 == 0)
       {
           level1Unlocked.enabled = true;
           level1Locked.enabled = false;
           level1Collider.active = true;
           level2Unlocked.enabled = false;
           level2Locked.enabled = true;
           level2Collider.active = false;
       }
      // A value other than the expected number or 0 matches neither branch and leaves the level's
      // textures and collider as they were. For example, levelReached2 = 5 keeps level 3 in
      // whatever state the scene set up.
      if(levelReached2==2){
         level3Unlocked.enabled=true;
         level3Locked.enabled=false;
         level3Collider.active=true;
      }
      else if(levelReached2==0){
         level3Unlocked.enabled=false;
         level3Locked.enabled=true;
         level3Collider.active=false;
      }
      if(levelReached3==3){
         level4Unlocked.enabled=true;
         level4Locked.enabled=false;
         level4Collider.active=true;
      }
      else if(levelReached3==0){
         level4Unlocked.enabled=false;
         level4Locked.enabled=true;
         level4Collider.active=false;
      }
      if(levelReached4==4){
         level5Unlocked.enabled=true;
         level5Locked.enabled=false;
         level5Collider.active=true;
      }
      else if(levelReached4==0){
         level5Unlocked.enabled=false;
         level5Locked.enabled=true;
         level5Collider.active=false;
      }
      if(levelReached5==5){
         level6Unlocked.enabled=true;
         level6Locked.enabled=false;
         level6Collider.active=true;
      }
      else if(levelReached5==0){
         level6Unlocked.enabled=false;
         level6Locked.enabled=true;
         level6Collider.active=false;
      }
      if(levelReached6==6){
         level7Unlocked.enabled=true;
         level7Locked.enabled=false;
         level7Collider.active=true;
      }
      else if(levelReached6==0){
         level7Unlocked.enabled=false;
         level7Locked.enabled=true;
         level7Collider.active=false;
      }
      if(levelReached7==7){
         level8Unlocked.enabled=true;
         level8Locked.enabled=false;
         level8Collider.active=true;
      }
      else if(levelReached7==0){
         level8Unlocked.enabled=false;
         level8Locked.enabled=true;
         level8Collider.active=false;
      }
      if(levelReached8==8){
         level9Unlocked.enabled=true;
         level9Locked.enabled=false;
         level9Collider.active=true;
      }
      else if(levelReached8==0){
         level9Unlocked.enabled=false;
         level9Locked.enabled=true;
         level9Collider.active=false;
      }
      if(levelReached9==9){
         level10Unlocked.enabled=true;
         level10Locked.enabled=false;
         level10Collider.active=true;
      }
      else if(levelReached9==0){
         level10Unlocked.enabled=false;
         level10Locked.enabled=true;
         level10Collider.active=false;
      }
      // Levels 11 to 15 follow the same pattern, driven by SavedLevel10 to SavedLevel14.
      if(levelReached10==10){
         level11Unlocked.enabled=true;
         level11Locked.enabled=false;
         level11Collider.active=true;
      }
      else if(levelReached10==0){
         level11Unlocked.enabled=false;
         level11Locked.enabled=true;
         level11Collider.active=false;
      }
      if(levelReached11==11){
         level12Unlocked.enabled=true;
         level12Locked.enabled=false;
         level12Collider.active=true;
      }
      else if(levelReached11==0){
         level12Unlocked.enabled=false;
         level12Locked.enabled=true;
         level12Collider.active=false;
      }
      if(levelReached12==12){
         level13Unlocked.enabled=true;
         level13Locked.enabled=false;
         level13Collider.active=true;
      }
      else if(levelReached12==0){
         level13Unlocked.enabled=false;
         level13Locked.enabled=true;
         level13Collider.active=false;
      }
      if(levelReached13==13){
         level14Unlocked.enabled=true;
         level14Locked.enabled=false;
         level14Collider.active=true;
      }
      else if(levelReached13==0){
         level14Unlocked.enabled=false;
         level14Locked.enabled=true;
         level14Collider.active=false;
      }
      if(levelReached14==14){
         level15Unlocked.enabled=true;
         level15Locked.enabled=false;
         level15Collider.active=true;
      }
      else if(levelReached14==0){
         level15Unlocked.enabled=false;
         level15Locked.enabled=true;
         level15Collider.active=false;
      }
       // On the frame the left button goes down, casts a ray from the MainCamera-tagged camera
       // through the cursor, reaching at most 20 units, so level colliders must lie within that
       // distance.
       if (Input.GetMouseButtonDown(0))
       {
           Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
           RaycastHit hit;
           // Raycast reports the nearest hit, so any other collider in front of a level collider
           // takes the click instead.
           if (Physics.Raycast(ray, out hit, 20))
           {
               // A collider has one name, so at most one of these checks matches and loads one
               // scene. Names not in the list do nothing, and each levelN scene must be in the
               // build settings for LoadLevel to find it.
               if (hit.collider.name =="Level1Collider")
               {
                   Application.LoadLevel("level1");
               }
               if (hit.collider.name=="Level2Collider")
               {
                   Application.LoadLevel("level2");
               }
              if (hit.collider.name=="Level3Collider"){
               Application.LoadLevel ("level3");
                 }
              if (hit.collider.name=="Level4Collider"){
               Application.LoadLevel ("level4");
                 }
              if (hit.collider.name=="Level5Collider"){
               Application.LoadLevel ("level5");
                 }
              if (hit.collider.name=="Level6Collider"){
               Application.LoadLevel ("level6");
                 }
              if (hit.collider.name=="Level7Collider"){
               Application.LoadLevel ("level7");
                 }
              if (hit.collider.name=="Level8Collider"){
               Application.LoadLevel ("level8");
                 }
              if (hit.collider.name=="Level9Collider"){
               Application.LoadLevel ("level9");
                 }
              if (hit.collider.name=="Level10Collider"){
               Application.LoadLevel ("level10");
                 }
              if (hit.collider.name=="Level11Collider"){
               Application.LoadLevel ("level11");
                 }
              if (hit.collider.name=="Level12Collider"){
               Application.LoadLevel ("level12");
                 }
              if (hit.collider.name=="Level13Collider"){
               Application.LoadLevel ("level13");
                 }
              if (hit.collider.name=="Level14Collider"){
               Application.LoadLevel ("level14");
                 }
              if (hit.collider.name=="Level15Collider"){
               Application.LoadLevel ("level15");
                 }
           }
       }
   }
   
   /// <summary>
   /// Reads every unlock flag from PlayerPrefs. GetInt returns 0 for a missing key, so on a fresh
   /// install, or after all prefs are deleted, only level 1 is open. Update acts on these fields,
   /// so they hold inspector values until this runs.
   /// </summary>
   public virtual void Main() {
      levelReached1 = PlayerPrefs.GetInt("SavedLevel1");
      levelReached2 = PlayerPrefs.GetInt("SavedLevel2");
      levelReached3 = PlayerPrefs.GetInt("SavedLevel3");
      levelReached4 = PlayerPrefs.GetInt("SavedLevel4");
      levelReached5 = PlayerPrefs.GetInt("SavedLevel5");
      levelReached6 = PlayerPrefs.GetInt("SavedLevel6");
      levelReached7 = PlayerPrefs.GetInt("SavedLevel7");
      levelReached8 = PlayerPrefs.GetInt("SavedLevel8");
      levelReached9 = PlayerPrefs.GetInt("SavedLevel9");
      levelReached10 = PlayerPrefs.GetInt("SavedLevel10");
      levelReached11 = PlayerPrefs.GetInt("SavedLevel11");
      levelReached12 = PlayerPrefs.GetInt("SavedLevel12");
      levelReached13 = PlayerPrefs.GetInt("SavedLevel13");
      levelReached14 = PlayerPrefs.GetInt("SavedLevel14");
      levelReached15 = PlayerPrefs.GetInt("SavedLevel15");
   }
}
