/*
 * Checks the player's coin pickups: scoring through gameMaster and its HUD text, two sound
 * scripts, growth per coin, and a particle taken from an ObjectPooling pool at the coin's spot.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class CoinTests : GameTest
{
    [Fact]
    public void ACoinCountsOnceShowsTheScoreAndPlaysTheCoinSound()
    {
        GameObject master = Make("GameMaster");
        Text hud = Add<Text>(master);
        gameMaster gm = Add<gameMaster>(master, g => g.pointsText = hud);
        On(master);
        GameObject player = Make("Player");
        AudioSource audio = Add<AudioSource>(player, a => a.clip = new AudioClip("coin", 0.5f));
        Add<CoinSound1>(player);
        On(player);
        GameObject coin = On(Make("coin"));
        Run(0.05f);

        // The second touch of the same coin must not score again; a score of 1 and the text "1"
        // show it counted once.
        Touch(player, coin);
        Touch(player, coin);

        Assert.Equal(1, gm.score);
        Assert.Equal("1", hud.text);
        Assert.True(audio.isPlaying);
        Assert.False(coin.activeSelf);
    }

    [Fact]
    public void ACoinPlaysAOneShotAndGrowsThePlayerPerCoin()
    {
        GameObject player = Make("Player");
        AudioSource audio = Add<AudioSource>(player);
        Add<CoinSound>(player, c => c.CoinSFX = new AudioClip("ding", 0.3f));
        Add<Grow>(player);
        On(player);
        Run(0.05f);

        Touch(player, On(Make("coin")));
        Touch(player, On(Make("coin")));

        Assert.True(audio.isPlaying);
        // Two coins give 1.21, checked to three decimals, which fits a growth factor of 1.1 per
        // coin: 1 × 1.1 × 1.1.
        Assert.Equal(1.21f, player.transform.localScale.x, 3);
    }

    [Fact]
    public void APooledParticleShowsAtTheCoinAndNoneWhenThePoolIsUsedUp()
    {
        GameObject spark = Engine.Prefab("spark");
        // The pool holds one spark. The first coin, at (3, 4), takes it and the second, at (8, 8),
        // finds none, so the spark must stay at (3, 4).
        Add<ObjectPooling>(On(Make()), p => { p.objectToPool = spark; p.amountToPool = 1; });
        GameObject player = Make("Player");
        Add<CoinParticle>(player);
        On(player);
        Run(0.05f);

        Touch(player, On(Make("coin", 3, 4)));
        Touch(player, On(Make("coin", 8, 8)));

        GameObject particle = ObjectPooling.SharedInstance.pooledObjects[0];
        Assert.True(particle.activeSelf);
        Assert.Equal(new Vector3(3, 4, 0), particle.transform.position);
    }
}
