/*
 * Checks the movement scripts by setting the input axes: Movement1 with the SpeedUp buttons, PC1
 * setting velocity, PC pushing under a MaxSpeed cap, and Movement moving the transform.
 */
using UnityEngine;
using Xunit;

public class ControlTests : GameTest
{
    [Fact]
    public void ThePlayerMovesByTheInputAxesAndTheSpeedButtons()
    {
        GameObject player = Make("Player");
        Rigidbody2D body = Add<Rigidbody2D>(player);
        Add<Movement1>(player, m => m.moveSpeed = 20f);
        On(player);
        GameObject button = Make();
        SpeedUp speed = Add<SpeedUp>(button, s => s.playa = player);
        On(button);
        Engine.SetAxis("Horizontal", 1f);
        Engine.SetAxis("Vertical", -0.5f);

        // The expected velocities fit a change of 10 per press. 20 - 10 = 10 gives (10, -5) with
        // axes (1, -0.5), and two presses up give 30, so (30, -15).
        speed.Down();
        Run(0.1f);

        Assert.Equal(new Vector2(10, -5), body.velocity);
        speed.Up();
        speed.Up();
        Run(0.1f);
        Assert.Equal(new Vector2(30, -15), body.velocity);
    }

    [Fact]
    public void KeyboardControlSetsVelocityPushesOrTranslatesAndTheCapHolds()
    {
        GameObject walker = Make();
        Rigidbody2D walk = Add<Rigidbody2D>(walker);
        Add<PC1>(walker, p => p.speed = 4f);
        On(walker);
        GameObject pusher = Make();
        Rigidbody2D push = Add<Rigidbody2D>(pusher);
        Add<PC>(pusher, p => p.speed = 10f);
        Add<MaxSpeed>(pusher, m => { m.rb = push; m.maxSpeedo = 3f; });
        On(pusher);
        GameObject stick = Make();
        Add<Movement>(stick, m => m.speed = 2f);
        On(stick);
        Engine.SetAxis("Horizontal", 1f);

        Run(0.1f);
        Assert.Equal(new Vector2(4, 0), walk.velocity);
        Assert.True(push.velocity.x > 0.5f && push.velocity.x < 3f);
        Run(1f);
        Assert.Equal(3f, push.velocity.x, 3);
        // Run(0.1) and Run(1) make 6 + 60 steps, or 1.1 s; at speed 2 that is 2.2 units along x,
        // checked to one decimal.
        Assert.Equal(2.2f, stick.transform.position.x, 1);
    }
}
