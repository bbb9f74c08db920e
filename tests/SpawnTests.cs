/*
 * Covers objects that create, remove, show or hide other objects: a held fire button, start, touch
 * and timer spawners, a timed bomb, bullets that burst on contact, lifetime removers and
 * touch-driven activation. Prefab makes a tagged template with a Collider2D, so Count can tell how
 * many instances exist by tag after each Run. Tests advance time to just before and just after
 * each expected moment to pin when a spawn or removal happens.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using Xunit;

public class SpawnTests : GameTest
{
    static GameObject Prefab(string tag)
    {
        GameObject prefab = Engine.Prefab(tag);
        // Tagging the template is what lets Count and FindGameObjectWithTag find its instances.
        prefab.tag = tag;
        prefab.AddComponent<Collider2D>();
        return prefab;
    }

    static int Count(string tag) => GameObject.FindGameObjectsWithTag(tag).Length;

    [Fact]
    public void AHeldButtonFiresABulletEachStepAlongTheSight()
    {
        GameObject bullet = Prefab("bullet");
        bullet.AddComponent<Rigidbody2D>();
        GameObject sight = On(Make("Untagged", 0, 1));
        GameObject button = Make();
        ButtonPressed press = Add<ButtonPressed>(button, b => { b.bulletPrefab = bullet; b.sighStart = sight.transform; });
        On(button);
        Run(0.1f);
        Assert.Equal(0, Count("bullet"));

        // No bullets appear while unpressed; holding for 0.1 s between OnPointerDown and
        // OnPointerUp must yield exactly 5, with none added in the 0.1 s after release.
        press.OnPointerDown(new PointerEventData());
        Run(0.1f);
        press.OnPointerUp(new PointerEventData());
        int fired = Count("bullet");
        Run(0.1f);

        Assert.Equal(5, fired);
        Assert.Equal(fired, Count("bullet"));
        GameObject first = GameObject.FindGameObjectWithTag("bullet");
        // With the sight at (0,1), the first bullet's velocity.y must be 0.8.
        Assert.Equal(0.8f, first.GetComponent<Rigidbody2D>().velocity.y, 3);
    }

    [Fact]
    public void SpawnersMakeTheirObjectsAtStartOnTouchAndOnARepeatingTimer()
    {
        GameObject rock = Prefab("rock");
        GameObject spawn = On(Make("Untagged", 4, 4));
        Add<Generate>(On(Make()), g => g.rocks = rock);
        GameObject trigger = Make();
        Add<Spawn1>(trigger, s => { s.enemi = Prefab("enemy"); s.spawn = spawn.transform; });
        On(trigger);
        Add<BomSpawn>(On(Make()), b => { b.enemi = Prefab("bomb"); b.spawn = spawn.transform; });
        GameObject player = On(Make("Player"));

        // At 2.9 s BomSpawn has made its bomb but Generate no rock; two Touches 0.2 s apart make
        // one enemy at the spawn point (4,4), a rock exists by 3.1 s, and a second rock appears
        // within 7 s more.
        Run(2.9f);
        Assert.Equal(0, Count("rock"));
        Assert.Equal(1, Count("bomb"));
        Touch(trigger, player);
        Run(0.2f);
        Touch(trigger, player);
        Assert.Equal(1, Count("rock"));
        Assert.Equal(1, Count("enemy"));
        Assert.Equal(new Vector3(4, 4, 0), GameObject.FindGameObjectWithTag("enemy").transform.position);
        Run(7f);
        Assert.Equal(2, Count("rock"));
    }

    [Fact]
    public void ABombExplodesFiveSecondsAfterThePlayerAndResetsToItsStart()
    {
        GameObject bomb = Make("Untagged", 3, 3);
        Animator animator = Add<Animator>(bomb, a => a.enabled = false);
        AudioSource audio = Add<AudioSource>(bomb);
        Add<Bom>(bomb, b => { b.explotion = Prefab("blast"); b.startpoint = new Vector2(1, 1); });
        On(bomb);
        // The bomb's audio starts disabled and is only enabled when it explodes.
        Assert.False(audio.enabled);

        // The Player contact enables the animator; no blast at 4.9 s, but by 5.1 s one sits at the
        // old position (3,3), audio is on, the animator off, and the bomb stays active at
        // startpoint (1,1).
        Touch(bomb, On(Make("Player")));
        Assert.True(animator.enabled);
        Run(4.9f);
        Assert.Equal(0, Count("blast"));
        Run(0.2f);

        Assert.Equal(new Vector3(3, 3, 0), GameObject.FindGameObjectWithTag("blast").transform.position);
        Assert.True(audio.enabled);
        Assert.False(animator.enabled);
        Assert.True(bomb.activeSelf);
        Assert.Equal(new Vector3(1, 1, 0), bomb.transform.position);
    }

    [Fact]
    public void BulletsBurstOnContactAndOnlyTheirTargetsRemoveThem()
    {
        GameObject bullet = Make("Untagged", 2, 0);
        Add<Rigidbody2D>(bullet);
        Add<bulletti>(bullet, b => { b.Bulletburst = Prefab("burst"); b.Bcoin = Prefab("coin"); });
        On(bullet);
        GameObject shell = Make();
        Add<bulletti2>(shell, b => b.Bulletburst = Prefab("burst2"));
        On(shell);

        // A Wall contact bursts bulletti without removing it and leaves bulletti2 untouched; a
        // Player contact then removes bulletti and leaves a coin, and a Ground contact removes
        // bulletti2 with its own burst.
        Touch(bullet, On(Make("Wall")));
        Touch(shell, On(Make("Wall")));
        Run(0.02f);
        Assert.Equal(1, Count("burst"));
        Assert.Equal(0, Count("burst2"));
        Assert.False(bullet == null || shell == null);

        Touch(bullet, On(Make("Player")));
        Touch(shell, On(Make("Ground")));
        Run(0.02f);

        Assert.Equal(1, Count("coin"));
        Assert.Equal(1, Count("burst2"));
        Assert.True(bullet == null && shell == null);
    }

    [Fact]
    public void TimedRemoversAndShowersActAfterTheirTime()
    {
        GameObject shortLived = Make();
        Add<Done_DestroyByTime>(shortLived, d => d.lifetime = 2f);
        On(shortLived);
        GameObject longLived = Make();
        Add<DestroyPrefab>(longLived);
        On(longLived);
        GameObject hidden = Make();
        Add<WaitToSetActive1>(On(Make()), w => { w.what = hidden; w.longee = 1f; });

        // Times add up: hidden is shown by 1.1 s (longee 1), shortLived is gone by 2.1 s (lifetime
        // 2), and longLived, with no field set, is still there at 29.8 s but gone by 30.1 s.
        Run(1.1f);
        Assert.True(hidden.activeSelf);
        Run(1f);
        Assert.True(shortLived == null);
        Run(27.7f);
        Assert.False(longLived == null);
        Run(0.3f);
        Assert.True(longLived == null);
    }

    [Fact]
    public void TouchesShowAndHideObjects()
    {
        GameObject enemy = Make();
        GameObject shower = Make();
        Add<SpawnSetActive>(shower, s => s.enemie = enemy);
        On(shower);
        GameObject hider = Make();
        Add<SetDeActive>(hider, s => s.enemiede = On(Make()));
        On(hider);
        GameObject wall = Make();
        Add<Deactivate>(wall);
        On(wall);
        GameObject life = Make();
        ExtraLife extra = Add<ExtraLife>(life);
        On(life);
        GameObject player = On(Make("Player"));

        // SpawnSetActive shows its enemie, SetDeActive hides its enemiede, Deactivate hides its
        // own object on a PlayerFeet contact, and ExtraLife hides itself on a Player contact until
        // Active shows it again.
        Touch(shower, player);
        Touch(hider, player);
        Touch(wall, On(Make("PlayerFeet")));
        Touch(life, player);

        Assert.True(enemy.activeSelf);
        Assert.False(hider.GetComponent<SetDeActive>().enemiede.activeSelf);
        Assert.False(wall.activeSelf);
        Assert.False(life.activeSelf);
        extra.Active();
        Assert.True(life.activeSelf);
    }
}
