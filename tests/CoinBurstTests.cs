/*
 * Checks the coin openers: each spawner pairs a disabled Spawner2 holding a tagged coin prefab
 * with the opener under test, and only a touch by that opener's tag may enable it.
 */
using UnityEngine;
using Xunit;

public class CoinBurstTests : GameTest
{
    static GameObject Spawner<T>() where T : Component, new()
    {
        GameObject coin = Engine.Prefab("coin");
        coin.tag = "coin";
        GameObject spawner = Make();
        // Spawner2 starts disabled so coins appear only once the opener enables it; tagging the
        // prefab lets Coins count its copies.
        Add<Spawner2>(spawner, s => { s.coin = coin; s.enabled = false; });
        Add<T>(spawner);
        return On(spawner);
    }

    static int Coins => GameObject.FindGameObjectsWithTag("coin").Length;

    [Fact]
    public void AnOpenedSpawnerSpawnsCoinsForThreeSecondsThenRemovesItself()
    {
        GameObject spawner = Spawner<CoinSpawner>();
        Run(1f);
        Assert.Equal(0, Coins);

        Touch(spawner, On(Make("Open")));
        Run(3.1f);

        Assert.InRange(Coins, 5, 6);
        // A destroyed object compares equal to null, so this checks that the spawner removed
        // itself.
        Assert.True(spawner == null);
        int spawned = Coins;
        Run(1f);
        Assert.Equal(spawned, Coins);
    }

    [Fact]
    public void EachSpawnerOpensOnlyForItsOwnTag()
    {
        GameObject byOpen = Spawner<CoinSpawner>();
        GameObject byPlayer = Spawner<CoinSpawnerPlayerHit>();
        GameObject player = On(Make("Player"));

        Touch(byOpen, player);
        Touch(byPlayer, player);

        Assert.False(byOpen.GetComponent<Spawner2>().enabled);
        Assert.True(byPlayer.GetComponent<Spawner2>().enabled);
    }
}
