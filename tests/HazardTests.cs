/*
 * Checks the hazard scripts: what each removes when touched, whether it restarts the level, and
 * the countdown that restarts it at zero.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class HazardTests : GameTest
{
    [Fact]
    public void AHazardNearlyFreezesTimeThenRestartsTheLevel()
    {
        GameObject hazard = Make();
        Add<Destroy1>(hazard);
        On(hazard);
        GameObject player = On(Make("Player"));

        Touch(hazard, player);

        // The hit sets timeScale to 0.01 at once. The player must survive 0.5 s of steps and be
        // gone by 1.1 s, and the reload must bring timeScale back to 1.
        Assert.Equal(0.01f, Time.timeScale);
        Run(0.5f);
        Assert.False(player == null);
        Run(0.6f);
        Assert.True(player == null);
        Assert.Equal("Level1", SceneName);
        Assert.Equal(1f, Time.timeScale);
    }

    [Fact]
    public void OthersAreRemovedWithoutARestartAndThePlayerRestartsAtOnce()
    {
        GameObject hazard = Make();
        Add<AudioSource>(hazard, a => a.clip = new AudioClip("crash", 1f));
        Add<Destroywithsound>(hazard);
        On(hazard);
        GameObject rock = On(Make("others"));
        GameObject player = On(Make("Player"));

        // An "others" object is removed but the player stays, so no restart took place.
        Touch(hazard, rock);
        Run(0.02f);
        Assert.True(rock == null);
        Assert.False(player == null);

        Touch(hazard, player);
        Assert.True(hazard.GetComponent<AudioSource>().isPlaying);
        Run(0.02f);
        Assert.True(player == null);
    }

    [Fact]
    public void APlatformDestroyerRemovesWhateverEnters()
    {
        GameObject platform = Make();
        Add<DestroyPlatform1>(platform);
        On(platform);
        GameObject player = On(Make("Player"));

        Touch(platform, player);
        Run(0.02f);

        Assert.True(player == null);
        Assert.False(platform == null);
    }

    [Fact]
    public void TheCountdownShowsTheSecondsLeftAndRestartsTheLevelAtZero()
    {
        GameObject clock = Make();
        Text text = Add<Text>(clock);
        Add<Countdown>(clock, c => c.text = text);
        On(clock);

        Run(10f);
        // After 10 s the text reads 290, which fits 300 - 10. The clock must still exist at 299.9
        // s and be gone by 300.1 s, when the level reloads.
        Assert.Equal("290", text.text);
        Run(289.9f);
        Assert.False(clock == null);
        Run(0.2f);
        Assert.True(clock == null);
    }
}
