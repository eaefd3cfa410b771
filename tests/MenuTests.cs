/*
 * Checks the menu screens and saved progress: the main menu's high score, ad calls and buttons,
 * the level select's locks and clicks, the scripts that save a finished level and load the next
 * after a wait, unlock zones, menu returns, clearing prefs and the store button. Results are read
 * from the lines Host prints, the level asked for and PlayerPrefs.
 */
using System;
using UnityEngine;
using Xunit;

// Jobs 1-7: menus and progress.
public class MenuTests
{
    public MenuTests() => Scene.New();

    // Where rects overlap, the button drawn first takes the press.
    [Theory]
    [InlineData(215, 415, "LoadLevel Menu_Missions")]
    [InlineData(210, 570, "LoadLevel credits")]
    [InlineData(280, 485, "OpenURL http://list.")]
    [InlineData(150, 440, "OpenURL http://list.")]
    [InlineData(420, 555, "OpenURL http://play.google.com/store/apps/details?id=")]
    [InlineData(195, 600, "Ad SDK: ShowFullScreenAdCs gameexit", "Quit")]
    public void MainMenuShowsHighScoreStartsAdsAndAnswersButtons(float x, float y, params string[] lines)
    {
        // With a saved high score of 120 on Android, the first frame must set the label to "High
        // Score: 120" and print exactly one ad start line.
        PlayerPrefs.SetInt("highScore", 120);
        Application.platform = RuntimePlatform.Android;
        var menu = Scene.Make("Menu");
        var label = menu.AddComponent<TextMesh>();
        menu.AddComponent<MenuController>().highscore = label;
        Host.Frame();
        Assert.Equal("High Score: 120", label.text);
        Assert.Equal(new[] { "Ad SDK: InitAdunionInsCs" }, Host.Lines);

        // Lines are cleared so only what the click prints is counted.
        Host.Lines.Clear();
        Scene.ClickGui(x, y);
        Assert.Equal(lines.Length, Host.Lines.Count);
        // Each expected line is matched as the start of the printed line at the same index, so a
        // printed line may run on past the row's text. The exit button must print an ad line and
        // then Quit.
        Assert.All(lines, (line, i) => Assert.StartsWith(line, Host.Lines[i]));
    }

    /// <summary>
    /// Without setting the platform, the menu must print no ad line.
    /// </summary>
    [Fact]
    public void MainMenuOffAndroidStartsNoAds()
    {
        Scene.Make("Menu").AddComponent<MenuController>().highscore = Scene.Add<TextMesh>();
        Host.Frame();
        Assert.DoesNotContain(Host.Lines, l => l.StartsWith("Ad SDK"));
    }

    /// <summary>
    /// Level n's collider stands at x = n*0.2 - 1.6: level 1 at -1.4, level 8 at 0, level 15 at
    /// 1.4. Each is 0.1 wide, so neighbours 0.2 apart never overlap.
    /// </summary>
    static MenuLevelLock LevelSelect()
    {
        Scene.Camera();
        var select = Scene.Add<MenuLevelLock>();
        for (int n = 1; n <= 15; n++)
        {
            Scene.Set(select, $"level{n}Unlocked", Scene.Add<GUITexture>());
            Scene.Set(select, $"level{n}Locked", Scene.Add<GUITexture>());
            var collider = Scene.Make($"Level{n}Collider", n * 0.2f - 1.6f, 0);
            collider.AddComponent<Collider>().size = new Vector3(0.1f, 0.1f, 0.1f);
            Scene.Set(select, $"level{n}Collider", collider);
        }
        return select;
    }

    /// <summary>
    /// A level counts as unlocked only with its unlocked texture on, its locked texture off and its
    /// collider active.
    /// </summary>
    static bool Unlocked(MenuLevelLock select, int n) =>
        ((GUITexture)select.GetType().GetField($"level{n}Unlocked").GetValue(select)).enabled
        && !((GUITexture)select.GetType().GetField($"level{n}Locked").GetValue(select)).enabled
        && ((GameObject)select.GetType().GetField($"level{n}Collider").GetValue(select)).active;

    /// <summary>Clicks on where level n's collider stands, in screen pixels.</summary>
    static void ClickLevel(int n)
    {
        // One world unit is 100 px from the screen centre here. Level 3 at x -1 is clicked at
        // (140,400).
        Host.Click(Screen.width / 2f + (n * 0.2f - 1.6f) * 100, Screen.height / 2f);
        Host.Frame();
    }

    /// <summary>
    /// Saved levels 1 and 2 unlock levels 1 to 3, one past each finished level, while level 4 stays
    /// locked.
    /// </summary>
    [Fact]
    public void LevelSelectUnlocksReachedLevelsAndLoadsTheClickedOne()
    {
        PlayerPrefs.SetInt("SavedLevel1", 1);
        PlayerPrefs.SetInt("SavedLevel2", 2);
        var select = LevelSelect();
        Host.Frame();
        Assert.True(Unlocked(select, 1) && Unlocked(select, 2) && Unlocked(select, 3));
        Assert.False(Unlocked(select, 4));
        ClickLevel(3);
        Assert.Equal("level3", Host.LevelAsked);
    }

    /// <summary>
    /// With nothing saved only level 1 opens, and a click on locked level 2 asks for nothing.
    /// </summary>
    [Fact]
    public void LevelSelectWithNothingSavedUnlocksLevel1OnlyAndIgnoresLockedClicks()
    {
        var select = LevelSelect();
        Host.Frame();
        Assert.True(Unlocked(select, 1));
        for (int n = 2; n <= 15; n++)
            Assert.False(Unlocked(select, n));
        ClickLevel(2);
        Assert.Null(Host.LevelAsked);
        ClickLevel(1);
        Assert.Equal("level1", Host.LevelAsked);
    }

    /// <summary>
    /// Each script saves SavedLevel n as n on its first frame, prints the save and asks for the
    /// next scene after 12 s. Nextlvlfinal has level 0: it prints nothing, waits 10 s, and its
    /// check passes because PlayerPrefs.GetInt gives 0 for a missing key.
    /// </summary>
    [Theory]
    [InlineData(typeof(Nextlvl), 1, "level2")]
    [InlineData(typeof(Nextlvl2), 2, "level3")]
    [InlineData(typeof(Nextlvl3), 3, "level4")]
    [InlineData(typeof(Nextlvl4), 4, "level5")]
    [InlineData(typeof(Nextlvl5), 5, "level6")]
    [InlineData(typeof(Nextlvl6), 6, "level7")]
    [InlineData(typeof(Nextlvl7), 7, "level8")]
    [InlineData(typeof(Nextlvl8), 8, "level9")]
    [InlineData(typeof(Nextlvl9), 9, "level10")]
    [InlineData(typeof(Nextlvl10), 10, "level11")]
    [InlineData(typeof(Nextlvl11), 11, "level12")]
    [InlineData(typeof(Nextlvl12), 12, "level13")]
    [InlineData(typeof(Nextlvl13), 13, "level14")]
    [InlineData(typeof(Nextlvl14), 14, "level15")]
    [InlineData(typeof(Nextlvl15), 15, "finalcredits")]
    [InlineData(typeof(Nextlvlfinal), 0, "finalcredits")]
    public void FinishedLevelSavesItThenLoadsTheNext(Type script, int level, string next)
    {
        Scene.Make("Next").AddComponent(script);
        Host.Frame();
        Assert.Equal(level, PlayerPrefs.GetInt($"SavedLevel{level}"));
        Assert.Equal(level > 0, Host.Lines.Contains($"SavedLevel = {level}"));
        float wait = level > 0 ? 12 : 10;
        Host.Run(wait - 0.1f);
        Assert.Null(Host.LevelAsked);
        Host.Run(0.2f);
        Assert.Equal(next, Host.LevelAsked);
    }

    /// <summary>
    /// With time stopped, 30 s pass without a load, and 12 s after time resumes level4 is asked
    /// for.
    /// </summary>
    [Fact]
    public void PausedTimeHoldsTheTimedLoad()
    {
        Scene.Make("Next").AddComponent<Nextlvl3>();
        Host.Frame();
        Time.timeScale = 0;
        Host.Run(30);
        Assert.Null(Host.LevelAsked);
        Time.timeScale = 1;
        Host.Run(12);
        Assert.Equal("level4", Host.LevelAsked);
    }

    /// <summary>
    /// An Enemy in the zone must save nothing and load nothing even after 6 s. The Player saves
    /// SavedLevel n and prints it. It must ask for MainMenu between 4.9 s and 5.1 s later.
    /// </summary>
    [Theory]
    [InlineData(typeof(Level1_Unlocker), 1)]
    [InlineData(typeof(Level2_Unlocker), 2)]
    [InlineData(typeof(Level3_Unlocker), 3)]
    [InlineData(typeof(Level4_Unlocker), 4)]
    [InlineData(typeof(Level5_Unlocker), 5)]
    [InlineData(typeof(Level6_Unlocker), 6)]
    [InlineData(typeof(Level7_Unlocker), 7)]
    [InlineData(typeof(Level8_Unlocker), 8)]
    [InlineData(typeof(Level9_Unlocker), 9)]
    public void UnlockZoneSavesTheLevelForThePlayerOnly(Type script, int level)
    {
        var zone = Scene.Make("Zone");
        zone.AddComponent<Collider>();
        zone.AddComponent(script);
        Scene.Shot("Enemy");
        Host.Run(6);
        Assert.Equal(0, PlayerPrefs.GetInt($"SavedLevel{level}"));
        Assert.Null(Host.LevelAsked);

        Scene.Shot("Player");
        Host.Frame();
        Assert.Equal(level, PlayerPrefs.GetInt($"SavedLevel{level}"));
        Assert.Contains($"SavedLevel = {level}", Host.Lines);
        Host.Run(4.9f);
        Assert.Null(Host.LevelAsked);
        Host.Run(0.2f);
        Assert.Equal("MainMenu", Host.LevelAsked);
    }

    /// <summary>
    /// Timed rows load after their wait. Creditsfinal asks for "menu" in lower case after 11 s.
    /// Rows with 0 wait load nothing in 1 s and ask for "Menu" once Escape is held.
    /// </summary>
    [Theory]
    [InlineData(typeof(Creditsfinal), 11f, "menu")]
    [InlineData(typeof(ReturnMenu), 3.5f, "Menu")]
    [InlineData(typeof(MenuReturn), 0f, "Menu")]
    [InlineData(typeof(Menureturncredits), 0f, "Menu")]
    public void LeavingAScreenLoadsTheMenu(Type script, float wait, string menu)
    {
        Scene.Make("Screen").AddComponent(script);
        Host.Run(wait > 0 ? wait - 0.1f : 1);
        Assert.Null(Host.LevelAsked);
        if (wait == 0)
            Host.KeysHeld.Add(KeyCode.Escape);
        Host.Run(0.2f);
        Assert.Equal(menu, Host.LevelAsked);
    }

    /// <summary>
    /// Both saved values must be 0 after the first frame.
    /// </summary>
    [Fact]
    public void DeleteAllPrefsClearsSavedValues()
    {
        PlayerPrefs.SetInt("SavedLevel4", 4);
        PlayerPrefs.SetInt("highScore", 90);
        Scene.Add<DeleteAllPrefs>();
        Host.Frame();
        Assert.Equal(0, PlayerPrefs.GetInt("SavedLevel4") + PlayerPrefs.GetInt("highScore"));
    }

    /// <summary>
    /// A click at (100,300) must open nothing. One at (200,300) must open the store page.
    /// </summary>
    [Fact]
    public void FullVersionButtonOpensTheStore()
    {
        Scene.Add<FullVersionLINK>();
        Scene.ClickGui(100, 300);
        Assert.DoesNotContain(Host.Lines, l => l.StartsWith("OpenURL"));
        Scene.ClickGui(200, 300);
        Assert.Contains(Host.Lines, l => l.StartsWith("OpenURL https://play.google.com/store/apps/details?id="));
    }
}
