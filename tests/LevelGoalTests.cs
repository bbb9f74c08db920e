using UnityEngine;
using Xunit;

public class LevelGoalTests : GameTest
{
    static void Master(int score) => Add<gameMaster>(On(Make("GameMaster")), g => g.score = score);

    static GameObject Goal<T>() where T : Component, new()
    {
        GameObject point = On(Make("Untagged", 0, 5));
        GameObject goal = Make();
        Add<Moving>(goal, m => { m.Waypoints = new[] { point.transform }; m.enabled = false; });
        Add<T>(goal);
        return On(goal);
    }

    [Fact]
    public void ReachingTheGoalSavesTheUnlockAndBestScoreThenLoadsTheMenu()
    {
        PlayerPrefs.SetInt("Level1_score", 2);
        Master(5);
        GameObject goal = Goal<LevelChange1001>();
        GameObject player = On(Make("Player"));
        Run(0.1f);

        Touch(goal, player);

        Assert.Equal(1, PlayerPrefs.GetInt("Level2"));
        Assert.Equal(5, PlayerPrefs.GetInt("Level1_score"));
        Assert.False(player.activeSelf);
        Assert.True(goal.GetComponent<Moving>().enabled);
        Run(0.9f);
        Assert.Equal("Level1", SceneName);
        Run(0.2f);
        Assert.Equal("Main", SceneName);
    }

    [Fact]
    public void FromLevelElevenALowerScoreKeepsTheSavedBest()
    {
        PlayerPrefs.SetInt("Level11_score", 7);
        Master(4);
        GameObject goal = Goal<LevelChange11>();
        GameObject player = On(Make("Player"));
        Run(0.1f);

        Touch(goal, player);

        Assert.Equal(7, PlayerPrefs.GetInt("Level11_score"));
        Assert.Equal(1, PlayerPrefs.GetInt("Level12"));
    }

    [Fact]
    public void TheWorldsLastEarlyLevelSavesAnyScoreForAnyContactAndLoadsTheEnding()
    {
        PlayerPrefs.SetInt("Level10_score", 9);
        Master(4);
        GameObject goal = Goal<LevelChange10>();
        GameObject rock = On(Make("others"));
        Run(0.1f);

        Touch(goal, rock);

        Assert.Equal(4, PlayerPrefs.GetInt("Level10_score"));
        Assert.Equal(1, PlayerPrefs.GetInt("Level11"));
        Assert.False(rock.activeSelf);
        Assert.False(goal.GetComponent<Moving>().enabled);
        Run(1.1f);
        Assert.Equal("Loppu1", SceneName);
    }
}
