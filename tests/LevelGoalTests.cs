/*
 * Checks the level goals: a LevelChange component next to a disabled Moving with one waypoint,
 * when touched by the player, must unlock the next level, keep the higher score, hide the player,
 * start the Moving and load the right scene.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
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

    public static TheoryData<Type> Goals =>
        new TheoryData<Type>(typeof(gameMaster).Assembly.GetTypes().Where(t => Regex.IsMatch(t.Name, @"^LevelChange\d+$")));

    [Theory]
    [MemberData(nameof(Goals))]
    public void OnlyThePlayerClearsAGoalAndALowerScoreKeepsTheSavedBest(Type type)
    {
        // The number mod 1000 is the level, so LevelChange1001 gives 1.
        int level = int.Parse(type.Name.Substring("LevelChange".Length)) % 1000;
        PlayerPrefs.SetInt($"Level{level}_score", 7);
        Master(4);
        // Goal<T> needs a type known at compile time, so reflection builds it for the runtime
        // Type.
        GameObject goal = (GameObject)typeof(LevelGoalTests).GetMethod(nameof(Goal), BindingFlags.NonPublic | BindingFlags.Static)
            .MakeGenericMethod(type).Invoke(null, null);
        GameObject rock = On(Make("others")), player = On(Make("Player"));
        Run(0.1f);

        Touch(goal, rock);
        Run(1.1f);
        Assert.True(rock.activeSelf);
        // A missing key reads 0, so the next level stays locked after the rock's touch.
        Assert.Equal(0, PlayerPrefs.GetInt($"Level{level + 1}"));
        Assert.Equal("Level1", SceneName);

        Touch(goal, player);
        Assert.Equal(7, PlayerPrefs.GetInt($"Level{level}_score"));
        Assert.False(player.activeSelf);
        Assert.True(goal.GetComponent<Moving>().enabled);
        Run(1.1f);
        // There are ten levels per world. Level 10 gives world 1 and Loppu1, level 1 gives Main,
        // and level 23 gives world 3 and Main3.
        int world = (level - 1) / 10 + 1;
        Assert.Equal(level % 10 == 0 ? $"Loppu{world}" : world == 1 ? "Main" : $"Main{world}", SceneName);
    }
}
