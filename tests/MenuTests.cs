/*
 * Drives menu buttons and exit triggers through their timed scene changes, checking the scene
 * name, Time.timeScale and PlayerPrefs as time advances with Run. Each test builds objects with
 * Make and Add, calls a button method or raises contacts with Touch, then asserts before and after
 * a deadline, so a load that comes too early or too late fails. Leave holds the shared exit
 * pattern: a non-player contact changes nothing, while a Player contact hides the player, changes
 * timeScale and later loads the scene with timeScale back at 1.
 */
using UnityEngine;
using Xunit;

public class MenuTests : GameTest
{
    /// <summary>
    /// Builds a component of type T on a fresh object so a test can call its button method
    /// directly.
    /// </summary>
    static T Button<T>() where T : Component, new() => Add<T>(On(Make()));

    [Fact]
    public void AWorldMenuButtonLoadsItsWorldAfterAFifthOfASecond()
    {
        Button<MainMenu3>().Menu();

        // The two checks bracket the load: at 0.15 s the scene must still be Level1, and by 0.25 s
        // it must be Main3.
        Run(0.15f);
        Assert.Equal("Level1", SceneName);
        Run(0.1f);
        Assert.Equal("Main3", SceneName);
    }

    [Fact]
    public void LevelButtonsAndSceneButtonsLoadTheirScenes()
    {
        LevelButtoni level = Button<LevelButtoni>();
        level.where = "Level7";
        level.Change();
        Run(0.02f);
        Assert.Equal("Level7", SceneName);

        ChangeLevelButton change = Button<ChangeLevelButton>();
        change.where = "Level8";
        // waittimus counts seconds here: with 2, the scene is still Level7 at 1.9 s and Level8 by
        // 2.1 s.
        change.waittimus = 2;
        change.Change();
        Run(1.9f);
        Assert.Equal("Level7", SceneName);
        Run(0.2f);
        Assert.Equal("Level8", SceneName);

        // LevelChangeSkip4 and Videoscene1 need no fields set and load Level5 and MainMenu within
        // one short wait.
        Button<LevelChangeSkip4>().Skip();
        Run(0.02f);
        Assert.Equal("Level5", SceneName);
        Button<Videoscene1>().Menumain();
        Run(0.02f);
        Assert.Equal("MainMenu", SceneName);
    }

    [Fact]
    public void TheFirstSkipUnlocksLevelThreeAndClearsTheScoresInSlowMotion()
    {
        PlayerPrefs.SetInt("Level2_score", 40);
        PlayerPrefs.SetInt("HighScore", 40);

        Button<LevelChangeSkip>().Skip();

        // Skip changes timeScale to 0.1 at once, before any time has passed.
        Assert.Equal(0.1f, Time.timeScale);
        Run(0.9f);
        Assert.Equal("Level1", SceneName);
        Run(0.2f);
        Assert.Equal("Main", SceneName);
        Assert.Equal(1, PlayerPrefs.GetInt("Level3"));
        // The -1 defaults make a removed key fail these checks, so both scores must be stored as
        // 0.
        Assert.Equal(0, PlayerPrefs.GetInt("Level2_score", -1));
        Assert.Equal(0, PlayerPrefs.GetInt("HighScore", -1));
        Assert.Equal(1f, Time.timeScale);
    }

    [Fact]
    public void ExitTriggersHideThePlayerLeaveTheSceneAndRestoreTheTimeScale()
    {
        GameObject part = On(Make());
        GameObject exit = Make();
        // Moving starts disabled with part as its only waypoint, so the later enabled check shows
        // the exit switched it on.
        Add<Moving>(exit, m => { m.Waypoints = new[] { part.transform }; m.enabled = false; });
        Add<Mainchange>(exit, m => { m.part = part; m.where = "Main4"; });
        On(exit);
        GameObject player = On(Make("Player"));

        // A contact from an object tagged others must leave part visible and timeScale at 1.
        Touch(exit, On(Make("others")));
        Assert.True(part.activeSelf);
        Assert.Equal(1f, Time.timeScale);
        Touch(exit, player);

        Assert.False(player.activeSelf);
        Assert.False(part.activeSelf);
        Assert.True(exit.GetComponent<Moving>().enabled);
        // The Player contact raises timeScale to 1.5; the load lands between 0.6 and 0.7 s of Run,
        // and timeScale is 1 again afterwards.
        Assert.Equal(1.5f, Time.timeScale);
        Run(0.6f);
        Assert.Equal("Level1", SceneName);
        Run(0.1f);
        Assert.Equal("Main4", SceneName);
        Assert.Equal(1f, Time.timeScale);

        Leave<Mainmenuchange>(Make(), "MainMenu", 0.2f, 1.1f);
        Leave<Alkuchange>(Make(), "Alku 1", 0.2f, 0.6f);
        GameObject back = Make();
        // MainMenutrigger gets an object that already carries a disabled Moving, the same setup
        // the Mainchange exit used.
        Add<Moving>(back, m => { m.Waypoints = new[] { back.transform }; m.enabled = false; });
        Leave<MainMenutrigger>(back, "Main", 0.1f, 4.1f);
    }

    /// <summary>
    /// Unlike the world-button test, this checks only the state after seconds, not before it.
    /// </summary>
    static void Leave<T>(GameObject exit, string scene, float slow, float seconds) where T : Component, new()
    {
        Add<T>(exit);
        On(exit);
        GameObject rock = On(Make("others")), player = On(Make("Player"));

        Touch(exit, rock);
        Assert.True(rock.activeSelf);
        Assert.Equal(1f, Time.timeScale);
        Touch(exit, player);
        Assert.False(player.activeSelf);
        Assert.Equal(slow, Time.timeScale);
        Run(seconds);
        Assert.Equal(scene, SceneName);
        Assert.Equal(1f, Time.timeScale);
    }
}
