// The start: plays the engine's part for one level, and no more, on the engine stand-in in stubs/. It
// builds the level as the game's level scenes hold it, from the project's own scripts, runs frames for
// the seconds given with the fire pad held and the move pad steering toward the lowest enemy, and prints
// the game once a second. It stops when the time is up, a level is loaded or the game quits.
using System;
using System.Globalization;
using System.Linq;
using UnityEngine;

// The first argument is the run length in seconds, read with the invariant culture so that "2.5"
// parses the same on any machine; with no argument the run lasts 20 seconds.
float seconds = args.Length > 0 ? float.Parse(args[0], CultureInfo.InvariantCulture) : 20;
Host.NewScene();
// This must come after Host.NewScene, which resets the platform to LinuxPlayer.
Application.platform = RuntimePlatform.Android;
// The counter is static, and NewScene does not reset it, so it is zeroed here to start the count
// at nothing.
EnemyAISpawn.enemyCounter = 0;

// A prefab object is held out of the running scene, so it gets no messages and is only a source
// for Instantiate; every other object joins the scene at once.
GameObject Make(string name, float x, float y, string tag = "Untagged", bool prefab = false)
{
    var made = prefab ? Host.Prefab(name) : new GameObject(name);
    made.tag = tag;
    made.transform.position = new Vector3(x, y, 0);
    return made;
}

Texture2D[] Textures(int count) => Enumerable.Range(0, count).Select(_ => new Texture2D()).ToArray();

Make("Main Camera", 0, 0, "MainCamera").AddComponent<Camera>().transform.position = new Vector3(0, 0, -10);
var movePad = Make("Move pad", 0, 0).AddComponent<Joystick>();
// Pad zones are in pixels from the bottom left: the move pad spans x 0 to 200 and the fire pad
// spans x 280 to 480, so their touches can never land in both.
movePad.zone = new Rect(0, 0, 200, 200);
var firePad = Make("Fire pad", 0, 0).AddComponent<Joystick>();
firePad.zone = new Rect(280, 0, 200, 200);

var laser = Make("Laser", 0, 0, "Laser", true);
laser.AddComponent<Collider>().size = new Vector3(0.1f, 0.3f, 1);
laser.AddComponent<LaserMovement>().laserSpeed = 6;
var healthBar = Make("Health bar", 0, 0, "HB", true);
healthBar.AddComponent<GUITexture>();
healthBar.AddComponent<HealthbarScript>().HealthBarTexture = Textures(12);

var player = Make("Player", 0, -1.5f, "Player");
var steering = player.AddComponent<PlayerContoller>();
steering.moveTouchPad = movePad;
steering.Speed = 3;
((Collider)player.GetComponent(typeof(CharacterController))).size = new Vector3(0.5f, 0.5f, 1);
var gun = player.AddComponent<FireScript>();
gun.fireTouchPad = firePad;
gun.fireFreq = 0.25f;
// All four laser fields share the one prefab, so every shot type fires the same laser.
gun.laser = gun.lasersuper = gun.laser1 = gun.laser2 = laser;
var hits = player.AddComponent<PlayerCollision>();
hits.health = 11;
hits.hBarPrefab = healthBar.transform;
hits.explosion = Make("Explosion", 0, 0, prefab: true).transform;
hits.grandexplosion = Make("Grand explosion", 0, 0, prefab: true).transform;
hits.gameoverUI = Make("Game over", 0, 0, prefab: true).transform;

Make("Game controller", 0, 0).AddComponent<GameController>();
var lives = Make("Lives", 0, 0);
lives.AddComponent<GUITexture>();
lives.AddComponent<GuiLives>().livesTexture = Textures(5);

var enemyLaser = Make("EnemyLaser", 0, 0, "EnemyLaser", true);
enemyLaser.AddComponent<Collider>().size = new Vector3(0.1f, 0.3f, 1);
enemyLaser.AddComponent<Enemy1LaserMov>().laserSpeed = -3;
var enemy = Make("Enemy", 0, 0, "Enemy", true);
enemy.AddComponent<Collider>().size = new Vector3(0.6f, 0.6f, 1);
var movement = enemy.AddComponent<Enemy1Movementest>();
movement.enemySpeed = 0.4f;
movement.enemyWiggle = new Vector2(0.6f, 0);
var fire = enemy.AddComponent<Enemy1Fire>();
fire.fireFreq = 1.2f;
fire.enemyLaser = enemyLaser;
var kill = enemy.AddComponent<Enemy1Collision>();
kill.health = 2;
kill.points = 10;
// The enemy reuses the player's explosion prefabs, so no second pair is needed.
kill.explosion = hits.explosion;
kill.grandexplosion = hits.grandexplosion;
var spawner = Make("Spawner", 0, 0).AddComponent<EnemyAISpawn>();
// There are three spawn points along the top, at x -1, 0 and 1 and y 2.4, above the player at y
// -1.5.
spawner.spawnPoints = new[] { -1f, 0f, 1f }.Select(x => Make("Spawn point", x, 2.4f).transform).ToArray();
spawner.enemyPrefabs = new[] { enemy };
spawner.yieldTimeMin = 1;
spawner.yieldTimeMax = 3;
Make("Ads", 0, 0).AddComponent<AD_EACH_LEVEL>();

const float dt = 1 / 60f;
// Touch 0 sits at the centre of the fire pad and stays there for the whole run, so the gun fires
// throughout.
Host.Touches.Add(new Touch(new Vector2(380, 100), TouchPhase.Stationary));
// Touch 1 starts at the centre of the move pad, which reads as zero; the loop replaces only this
// entry.
Host.Touches.Add(new Touch(new Vector2(100, 100), TouchPhase.Stationary));
// With the default 20 seconds this runs round(20 × 60) = 1200 frames, unless a level load is asked
// for or the game quits first.
for (int frame = 1; frame <= Math.Round(seconds / dt) && Host.LevelAsked == null && !Host.Quitted; frame++)
{
    // Host.Clone names copies "Enemy(Clone)"; the lowest y is the enemy nearest the player at the
    // bottom of the screen.
    var lowest = Host.Objects().Where(o => o.name == "Enemy(Clone)").OrderBy(o => o.transform.position.y).FirstOrDefault();
    float aim = lowest == null ? 0 : Mathf.Clamp(lowest.transform.position.x - player.transform.position.x, -1, 1);
    // The touch x is 100 + 99·aim, which stays between 1 and 199 and so inside the zone, whose
    // right edge at 200 is excluded. The pad then reads about 0.99·aim: for an enemy 0.5 to the
    // right, the touch is at 149.5 and the pad x is 0.495.
    Host.Touches[1] = new Touch(new Vector2(100 + aim * 99, 100), TouchPhase.Stationary);
    Host.Frame(dt);
    // At 60 frames per second this prints once per game second; the score is the first label of
    // the last GUI pass, or empty if nothing was labelled.
    if (frame % 60 == 0)
        Console.WriteLine($"time {Time.time:0.0} s  score {Host.Labels.FirstOrDefault()}  lives {GameController.lives}  health {hits.health}");
}
