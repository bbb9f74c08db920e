/*
 * Checks the patrolling enemies, whose speed is a static field shared by every instance: markers
 * reverse it, attack zones entered by the player set it to 5 or -5, the player's touch enables the
 * touched enemy's mover, and a scene load resets it.
 */
using UnityEngine;
using Xunit;

public class EnemyTests : GameTest
{
    static GameObject Patroller<T>() where T : Component, new()
    {
        GameObject enemy = Make("obstacle");
        Add<Rigidbody2D>(enemy);
        // The mover starts disabled with moveSpeed (0, 2), so the tests can tell which enemy the
        // player's touch switched on.
        Add<AutoMoveAndRotateFixed1>(enemy, a => { a.enabled = false; a.moveSpeed = new Vector2(0, 2); });
        Add<T>(enemy);
        return On(enemy);
    }

    static GameObject Marker<T>() where T : Component, new()
    {
        GameObject marker = Make();
        Add<T>(marker);
        return On(marker);
    }

    [Fact]
    public void PatrollersShareOneSpeedTurnedAtPitsAndSetByAttackZones()
    {
        GameObject first = Patroller<Enemy2>(), second = Patroller<Enemy2>();
        GameObject player = On(Make("Player"));
        Run(0.05f);
        Assert.Equal(-3f, first.GetComponent<Rigidbody2D>().velocity.x);

        Touch(Marker<EndwayPit>(), first);
        Run(0.05f);
        Assert.Equal(3f, first.GetComponent<Rigidbody2D>().velocity.x);
        // Only the first enemy hit the pit, yet both now move at 3, which shows the speed is
        // shared.
        Assert.Equal(3f, second.GetComponent<Rigidbody2D>().velocity.x);

        Touch(Marker<EnemyAttackLeft>(), player);
        Assert.Equal(5f, Enemy2.speed);
        Touch(Marker<EnemyAttackRight>(), player);
        Assert.Equal(-5f, Enemy2.speed);

        Touch(first, player);
        Assert.True(first.GetComponent<AutoMoveAndRotateFixed1>().enabled);
        Assert.False(second.GetComponent<AutoMoveAndRotateFixed1>().enabled);

        UnityEngine.SceneManagement.SceneManager.LoadScene("Level1");
        Run(0.02f);
        GameObject next = Patroller<Enemy2>();
        Run(0.05f);
        Assert.Equal(-3f, next.GetComponent<Rigidbody2D>().velocity.x);
    }

    [Fact]
    public void TheSecondPatrolTurnsOnEnteringAPitAndOnLeavingATopMarker()
    {
        GameObject enemy = Patroller<Enemy3>();
        GameObject player = On(Make("Player"));
        Run(0.02f);

        Touch(Marker<EndwayPit2>(), enemy);
        Assert.Equal(-3f, Enemy3.speed);
        GameObject top = Marker<EndwayTop>();
        Touch(top, enemy);
        Assert.Equal(-3f, Enemy3.speed);
        // Entering the top marker leaves the speed alone; only leaving it reverses -3 to 3.
        Engine.Trigger("OnTriggerExit2D", top, enemy);
        Assert.Equal(3f, Enemy3.speed);

        Touch(Marker<EnemyAttackLeft2>(), player);
        Assert.Equal(5f, Enemy3.speed);
        Touch(Marker<EnemyAttackRight2>(), player);
        Assert.Equal(-5f, Enemy3.speed);
        Touch(enemy, player);
        Run(1f);
        // Once enabled, the mover climbs at 2 units per second, so after 1 s y is about 2.
        Assert.Equal(2f, enemy.transform.position.y, 1);

        UnityEngine.SceneManagement.SceneManager.LoadScene("Level1");
        Run(0.02f);
        Patroller<Enemy3>();
        Run(0.02f);
        Assert.Equal(3f, Enemy3.speed);
    }

    [Fact]
    public void AnEnemyGrowsOnceWhenThePlayerTouchesIt()
    {
        GameObject enemy = Make();
        // Make already added a Collider2D, so coli gets that collider; the test expects it removed
        // and the scale doubled only once despite a second touch.
        Add<Enemy>(enemy, e => e.coli = enemy.GetComponent<Collider2D>());
        On(enemy);
        GameObject player = On(Make("Player"));

        Touch(enemy, player);
        Run(0.02f);
        Touch(enemy, player);

        Assert.Equal(2f, enemy.transform.localScale.x);
        Assert.Null(enemy.GetComponent<Collider2D>());
    }
}
