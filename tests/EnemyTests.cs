using System;
using System.Linq;
using UnityEngine;
using Xunit;

// Jobs 17-23: enemies, their shots, kills and waves.
public class EnemyTests
{
    /// <summary>
    /// xUnit makes a new instance for every fact and theory row, so Scene.New runs before each one.
    /// </summary>
    public EnemyTests() => Scene.New();

    /// <summary>
    /// At speed 1 the wiggler falls from 3 to 2.2 in 0.8 s, and its x goes from 0.2 to 0.4 with a
    /// 0.5 wiggle on x. The plain mover falls the same 0.8. The held enemy starts outside at (5,10)
    /// and is expected at (1.1,3.2) after the same 0.8 s, far more travel than speed 1 gives, so
    /// its box sets where it is. Five seconds later it is expected a sixtieth of a unit under 0.5,
    /// not at 0.5.
    /// </summary>
    [Fact]
    public void EnemiesMoveDownWiggleAndHoldTheirBox()
    {
        var wiggler = Scene.Add<Enemy1Movementest>(0.2f, 3);
        wiggler.enemySpeed = 1;
        wiggler.enemyWiggle = new Vector2(0.5f, 0);
        var held = Scene.Add<EnemyMovCollison>(5, 10);
        held.enemySpeed = 1;
        var plain = Scene.Add<EnemyMovNOPP>(0, 3);
        plain.enemySpeed = 1;
        Host.Run(0.8f);
        Assert.Equal(0.4f, wiggler.transform.position.x, 3);
        Assert.Equal(2.2f, wiggler.transform.position.y, 3);
        Assert.Equal(1.1f, held.transform.position.x, 3);
        Assert.Equal(3.2f, held.transform.position.y, 3);
        Assert.Equal(2.2f, plain.transform.position.y, 3);
        Host.Run(5);
        Assert.Equal(0.5f - 1 / 60f, held.transform.position.y, 3);
    }

    /// <summary>
    /// Both rows start the mover at (5,10) with the waypoint at (0,1). The row's (x,y) is the point
    /// the first velocity must be aimed from. For OneWayPoint that point is (1.3,4), not the
    /// mover's own start. After 3 s the mover must have stopped within 0.3 of the waypoint.
    /// </summary>
    [Theory]
    [InlineData(typeof(OneWayPoint), 1.3f, 4f)]
    [InlineData(typeof(OneWayPointEnemy), 5f, 10f)]
    public void WaypointMoverHeadsForItsWaypointAndStopsNearIt(Type script, float x, float y)
    {
        var waypoint = Scene.Make("Waypoint", 0, 1);
        var mover = Scene.Make("Mover", 5, 10);
        var body = mover.AddComponent<Rigidbody>();
        Scene.Set(mover.AddComponent(script), "waypoint", waypoint.transform);
        Host.Frame();
        // For the OneWayPointEnemy row the offset is (-5,-9), of length about 10.296, so at length
        // 10 the expected velocity is about (-4.856,-8.742).
        var heading = (waypoint.transform.position - new Vector3(x, y, 0)).normalized * 10;
        Assert.Equal(heading.x, body.velocity.x, 3);
        Assert.Equal(heading.y, body.velocity.y, 3);
        Host.Run(3);
        Assert.Equal(Vector3.zero, body.velocity);
        Assert.True((waypoint.transform.position - mover.transform.position).magnitude < 0.3f);
    }

    /// <summary>
    /// Each row gives the script, the field that holds its shot prefab, and whether the volley
    /// comes out over time rather than at once. It also lists the volley's z angles in spawn order.
    /// With fireFreq at 5 no shot may exist by 4.9 s. By 4.9 s after the first shot the whole
    /// volley must exist, and 0.3 s more must start the next volley, so the count passes the volley
    /// size.
    /// </summary>
    [Theory]
    [InlineData(typeof(Enemy1Fire), "enemyLaser", false, new[] { 0 })]
    [InlineData(typeof(Enemy2Fire), "enemyLaser", false, new[] { 15, -15 })]
    [InlineData(typeof(Enemy3Fire), "enemyLaser", false, new[] { 25, -25 })]
    [InlineData(typeof(Enemy4laserMov2), "enemyLaser", true, new[] { -15, 0, 15 })]
    [InlineData(typeof(Enemy4LaserMov3), "enemyLaser", true, new[] { 15, 0, -15 })]
    [InlineData(typeof(Boss1Fire), "enemyLaser1", false, new[] { 20, 0, -20, -40, 40 })]
    [InlineData(typeof(Boss1Fire2), "enemy2laser", true, new[] { -20, 0, 20, -40, 40 })]
    [InlineData(typeof(Boss1Fire3), "enemyLaser1", false, new[] { 0 })]
    [InlineData(typeof(Boss1Fire4), "enemyLaser", false, new[] { 35, -35 })]
    [InlineData(typeof(Miniboss1Fire), "enemy2laser", true, new[] { -10, 0, 10, -20, 20, -15, 0, 15, -25, 25, 15, -25, 25 })]
    [InlineData(typeof(Miniboss2Fire), "enemy2laser", true, new[] { -20, 0, 20, -30, 30, -25, 0, 25, -35, 35, 25, -35, 35 })]
    public void EnemyFiresItsVolleyOncePerFireFreq(Type script, string field, bool spaced, int[] angles)
    {
        var gun = Scene.Make("Gun").AddComponent(script);
        Scene.Set(gun, "fireFreq", 5f);
        Scene.Set(gun, field, Scene.Prefab("Shot"));
        Host.Run(4.9f);
        Assert.Equal(0, Scene.Count("Shot(Clone)"));
        // The loop stops on the first frame that holds any shot, so the count just after it tells
        // a spaced volley (one shot) from an all-at-once one. The 60-frame cap ends the loop if
        // nothing fires.
        for (int i = 0; i < 60 && Scene.Count("Shot(Clone)") == 0; i++)
            Host.Frame();
        Assert.Equal(spaced ? 1 : angles.Length, Scene.Count("Shot(Clone)"));
        Host.Run(4.9f);
        // Assert.Equal on sequences compares element by element, so the angles must come out in
        // exactly the listed order.
        Assert.Equal(angles, Scene.All("Shot(Clone)").Select(Scene.Angle));
        Host.Run(0.3f);
        Assert.True(Scene.Count("Shot(Clone)") > angles.Length);
    }

    /// <summary>
    /// Each row gives the shot's z turn, the unit step it must make in 1 s at laserSpeed 1, and the
    /// distance along that step past which it must be gone. Enemy4fire has no turn yet flies along
    /// -x.
    /// </summary>
    [Theory]
    [InlineData(typeof(LaserMovement), 0, 0, 1, 2.6f)]
    [InlineData(typeof(Enemy1LaserMov), 180, 0, -1, 7f)]
    [InlineData(typeof(Enemy4LaserMov), 0, 1, 0, 2f)]
    [InlineData(typeof(Enemy4fire), 0, -1, 0, 2f)]
    public void ShotFliesItsWayAndGoesPastItsLimit(Type script, float turn, float dx, float dy, float reach)
    {
        var shot = Scene.Make("Shot");
        shot.transform.rotation = Quaternion.Euler(new Vector3(0, 0, turn));
        Scene.Set(shot.AddComponent(script), "laserSpeed", 1f);
        Host.Run(1);
        Assert.Equal(dx, shot.transform.position.x, 3);
        Assert.Equal(dy, shot.transform.position.y, 3);
        // At speed 1 the shot starts 0.3 short of its limit, so it is 0.05 short after 0.25 s and
        // 0.05 past after 0.35 s. For Enemy1LaserMov that is 6.95 and 7.05 against 7.
        shot.transform.position = new Vector3(dx, dy, 0) * (reach - 0.3f);
        Host.Run(0.25f);
        Assert.NotNull(GameObject.Find("Shot"));
        Host.Run(0.1f);
        Assert.Null(GameObject.Find("Shot"));
    }

    /// <summary>A foe with its prefab fields wired as the inspector would, those that its script has.</summary>
    static Component Foe(Type script, int health, int points)
    {
        var foe = Scene.Make("Foe");
        foe.AddComponent<Collider>();
        var component = foe.AddComponent(script);
        // Type.GetField gives null for a public field the script lacks, and ?. then skips it. This
        // lets one helper serve every foe script whatever prefab fields it declares.
        void Wire(string field, object value) => script.GetField(field)?.SetValue(component, value);
        Wire("health", health);
        Wire("points", points);
        Wire("explosion", Scene.Prefab("ExplosionCollision").transform);
        Wire("grandexplosion", Scene.Prefab("Big explosion").transform);
        Wire("nextGUI", Scene.Prefab("Next level").transform);
        Wire("bosstime", Scene.Prefab("Boss time").transform);
        Wire("starsmaxgui", Scene.Prefab("Stars max").transform);
        Wire("starsmidgui", Scene.Prefab("Stars mid").transform);
        Wire("starslowgui", Scene.Prefab("Stars low").transform);
        return component;
    }

    /// <summary>Two hits of its laser, after one of the other laser that it ignores.</summary>
    static void TwoHitKill(Type script, string laser, int points)
    {
        // The foe starts at health 2.
        var foe = Foe(script, 2, points);
        // The other laser's tag is Laser2 when the foe's laser is Laser, and Laser otherwise. That
        // hit must leave health at 2.
        Scene.Shot(laser == "Laser" ? "Laser2" : "Laser");
        Host.Frame();
        // GetValue returns a boxed int, so Assert.Equal compares it with 2 as objects through
        // Equals.
        Assert.Equal(2, script.GetField("health").GetValue(foe));
        // The first hit of its own laser takes health to 1. It makes one small explosion and pays
        // nothing yet.
        Scene.Shot(laser);
        Host.Frame();
        Assert.Equal(1, script.GetField("health").GetValue(foe));
        Assert.Equal(1, Scene.Count("ExplosionCollision(Clone)"));
        Assert.Equal(0, GameController.score);
        // The second hit kills: the score becomes the foe's points, one big explosion appears and
        // the foe is gone.
        Scene.Shot(laser);
        Host.Frame();
        Assert.Equal(points, GameController.score);
        Assert.Equal(1, Scene.Count("Big explosion(Clone)"));
        Assert.Null(GameObject.Find("Foe"));
    }

    /// <summary>
    /// All three plain enemies pay 10 points.
    /// </summary>
    [Theory]
    [InlineData(typeof(Enemy1Collision), "Laser")]
    [InlineData(typeof(Enemy1Collision1), "Laser")]
    [InlineData(typeof(EnemySuperLaserCollision), "Laser2")]
    public void EnemyKilledByItsLaserScores(Type script, string laser) => TwoHitKill(script, laser, 10);

    /// <summary>
    /// Minibosses pay 30. The last flag says whether the kill also clones Boss time, which
    /// MiniBossCollision1 must not do.
    /// </summary>
    [Theory]
    [InlineData(typeof(MiniBossCollision), "Laser", true)]
    [InlineData(typeof(MiniBossSuperLaserCollsion), "Laser2", true)]
    [InlineData(typeof(MiniBossCollision1), "Laser", false)]
    public void MinibossKilledByItsLaserScoresAndCallsBossTime(Type script, string laser, bool bossTime)
    {
        TwoHitKill(script, laser, 30);
        Assert.Equal(bossTime ? 1 : 0, Scene.Count("Boss time(Clone)"));
    }

    /// <summary>
    /// Bosses pay 100 and must clone Next level. Stars follow lives: 4 gives max, 3 or 2 give mid
    /// and 1 gives low. BossSuperLaserCollision shows no stars even at 4 lives.
    /// </summary>
    [Theory]
    [InlineData(typeof(Boss1Collision), "Laser", 4, "Stars max")]
    [InlineData(typeof(Boss1Collision), "Laser", 3, "Stars mid")]
    [InlineData(typeof(Boss1Collision), "Laser", 2, "Stars mid")]
    [InlineData(typeof(Boss1Collision), "Laser", 1, "Stars low")]
    [InlineData(typeof(Boss2Collision), "Laser", 4, "Stars max")]
    [InlineData(typeof(Boss2Collision), "Laser", 3, "Stars mid")]
    [InlineData(typeof(Boss2Collision), "Laser", 2, "Stars mid")]
    [InlineData(typeof(Boss2Collision), "Laser", 1, "Stars low")]
    [InlineData(typeof(BossSuperLaserCollision), "Laser2", 4, null)]
    public void BossKillShowsTheNextLevelGuiAndStarsByLives(Type script, string laser, int lives, string stars)
    {
        // Lives are set before the kill because the stars shown depend on them.
        GameController.lives = lives;
        TwoHitKill(script, laser, 100);
        Assert.Equal(1, Scene.Count("Next level(Clone)"));
        foreach (var shown in new[] { "Stars max", "Stars mid", "Stars low" })
            Assert.Equal(shown == stars ? 1 : 0, Scene.Count(shown + "(Clone)"));
    }

    /// <summary>
    /// A spawner must wait before its first spawn and then send defaultSpawnNumber enemies. Once
    /// its counter is put back to zero it must send a larger wave.
    /// </summary>
    [Theory]
    [InlineData(typeof(EnemyAISpawn), "enemyPrefabs")]
    [InlineData(typeof(BossSpawn), "enemyPrefabs")]
    [InlineData(typeof(BossDropPickup), "enemyPrefabs")]
    [InlineData(typeof(HealthSpawnScript), "enemyPrefabs")]
    [InlineData(typeof(MasterSpawn2), "enemyPrefabs")]
    [InlineData(typeof(MasterSpawnScript), "enemyPrefabs")]
    [InlineData(typeof(PickUpSpawn), "powerupPrefabs")]
    public void SpawnerSendsItsWaveOneAtATimeAndABiggerOneOnceTheCounterReadsZero(Type script, string prefabs)
    {
        // GetValue(null) and SetValue(null, ...) work because enemyCounter is static. It is shared
        // by every instance and keeps its value from test to test, so it is zeroed first.
        var counter = script.GetField("enemyCounter");
        counter.SetValue(null, 0);
        var spawner = Scene.Make("Spawner").AddComponent(script);
        Scene.Set(spawner, "spawnPoints", new[] { Scene.Make("Spawn point", 0, 3).transform });
        Scene.Set(spawner, prefabs, new[] { Scene.Prefab("Enemy") });
        Scene.Set(spawner, "yieldTimeMin", 1);
        Scene.Set(spawner, "yieldTimeMax", 2);
        Scene.Set(spawner, "spawnXOffsetMin", 1);
        Scene.Set(spawner, "spawnXOffsetMax", 2);
        Scene.Set(spawner, "defaultSpawnNumber", 2);
        Host.Run(0.9f);
        Assert.Equal(0, Scene.Count("Enemy(Clone)"));
        Host.Run(0.2f);
        // The first enemy must appear between 0.9 s and 1.1 s, in line with yieldTimeMin 1. It
        // stands at the spawn point (0,3) moved by spawnXOffsetMin 1 on x.
        Assert.Equal(new Vector3(1, 3, 0), GameObject.Find("Enemy(Clone)").transform.position);
        Host.Run(11);
        // Eleven more seconds add nothing past defaultSpawnNumber 2, and the counter reads 2.
        Assert.Equal(2, Scene.Count("Enemy(Clone)"));
        Assert.Equal(2, counter.GetValue(null));

        counter.SetValue(null, 0);
        // After the counter is zeroed, 7.5 s bring 7 more enemies (9 in all) and the counter reads
        // 7.
        Host.Run(7.5f);
        Assert.Equal(9, Scene.Count("Enemy(Clone)"));
        Assert.Equal(7, counter.GetValue(null));
    }
}
