/*
 * Checks player health, kept in static fields of EntityPlayer and Healthbar: enemies and death
 * zones lower it on entry and on each stay, a star pickup restores it, and zero health starts a
 * slowed death that reloads the scene.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class HealthTests : GameTest
{
    static EntityPlayer Player(out GameObject player)
    {
        player = Make("Player");
        GameObject go = player;
        Add<AudioSource>(player);
        EntityPlayer entity = Add<EntityPlayer>(player, e =>
        {
            e.dust = Add<ParticleSystem>(go);
            e.deathSound = new AudioClip("death", 2f);
            e.waitforload = 0.5f;
        });
        On(player);
        return entity;
    }

    [Fact]
    public void AnEnemyCostsHealthOnEntryAndPerStepAndTheBarShowsTheFraction()
    {
        GameObject bar = Make();
        Image fill = Add<Image>(bar);
        Add<Healthbar>(bar);
        On(bar);
        Player(out GameObject player);
        GameObject enemy = Make();
        Add<EntityEnemy>(enemy);
        On(enemy);
        Run(0.05f);

        Touch(player, enemy);
        Engine.Trigger("OnTriggerStay2D", player, enemy);
        Run(0.02f);

        // One entry plus one stay take 100 down to 75, and the bar fills 75 / 100 = 0.75.
        Assert.Equal(75f, EntityPlayer.health);
        Assert.Equal(75f, Healthbar.health);
        Assert.Equal(0.75f, fill.fillAmount, 3);
    }

    [Fact]
    public void ADeathZoneCostsTwentyThenOnePerStepAndAStarRestoresAHundred()
    {
        Player(out GameObject player);
        Add<EntityEnemyPlaya>(player);
        GameObject zone = On(Make("death"));
        GameObject star = On(Make());
        GameObject pickup = Make();
        ParticleSystem sparkle = Add<ParticleSystem>(pickup);
        Add<HealthUp1>(pickup, h => { h.star = star; h.particle = sparkle; });
        On(pickup);
        Run(0.05f);

        Touch(player, zone);
        Engine.Trigger("OnTriggerStay2D", player, zone);
        // Entry costs 20 and one stay costs 1, so 100 - 20 - 1 = 79; the star then sets 100 in
        // both static fields.
        Assert.Equal(79f, EntityPlayer.health);
        Touch(player, pickup);
        Assert.Equal(100f, EntityPlayer.health);
        Assert.Equal(100f, Healthbar.health);
        Assert.False(star.activeSelf);
        Assert.True(sparkle.isPlaying);
        Run(0.2f);
        Assert.True(pickup == null);
    }

    [Fact]
    public void AtZeroHealthThePlayerDiesOnceAndTheSceneReloadsByNameAfterTheWait()
    {
        EntityPlayer entity = Player(out GameObject player);
        Run(0.05f);

        // health is static, so setting it directly is enough to start the death on the next steps.
        EntityPlayer.health = 0f;
        Run(0.05f);

        Assert.Equal(0.1f, Time.timeScale);
        Assert.True(entity.dust.isPlaying);
        Assert.True(player.GetComponent<AudioSource>().isPlaying);
        Assert.False(entity.enabled);
        Run(4.5f);
        // Removal between 4.55 and 5.55 s fits waitforload 0.5 stretched by timeScale 0.1 to 5 s
        // of steps.
        Assert.False(player == null);
        Run(1f);
        Assert.True(player == null);
        Assert.Equal("Level1", SceneName);
        Assert.Equal(1f, Time.timeScale);
    }
}
