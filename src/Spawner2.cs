using UnityEngine;

public class Spawner2 : MonoBehaviour
{
    public GameObject coin;
    public float spawnWait = 0.5f;
    float timer;

    void Update()
    {
        // Counts only while enabled; CoinSpawner turns this on for three seconds.
        timer += Time.deltaTime;
        if (timer >= spawnWait)
        {
            timer = 0;
            Instantiate(coin, transform.position, transform.rotation);
        }
    }
}
