// The host's part: builds level 1 from the game's own classes, as its scene joins them, and runs it on
// the engine stand-in, with a plain host physics that delivers trigger contacts by distance.
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public static class Program
{
    /// <summary>
    /// Contact radius in world units: the host counts a contact while the two objects' positions
    /// are at most this far apart in x and y.
    /// </summary>
    const float Reach = 0.5f;
    /// <summary>
    /// Objects touching the player as of the previous physics pass; being in this set is what
    /// splits a contact into Enter, Stay and Exit.
    /// </summary>
    static readonly HashSet<GameObject> touching = new HashSet<GameObject>();

    public static void Main()
    {
        Engine.Reset("Level1");
        GameObject master = Build("GameMaster", 0, go => go.AddComponent<gameMaster>().pointsText = go.AddComponent<Text>());
        GameObject player = Build("Player", 0, go =>
        {
            go.AddComponent<Rigidbody2D>();
            go.AddComponent<AudioSource>().clip = new AudioClip("coin", 0.3f);
            go.AddComponent<PC1>().speed = 5f;
            go.AddComponent<CoinSound1>();
            EntityPlayer entity = go.AddComponent<EntityPlayer>();
            entity.dust = go.AddComponent<ParticleSystem>();
            entity.deathSound = new AudioClip("death", 1f);
            entity.waitforload = 0.5f;
        });
        GameObject waypoint = new GameObject("waypoint");
        waypoint.transform.position = new Vector3(9, 3, 0);
        GameObject[] others =
        {
            Build("coin", 2, go => go.name = "coin 1"),
            Build("coin", 4, go => go.name = "coin 2"),
            Build("enemy", 6, go => go.AddComponent<EntityEnemy>()),
            Build("goal", 9, go =>
            {
                Moving moving = go.AddComponent<Moving>();
                moving.Waypoints = new[] { waypoint.transform };
                // Starts disabled, so the engine skips its updates until something turns it on;
                // its Awake still runs on activation.
                moving.enabled = false;
                go.AddComponent<LevelChange1001>();
            }),
        };
        gameMaster gm = master.GetComponent<gameMaster>();
        // Runs after every fixed step, once the bodies have moved.
        Engine.physics = () =>
        {
            foreach (GameObject other in others)
            {
                // An inactive player or object counts as not near, so it leaves touching;
                // Engine.Trigger then drops the Exit because one side is inactive.
                bool near = player.activeInHierarchy && other.activeInHierarchy
                    && Vector2.Distance(player.transform.position, other.transform.position) <= Reach;
                // Add is false when the object is already touching, so Enter fires once on arrival
                // and Stay fires on each later near step.
                if (near && touching.Add(other))
                {
                    Engine.Trigger("OnTriggerEnter2D", player, other);
                    // Printed after the Enter handlers have run, so it shows their effect on
                    // score, HUD, health and visibility.
                    Console.WriteLine($"{Time.time,5:F2}s  {other.name,-6}  score {gm.score}, HUD \"{master.GetComponent<Text>().text}\", " +
                        $"health {EntityPlayer.health}, player shown {player.activeSelf}, {other.name} shown {other.activeSelf}");
                }
                else if (near)
                    Engine.Trigger("OnTriggerStay2D", player, other);
                else if (touching.Remove(other))
                    Engine.Trigger("OnTriggerExit2D", player, other);
            }
        };
        Engine.SetAxis("Horizontal", 1f);
        // Stops once a requested scene has been activated at the end of a frame, or after ten
        // seconds of game time.
        while (SceneManager.GetActiveScene().name == "Level1" && Time.time < 10)
            Engine.Step(1 / 60f);
        Console.WriteLine($"score {gm.score}, health {EntityPlayer.health}, Level2 = {PlayerPrefs.GetInt("Level2")}, " +
            $"Level1_score = {PlayerPrefs.GetInt("Level1_score")}, scene {SceneManager.GetActiveScene().name}");
    }

    static GameObject Build(string tag, float x, Action<GameObject> setup)
    {
        GameObject go = new GameObject(tag) { tag = tag };
        // Kept inactive while setup adds components, so their Awake calls wait for the final
        // SetActive, after setup has set their fields.
        go.SetActive(false);
        go.transform.position = new Vector3(x, 0, 0);
        go.AddComponent<Collider2D>();
        setup(go);
        go.SetActive(true);
        return go;
    }
}
