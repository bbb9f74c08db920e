using System;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test starts from a fresh scene, empty PlayerPrefs and timeScale 1; objects are built
// inactive, given their fields, then activated, as a scene loads them.
public abstract class GameTest
{
    protected GameTest()
    {
        Engine.Reset("Level1");
    }

    protected static GameObject Make(string tag = "Untagged", float x = 0, float y = 0)
    {
        GameObject go = new GameObject(tag) { tag = tag };
        go.SetActive(false);
        go.transform.position = new Vector3(x, y, 0);
        go.AddComponent<Collider2D>();
        return go;
    }

    protected static T Add<T>(GameObject go, Action<T> setup = null) where T : Component, new()
    {
        T component = go.AddComponent<T>();
        setup?.Invoke(component);
        return component;
    }

    protected static GameObject On(GameObject go)
    {
        go.SetActive(true);
        return go;
    }

    protected static void Touch(GameObject a, GameObject b) => Engine.Trigger("OnTriggerEnter2D", a, b);

    protected static void Run(float seconds)
    {
        for (float t = 0; t < seconds - 1e-4f; t += 1 / 60f)
            Engine.Step(1 / 60f);
    }

    protected static string SceneName => UnityEngine.SceneManagement.SceneManager.GetActiveScene().name;
}
