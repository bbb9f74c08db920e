/*
 * Exercises movement components on bodies: waypoint platforms, capped pushers, a ball launcher,
 * constant-force floaters, a door, a teleporter, a delayed platform, rotators and random movers.
 * Each test places objects with Make at given coordinates, sets fields through the Add callback,
 * advances time with Run and inspects transforms and Rigidbody2D velocities. Contacts are raised
 * with Touch or, for a named message such as OnTriggerStay2D, with Engine.Trigger, so the order of
 * those calls sets the order the components see them.
 */
using UnityEngine;
using Xunit;

public class PlatformTests : GameTest
{
    [Fact]
    public void APlatformMovesThroughItsWaypointsAndStartsOver()
    {
        Transform a = On(Make("Untagged", 3, 0)).transform, b = On(Make("Untagged", 3, 3)).transform;
        GameObject platform = Make();
        Moving moving = Add<Moving>(platform, m => m.Waypoints = new[] { a, b });
        On(platform);

        // Both waypoints share x 3, so the platform moves at 3 per second: y 1.5 heading for b
        // (index 1) at 1.5 s, on b at 2 s with the index wrapped to 0, and back down to y 1.5
        // after 0.5 s more.
        Run(1.5f);
        Assert.Equal(1, moving.CurrentPoint);
        Assert.Equal(1.5f, platform.transform.position.y, 1);
        Run(0.5f);
        // Exact Vector3 equality: the platform must land on b itself, not past it, before the
        // index wraps.
        Assert.True(platform.transform.position == new Vector3(3, 3, 0));
        Assert.Equal(0, moving.CurrentPoint);
        Run(0.5f);
        Assert.Equal(1.5f, platform.transform.position.y, 1);
    }

    [Fact]
    public void BodiesTurnAtImpulseMarkersAndKeepUnderTheirCap()
    {
        GameObject slider = Make();
        Add<Rigidbody2D>(slider);
        Add<MoveRigidbody2D>(slider, m => { m.teleportPoint = new Vector3(1, 0, 0); m.speed = 2f; });
        On(slider);
        GameObject pushed = Make();
        Rigidbody2D push = Add<Rigidbody2D>(pushed);
        Add<Impulse>(pushed, i => { i.rb3 = push; i.jumoForce = 100f; i.maxSpeedo = 4f; });
        On(pushed);
        // Before any marker the slider moves right at 2 per second (x 2 after 1 s), and the pushed
        // body is driven left but held at -4, the maxSpeedo cap, despite a jumoForce of 100.
        Run(1f);
        Assert.Equal(2f, slider.transform.position.x, 1);
        Assert.Equal(-4f, push.velocity.x, 3);

        GameObject right = On(Make("ImpulseRight"));
        // The slider is given OnTriggerStay2D and the pushed body a Touch; after the ImpulseRight
        // marker both reverse: the slider goes from x 2 back to 0 in 1 s, and the push velocity
        // flips to +4.
        Engine.Trigger("OnTriggerStay2D", slider, right);
        Touch(pushed, right);
        Run(1f);

        Assert.Equal(0f, slider.transform.position.x, 1);
        Assert.Equal(4f, push.velocity.x, 3);
    }

    [Fact]
    public void ABallIsArmedByAnObstacleAndFiredOnceByThePlayer()
    {
        GameObject ball = Make();
        Rigidbody2D body = Add<Rigidbody2D>(ball);
        Add<ballTrigger>(ball, b => { b.rb = body; b.startForce = new Vector2(0, 3); b.maxSpeed = 10f; });
        On(ball);
        GameObject player = On(Make("Player"));

        // A Player contact before any obstacle leaves velocity.y at 0; after one obstacle contact,
        // two Player contacts still give velocity.y 3, matching a single startForce of (0,3).
        Engine.Trigger("OnTriggerStay2D", ball, player);
        Run(0.05f);
        Assert.Equal(0f, body.velocity.y);
        Engine.Trigger("OnTriggerStay2D", ball, On(Make("obstacle")));
        Engine.Trigger("OnTriggerStay2D", ball, player);
        Engine.Trigger("OnTriggerStay2D", ball, player);
        Run(0.05f);

        Assert.Equal(3f, body.velocity.y, 3);
    }

    [Fact]
    public void GroundTurnsTheConstantForceOnForThreeSecondsAndAGrabStopsTheBody()
    {
        GameObject floater = Make();
        Rigidbody2D body = Add<Rigidbody2D>(floater);
        Add<ConstantForce2D>(floater, c => { c.force = new Vector2(0, 1); c.enabled = false; });
        Add<GravityOff>(floater);
        Add<Grab>(floater);
        On(floater);

        // A Ground contact must switch the disabled force on; the check expects velocity.y 3 for
        // the force (0,1) held three seconds, and the force off again by 3.5 s.
        Touch(floater, On(Make("Ground")));
        Run(3.5f);
        Assert.Equal(3f, body.velocity.y, 1);
        Assert.False(floater.GetComponent<ConstantForce2D>().enabled);

        // After a Player contact the Grab stops the body: its y must stay exactly where it was for
        // a full second.
        Touch(floater, On(Make("Player")));
        float y = floater.transform.position.y;
        Run(1f);
        Assert.Equal(y, floater.transform.position.y);
    }

    [Fact]
    public void ADoorRisesUntilAboveTwoAndATeleporterMovesItself()
    {
        GameObject door = On(Make());
        GameObject sensor = Make();
        Add<OpenDoor>(sensor, o => o.Door = door);
        Add<Teleportal>(sensor, t => t.where = On(Make("Untagged", 7, 8)));
        On(sensor);

        Touch(sensor, On(Make("Home")));
        // The InRange bound lets the door step a little past 2, but after 1 s it must sit between
        // 2 and 2.2.
        Run(1f);
        Assert.InRange(door.transform.position.y, 2f, 2.2f);
        // A Teleport2 contact moves the sensor itself, not the touching object, to the where
        // object at (7,8).
        Touch(sensor, On(Make("Teleport2")));
        Assert.Equal(new Vector3(7, 8, 0), sensor.transform.position);
    }

    [Fact]
    public void APlatformStartsLateWhenItsWaitIsOver()
    {
        GameObject platform = Make();
        Rigidbody2D body = Add<Rigidbody2D>(platform);
        PlatformController controller = Add<PlatformController>(platform, p => p.velocity = new Vector2(2, 0));
        // WaitToSetActive sits on a separate object; the platform is inactive with zero velocity
        // until longus (1 s) passes, then it is active with velocity (2,0) and has moved right.
        Add<WaitToSetActive>(On(Make()), w => { w.enemie = controller; w.longus = 1f; });

        Run(0.9f);
        Assert.False(platform.activeSelf);
        Assert.Equal(Vector2.zero, body.velocity);
        Run(0.2f);
        Assert.True(platform.activeSelf);
        Assert.Equal(new Vector2(2, 0), body.velocity);
        Assert.True(platform.transform.position.x > 0);
    }

    [Fact]
    public void RotatorsTurnAndRandomMoversJumpAfterTheirTime()
    {
        GameObject spinner = Make();
        Add<Rotator>(spinner, r => r.speed = 90f);
        On(spinner);
        GameObject wheel = Make();
        Rigidbody2D body = Add<Rigidbody2D>(wheel);
        Add<RotateRigidbody2D>(wheel);
        On(wheel);
        GameObject jumper = Make("Untagged", 3, 0);
        Add<MoveRandomly>(jumper, m => { m.body = jumper.transform; m.newtarget = 1f; m.speed = 2f; });
        On(jumper);

        // 1.01 s rather than 1 lets the 1 s newtarget timer of the random mover expire.
        Run(1.01f);

        // A speed of 90 turns the spinner a quarter turn in 1 s, so transform.right goes from
        // (1,0) to about (0,1); RotateRigidbody2D, with no field set, must give angularVelocity
        // 10.
        Assert.Equal(1f, spinner.transform.right.y, 2);
        Assert.Equal(10f, body.angularVelocity);
        // The jumper must have left (3,0) but stay within 1 unit of it on each axis.
        Assert.NotEqual(new Vector3(3, 0, 0), jumper.transform.position);
        Assert.InRange(jumper.transform.position.x, 2f, 4f);
        Assert.InRange(jumper.transform.position.y, -1f, 1f);
    }
}
