/*
 * Checks the in-level scripts: the game controller's score, lives, pause and game-over screens,
 * the health and lives textures, joystick steering and touch placement. It also covers firing,
 * power-ups, hits on the ship, pickups and the timed shield and slow time. Tests feed input
 * through Host.KeysHeld, Host.Touches and clicks, step frames, and read statics, PlayerPrefs and
 * clones found by name.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

// Jobs 8-16: in a level.
public class LevelTests
{
    public LevelTests() => Scene.New();

    /// <summary>
    /// Each texture is a separate instance, so Assert.Same can tell which index a script picked.
    /// </summary>
    static Texture2D[] Textures(int count) => Enumerable.Range(0, count).Select(_ => new Texture2D()).ToArray();

    /// <summary>
    /// The odd starting values (timeScale 0.5, lives 1, gameOver true) show that the first frame
    /// sets them back to 1, 4 and false. The score set before that frame must appear among the
    /// texts that GUI.Label adds to Host.Labels.
    /// </summary>
    [Fact]
    public void GameControllerStartsTheLevelAndLabelsTheScore()
    {
        Time.timeScale = 0.5f;
        GameController.lives = 1;
        GameController.gameOver = true;
        Scene.Add<GameController>();
        GameController.score = 40;
        Host.Frame();
        Assert.Equal(1, Time.timeScale);
        Assert.Equal(4, GameController.lives);
        Assert.False(GameController.gameOver);
        Assert.Contains("40", Host.Labels);
    }

    /// <summary>
    /// The saved high score is 10. A score of 50 beats it and is saved, while 5 leaves 10. In both
    /// rows Escape asks for Menu_Missions, stops time and clears the score.
    /// </summary>
    [Theory]
    [InlineData(50, 50)]
    [InlineData(5, 10)]
    public void EscapeLeavesForMissionsSavesOnlyABeatenHighScoreAndClearsTheScore(int score, int highScore)
    {
        PlayerPrefs.SetInt("highScore", 10);
        Scene.Add<GameController>();
        GameController.score = score;
        // Input.GetKeyDown is true only in the frame where the key is in KeysHeld but not in
        // Host.keysBefore, so the first frame sees both a held key and a key-down.
        Host.KeysHeld.Add(KeyCode.Escape);
        Host.Frame();
        Assert.Equal("Menu_Missions", Host.LevelAsked);
        Assert.Equal(0, Time.timeScale);
        Assert.Equal(highScore, PlayerPrefs.GetInt("highScore"));
        Assert.Equal(0, GameController.score);
    }

    /// <summary>
    /// After one normal frame, the game over removes the object tagged HB, saves 70 over the old 10
    /// and slows time to 0.1. The rows then press each of three buttons. Restart asks for
    /// loadedLevel 3, which Application.LoadLevel(int) records as "3". The menu button asks for
    /// "Menu". Quit asks for no level and sets Host.Quitted.
    /// </summary>
    [Theory]
    [InlineData(200, 330, "3")]
    [InlineData(200, 450, "Menu")]
    [InlineData(200, 570, null)]
    public void GameOverSavesTheHighScoreSlowsTimeAndOffersRestartMenuAndQuit(float x, float y, string level)
    {
        PlayerPrefs.SetInt("highScore", 10);
        Application.loadedLevel = 3;
        Scene.Make("Health bar", 0, 0, "HB");
        Scene.Add<GameController>();
        Host.Frame();
        GameController.score = 70;
        GameController.gameOver = true;
        Host.Frame();
        Assert.Null(GameObject.FindWithTag("HB"));
        Assert.Equal(70, PlayerPrefs.GetInt("highScore"));
        Assert.Equal(0.1f, Time.timeScale);

        Scene.ClickGui(x, y);
        Assert.Equal(level, Host.LevelAsked);
        Assert.Equal(level == null, Host.Quitted);
        if (level != null)
        {
            Assert.Equal(0, GameController.score);
            Assert.Equal(1, Time.timeScale);
        }
    }

    /// <summary>
    /// Both scripts index their texture array by their value: bar 7 picks textures[7] and 2 lives
    /// pick textures[2].
    /// </summary>
    [Fact]
    public void HealthBarAndLivesShowTheTextureAtTheirValue()
    {
        var textures = Textures(12);
        var bar = Scene.Add<GUITexture>().gameObject.AddComponent<HealthbarScript>();
        bar.HealthBarTexture = textures;
        bar.bar = 7;
        var lives = Scene.Add<GUITexture>().gameObject.AddComponent<GuiLives>();
        lives.livesTexture = textures;
        GameController.lives = 2;
        Host.Frame();
        Assert.Same(textures[7], bar.guiTexture.texture);
        Assert.Same(textures[2], lives.guiTexture.texture);
    }

    /// <summary>
    /// The Menu key held for 0.05 s must pause only once, giving one Pause UI clone and a timeScale
    /// of 0. A click at the centre of the 480 by 800 screen misses the cube and time stays stopped.
    /// A click at (340,500) is 100 px right and up, where the cube at (1,1) stands in these tests,
    /// and it resumes.
    /// </summary>
    [Fact]
    public void HeldMenuKeyPausesOnceAndAClickOnThePauseCubeResumes()
    {
        Scene.Camera();
        Scene.Add<PauseButton>().pauseUI = Scene.Prefab("Pause UI").transform;
        Scene.Make("PauseCube", 1, 1).AddComponent<Collider>();
        Host.KeysHeld.Add(KeyCode.Menu);
        Host.Run(0.05f);
        Host.KeysHeld.Clear();
        Assert.Equal(0, Time.timeScale);
        Assert.Equal(1, Scene.Count("Pause UI(Clone)"));

        Host.Click(240, 400);
        Host.Frame();
        Assert.Equal(0, Time.timeScale);
        Host.Click(340, 500);
        Host.Frame();
        Assert.Equal(1, Time.timeScale);
    }

    /// <summary>
    /// A touch at (150,100) is halfway from the centre to the right edge of the 200-square zone. It
    /// must move the ship 0.5 on x and nothing on y within 0.1 s. Holding the corners for 2 s
    /// pushes the ship to its bounds: x from -3.4 to 3.4, y from -2 to 1.6.
    /// </summary>
    [Fact]
    public void JoystickSteersTheShipWithinItsBounds()
    {
        var pad = Scene.Add<Joystick>();
        pad.zone = new Rect(0, 0, 200, 200);
        var ship = Scene.Add<PlayerContoller>();
        ship.moveTouchPad = pad;
        Host.Frame();
        Host.Touches.Add(new Touch(new Vector2(150, 100), TouchPhase.Stationary));
        Host.Run(0.1f);
        Assert.Equal(0.5f, ship.transform.position.x, 3);
        Assert.Equal(0, ship.transform.position.y, 3);

        Host.Touches[0] = new Touch(new Vector2(0, 0), TouchPhase.Stationary);
        Host.Run(2);
        Assert.Equal(new Vector3(-3.4f, -2, 0), ship.transform.position);
        Host.Touches[0] = new Touch(new Vector2(199, 199), TouchPhase.Stationary);
        Host.Run(2);
        Assert.Equal(new Vector3(3.4f, 1.6f, 0), ship.transform.position);
    }

    [Fact]
    public void TouchOverAColliderPutsTheObjectUnderTheFingerAndDropsThePauseSign()
    {
        Scene.Camera();
        var ship = Scene.Make("Ship");
        var mover = Scene.Add<PlayerMov>(5, -5);
        mover.@object = ship;
        Scene.Make("Pause sign", 0, 0, "Pause");
        Scene.Make("Backdrop", 1, 1).AddComponent<Collider>();
        Host.Touches.Add(new Touch(new Vector2(100, 100), TouchPhase.Began));
        Host.Frame();
        Assert.Equal(new Vector3(1.5f, -2.8f, 0), mover.transform.position);
        Host.Touches[0] = new Touch(new Vector2(340, 500), TouchPhase.Stationary);
        Host.Frame();
        Assert.Equal(Vector3.zero, ship.transform.position);
        Assert.NotNull(GameObject.FindWithTag("Pause"));

        Host.Touches[0] = new Touch(new Vector2(340, 500), TouchPhase.Moved);
        Host.Frame();
        Assert.Equal(new Vector3(1, 1, -0.5f), ship.transform.position);
        Assert.Null(GameObject.FindWithTag("Pause"));
    }

    /// <summary>
    /// The fire pad covers the 100-pixel square at the bottom left, and the gun fires once per
    /// second.
    /// </summary>
    static FireScript Gun()
    {
        var gun = Scene.Add<FireScript>();
        gun.fireTouchPad = Scene.Add<Joystick>();
        gun.fireTouchPad.zone = new Rect(0, 0, 100, 100);
        gun.fireFreq = 1;
        gun.laser = Scene.Prefab("Laser");
        gun.lasersuper = Scene.Prefab("LaserSuper");
        gun.laser1 = Scene.Prefab("Laser1");
        gun.laser2 = Scene.Prefab("Laser2");
        return gun;
    }

    /// <summary>
    /// With no power-up the gun fires one straight Laser. PowerUpLaser fires one LaserSuper,
    /// PowerUpLaserUm three Lasers at -20, 0 and 20, and PowerUpLaserDois one Laser1 plus one
    /// Laser2. No shot may come in 2 s without a touch. A touch in the pad fires at once; the count
    /// holds at 0.95 s and doubles by 1.05 s.
    /// </summary>
    [Theory]
    [InlineData(null, "Laser(Clone)", new[] { 0 })]
    [InlineData("PowerUpLaser", "LaserSuper(Clone)", new[] { 0 })]
    [InlineData("PowerUpLaserUm", "Laser(Clone)", new[] { -20, 0, 20 })]
    [InlineData("PowerUpLaserDois", "Laser1(Clone)", new[] { 0 })]
    public void FirePadShootsOneVolleyOfTheLaserTypeEachFireFreq(string powerUp, string shot, int[] angles)
    {
        var gun = Gun();
        Host.Frame();
        if (powerUp != null)
            gun.GetType().GetMethod(powerUp).Invoke(gun, null);
        Host.Run(2);
        Assert.Empty(Scene.All(shot));
        Host.Touches.Add(new Touch(new Vector2(50, 50), TouchPhase.Stationary));
        Host.Frame();
        // Angles are sorted here, so the order in which the volley's shots spawn does not matter.
        Assert.Equal(angles, Scene.All(shot).Select(Scene.Angle).OrderBy(a => a));
        Assert.Equal(powerUp == "PowerUpLaserDois" ? 1 : 0, Scene.Count("Laser2(Clone)"));
        Host.Run(0.95f);
        Assert.Equal(angles.Length, Scene.Count(shot));
        Host.Run(0.1f);
        Assert.Equal(angles.Length * 2, Scene.Count(shot));
    }

    /// <summary>
    /// Each power-up is taken twice, yet laserType must stay at 1, 2 or 3 rather than add up. It
    /// must hold until 0.1 s before its 7, 4 or 7 seconds end and be 0 by 0.1 s after.
    /// </summary>
    [Theory]
    [InlineData("PowerUpLaser", 1, 7)]
    [InlineData("PowerUpLaserUm", 2, 4)]
    [InlineData("PowerUpLaserDois", 3, 7)]
    public void PowerUpsRaiseTheCappedTypeForTheirTimeThenFallBack(string powerUp, int type, float seconds)
    {
        var gun = Gun();
        Host.Frame();
        gun.GetType().GetMethod(powerUp).Invoke(gun, null);
        gun.GetType().GetMethod(powerUp).Invoke(gun, null);
        Assert.Equal(type, gun.laserType);
        Host.Run(seconds - 0.1f);
        Assert.Equal(type, gun.laserType);
        Host.Run(0.2f);
        Assert.Equal(0, gun.laserType);
    }

    /// <summary>
    /// The health bar prefab carries 120 textures so any bar value up to 119 has one. The player is
    /// tagged Player. One frame runs before the player is returned.
    /// </summary>
    static PlayerCollision Player(int health)
    {
        var bar = Scene.Prefab("Health bar", "HB");
        bar.AddComponent<GUITexture>();
        bar.AddComponent<HealthbarScript>().HealthBarTexture = Textures(120);
        var player = Scene.Add<PlayerCollision>(0, 0, "Player");
        player.gameObject.AddComponent<Collider>();
        player.health = health;
        player.hBarPrefab = bar.transform;
        player.explosion = Scene.Prefab("Explosion").transform;
        player.grandexplosion = Scene.Prefab("Grand explosion").transform;
        player.gameoverUI = Scene.Prefab("Game over").transform;
        player.shield = Scene.Prefab("Shield");
        player.time = Scene.Prefab("Slow time");
        Host.Frame();
        return player;
    }

    /// <summary>
    /// Reads the bar value from the clone of the health bar prefab, found by name.
    /// </summary>
    static int Bar() => ((HealthbarScript)GameObject.Find("Health bar(Clone)").GetComponent(typeof(HealthbarScript))).bar;

    [Theory]
    [InlineData("EnemyLaser")]
    [InlineData("EnemyLaser2")]
    [InlineData("Enemy")]
    public void HitCostsTheShipOneHealth(string tag)
    {
        // A hit from the tagged object costs one health: 5 becomes 4, the bar shows 4 and one
        // explosion appears. EnemyLaser objects must be gone afterwards, while EnemyLaser2 and
        // Enemy objects stay.
        var player = Player(5);
        Scene.Shot(tag);
        // The ship's own Laser in the same frame must not hurt it, so health drops by one, not
        // two.
        Scene.Shot("Laser");
        Host.Frame();
        Assert.Equal(4, player.health);
        Assert.Equal(4, Bar());
        Assert.Equal(1, Scene.Count("Explosion(Clone)"));
        Assert.Equal(tag != "EnemyLaser", GameObject.Find(tag) != null);
    }

    /// <summary>
    /// With 4 lives the last point costs a life, health refills to 11 and play goes on. With 1 life
    /// lives reach 0, health stays 0, the game ends, the object named PlayerCollision is gone and
    /// Game over is cloned. The grand explosion appears in both rows.
    /// </summary>
    [Theory]
    [InlineData(4, 3, 11, false)]
    [InlineData(1, 0, 0, true)]
    public void LastHealthPointCostsALifeOrEndsTheGame(int lives, int livesAfter, int health, bool gameOver)
    {
        GameController.lives = lives;
        var player = Player(1);
        Scene.Shot("EnemyLaser");
        Host.Frame();
        Assert.Equal(livesAfter, GameController.lives);
        Assert.Equal(health, player.health);
        Assert.Equal(gameOver, GameController.gameOver);
        Assert.Equal(gameOver, GameObject.Find("PlayerCollision") == null);
        Assert.Equal(gameOver ? 1 : 0, Scene.Count("Game over(Clone)"));
        Assert.Equal(1, Scene.Count("Grand explosion(Clone)"));
    }

    /// <summary>
    /// The pickup starts at (3,3) with an Enemy there, which must not take it. Moved onto the
    /// player at the origin, it must go and play one sound. HealthCollision raises health from 5 to
    /// 6. The power-ups set laserType to 1, 2 or 3. ShieldCollision sets health to 105 and clones
    /// Shield. bulletimeCollison slows time to 0.3 and clones Slow time.
    /// </summary>
    [Theory]
    [InlineData(typeof(HealthCollision), "HealthSound", 6, 0, 1f)]
    [InlineData(typeof(PowerUp1Collision), "powerUpSound", 5, 1, 1f)]
    [InlineData(typeof(PowerUp2Collision), "powerUpSound", 5, 2, 1f)]
    [InlineData(typeof(PowerUp3Collision), "powerUpSound", 5, 3, 1f)]
    [InlineData(typeof(ShieldCollision), "HealthSound", 105, 0, 1f)]
    [InlineData(typeof(bulletimeCollison), "HealthSound", 5, 0, 0.3f)]
    public void PickupServesOnlyThePlayer(Type script, string soundField, int health, int laserType, float timeScale)
    {
        var player = Player(5);
        var gun = player.gameObject.AddComponent<FireScript>();
        gun.fireTouchPad = Scene.Add<Joystick>();
        var pickup = Scene.Make("Pickup", 3, 3);
        pickup.AddComponent<Collider>();
        var taken = pickup.AddComponent(script);
        Scene.Set(taken, "player", player.gameObject);
        Scene.Set(taken, soundField, Scene.Prefab("Sound"));
        Scene.Shot("Enemy", 3, 3);
        Host.Frame();
        Assert.NotNull(GameObject.Find("Pickup"));

        pickup.transform.position = Vector3.zero;
        Host.Frame();
        Assert.Null(GameObject.Find("Pickup"));
        Assert.Equal(1, Scene.Count("Sound(Clone)"));
        Assert.Equal(health, player.health);
        Assert.Equal(laserType, gun.laserType);
        Assert.Equal(timeScale, Time.timeScale);
        Assert.Equal(script == typeof(ShieldCollision), GameObject.Find("Shield(Clone)") != null);
        Assert.Equal(script == typeof(bulletimeCollison), GameObject.Find("Slow time(Clone)") != null);
    }

    /// <summary>
    /// Both coroutines are started straight on the player. Time stays at 0.3 up to 9.9 s and is
    /// back to 1 by 10.1 s while health is still 105. Five seconds later health and the bar both
    /// read 11.
    /// </summary>
    [Fact]
    public void ShieldAndSlowTimeRunOutOnGameTime()
    {
        var player = Player(5);
        player.StartCoroutine_Auto(player.Shield());
        player.StartCoroutine_Auto(player.bulletime());
        Host.Run(9.9f);
        Assert.Equal(0.3f, Time.timeScale);
        Host.Run(0.2f);
        Assert.Equal(1, Time.timeScale);
        Assert.Equal(105, player.health);
        Host.Run(5);
        Assert.Equal(11, player.health);
        Assert.Equal(11, Bar());
    }

    /// <summary>
    /// Turning 90° about z points the pickup's up axis along -x, so at speed 2 it moves from the
    /// origin to (-2,0) in 1 s. The shield must sit exactly on its target. It must still exist at
    /// 7.9 s and be gone by 8.1 s.
    /// </summary>
    [Fact]
    public void PickupsMoveUpTheirAxisAndShieldsFollowTheirTargetThenGo()
    {
        var pickup = Scene.Add<PowerUpMov>();
        pickup.powerSpeed = 2;
        pickup.transform.rotation = Quaternion.Euler(new Vector3(0, 0, 90));
        var target = Scene.Make("Ship", 1, 2);
        var shield = Scene.Add<ShieldFollow>();
        shield.target = target.transform;
        shield.gameObject.AddComponent<ShieldDestroyer>();
        Host.Run(1);
        Assert.Equal(-2, pickup.transform.position.x, 3);
        Assert.Equal(0, pickup.transform.position.y, 3);
        Assert.Equal(target.transform.position, shield.transform.position);
        Host.Run(6.9f);
        Assert.NotNull(GameObject.Find("ShieldFollow"));
        Host.Run(0.2f);
        Assert.Null(GameObject.Find("ShieldFollow"));
    }
}
