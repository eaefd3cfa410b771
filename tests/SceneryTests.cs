/*
 * Checks that timed scripts remove their object on schedule, that scenery scripts scroll, turn,
 * ease and draw waypoint icons, and that ad scripts and ad test buttons reach the SDK only on
 * Android. Each test starts from a fresh scene, adds components through Scene, advances Host
 * frames or time, then checks which objects exist, their transforms or the logged Host.Lines.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

// Jobs 24-26: timed removal, scenery and ads.
public class SceneryTests
{
    /// <summary>
    /// xUnit makes a new instance for every test, so this resets engine and static game state
    /// before each one.
    /// </summary>
    public SceneryTests() => Scene.New();

    [Theory]
    [InlineData(typeof(DestroyGUI), 8f)]
    [InlineData(typeof(DestroyGUI1), 7f)]
    [InlineData(typeof(DestroyGuiLevel), 2f)]
    [InlineData(typeof(DestroyHelp), 2f)]
    [InlineData(typeof(DestroyLaserTrack), 10f)]
    [InlineData(typeof(LaserTrack2), 3.3f)]
    public void TimedObjectGoesAfterItsSeconds(Type script, float seconds)
    {
        Scene.Make("Timed").AddComponent(script);
        // Runs to just short of the lifetime, then 0.1 s past it; for 8 s the object is still
        // there at 7.95 s and gone at 8.05 s.
        Host.Run(seconds - 0.05f);
        Assert.NotNull(GameObject.Find("Timed"));
        Host.Run(0.1f);
        Assert.Null(GameObject.Find("Timed"));
    }

    [Fact]
    public void SceneryScrollsTurnsEasesAndMarksWaypoints()
    {
        var backdrop = Scene.Add<Renderer>().gameObject.AddComponent<Backgroundscroll>();
        backdrop.scrollspeed = 0.5f;
        var planet = Scene.Add<RotationPlanet>();
        planet.speed = 90;
        var follower = Scene.Add<teste>();
        follower.target = Scene.Make("Target", 2, 3).transform;
        Scene.Add<WayPoint>(4, 5);
        Host.Frame();
        Assert.Equal(3 * 0.3f / 60, follower.transform.position.x, 5);
        Assert.Equal(4 * 0.3f / 60, follower.transform.position.y, 5);
        Host.Run(1);
        Assert.Equal(Time.time * 0.5f, backdrop.renderer.material.GetTextureOffset("_MainTex").y);
        // At 90 degrees a second for one second, the right axis must have turned a quarter turn
        // onto z, to one decimal place.
        var turned = planet.transform.rotation * Vector3.right;
        Assert.Equal(0, turned.x, 1);
        Assert.Equal(1, turned.z, 1);
        Host.DrawGizmos();
        // The single WayPoint draws one icon, at its own position.
        Assert.Equal(new[] { (new Vector3(4, 5, 0), "waypoint.png") }, Host.Icons);
    }

    [Theory]
    [InlineData(typeof(AD_BANNER), new[] { "InitAdunionInsCs", "CloseBannerAdCs", "ShowBannerAdCs 7" })]
    [InlineData(typeof(AD_EACH_LEVEL), new[] { "InitAdunionInsCs", "ShowFullScreenAdCs gamedefault" })]
    [InlineData(typeof(AD_ENTER_GAME), new[] { "InitAdunionInsCs", "ShowFullScreenAdCs gamestart" })]
    public void AdScriptCallsTheSdkOnAndroidOnly(Type script, string[] calls)
    {
        Scene.Make("Ads").AddComponent(script);
        Host.Frame();
        // Off Android nothing is logged; Scene.New then gives the Android run an empty log and
        // scene.
        Assert.Empty(Host.Lines);
        Scene.New();
        Application.platform = RuntimePlatform.Android;
        Scene.Make("Ads").AddComponent(script);
        Host.Frame();
        Assert.Equal(calls.Select(c => "Ad SDK: " + c), Host.Lines);
    }

    [Theory]
    [InlineData(0, "ShowFullScreenAdCs gamestart")]
    [InlineData(1, "ShowFullScreenAdCs gamepause")]
    [InlineData(2, "ShowFullScreenAdCs gameexit")]
    [InlineData(3, "ShowFullScreenAdCs gamegift")]
    [InlineData(4, "ShowFullScreenAdCs gamedefault")]
    [InlineData(5, "ShowBannerAdCs 6")]
    [InlineData(6, "CloseBannerAdCs")]
    public void AdTestButtonCallsItsPlacementOnAndroidOnly(int button, string call)
    {
        Scene.Add<AdunionUnityJs>();
        // Buttons stand 90 GUI units apart from y 40, counted from the top, so button 2 is clicked
        // at (10, 220).
        Scene.ClickGui(10, 90 * button + 40);
        Assert.Empty(Host.Lines);
        Application.platform = RuntimePlatform.Android;
        Scene.ClickGui(10, 90 * button + 40);
        Assert.Equal(new[] { "Ad SDK: " + call }, Host.Lines);
    }
}
