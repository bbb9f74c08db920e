/*
 * Checks the steering scripts: a missile switched on by the player's touch, chasers that start
 * once the player comes in range, a turret that picks the nearest player, and objects that face a
 * target or close in on it.
 */
using UnityEngine;
using Xunit;

public class HomingTests : GameTest
{
    [Fact]
    public void TheMissileStartsOnThePlayersTouchAndSteersAtItsTarget()
    {
        GameObject player = On(Make("Player", 5, 0));
        GameObject missile = Make();
        Rigidbody2D body = Add<Rigidbody2D>(missile);
        Add<homingMissileBrackeys>(missile, h => { h.target = player.transform; h.enabled = false; });
        Add<MissileIniate>(missile);
        On(missile);
        Run(0.1f);
        // MissileIniate has not yet enabled the homing script, so the body stays still.
        Assert.Equal(Vector2.zero, body.velocity);

        Touch(missile, player);
        Run(0.05f);

        Assert.True(missile.GetComponent<homingMissileBrackeys>().enabled);
        // The player at (5, 0) lies to the right of the missile's up axis, so a negative angular
        // velocity is a clockwise turn toward it; y above 4.9 means it still moves mostly upward
        // at about 5.
        Assert.True(body.angularVelocity < 0);
        Assert.True(body.velocity.y > 4.9f);
    }

    [Fact]
    public void ChasersWaitUntilTheTargetComesInRangeThenKeepChasing()
    {
        GameObject player = On(Make("Player", 10, 0));
        GameObject chaser = Make();
        Add<followPlayer>(chaser, f => f.range = 3f);
        On(chaser);
        GameObject shooter = Make();
        Rigidbody2D body = Add<Rigidbody2D>(shooter);
        Add<homingShooter>(shooter, h => h.range = 3f);
        On(shooter);
        Run(0.5f);
        Assert.Equal(Vector3.zero, chaser.transform.position);
        Assert.Equal(Vector2.zero, body.velocity);

        player.transform.position = new Vector3(2, 0, 0);
        // The player stays in range for only 3 steps and then goes back to 10, yet both chasers
        // must keep going.
        Run(0.05f);
        player.transform.position = new Vector3(10, 0, 0);
        Run(0.5f);

        Assert.True(chaser.transform.position.x > 0.5f);
        Assert.True(body.velocity.magnitude > 4.9f);
    }

    [Fact]
    public void TheTurretFollowsTheNearestPlayerInRange()
    {
        GameObject near = Make("Player", 3, 0);
        Add<EntityPlayer>(near);
        On(near);
        GameObject far = Make("Player", -6, 0);
        Add<EntityPlayer>(far);
        On(far);
        GameObject turret = Make();
        Add<Turretfollow>(turret, t => t.speed = 0.1f);
        On(turret);

        // These are ten steps of 1/60 s. Reaching x = 1 toward the near player at 3 fits a move of
        // 0.1 per step, and the far player at -6 is ignored.
        Run(10 / 60f);

        Assert.Equal(1f, turret.transform.position.x, 3);
        Assert.Equal(near.GetComponent<EntityPlayer>(), turret.GetComponent<Turretfollow>().targetEnemy);
    }

    [Fact]
    public void LookersFaceTheirTargetAndFollowersCloseIn()
    {
        GameObject target = On(Make("Untagged", 0, 0));
        target.transform.position = new Vector3(0, 0, 10);
        GameObject looker = Make();
        Add<Look>(looker, l => l.target = target.transform);
        On(looker);
        GameObject follower = Make("Untagged", 0, 0);
        Add<LookFollow>(follower, l => { l.target = target.transform; l.speed = 2f; });
        On(follower);

        Run(1f);

        Assert.Equal(new Vector3(0, 0, 1), looker.transform.forward);
        // At speed 2 for 1 s, the follower covers about 2 of the 10 units to the target.
        Assert.Equal(2f, follower.transform.position.z, 1);
    }
}
