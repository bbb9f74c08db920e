/*
 * Spawns a copy of the rocks prefab 3 seconds after start and then every 7 seconds, at the
 * prefab's own position.
 */
using UnityEngine;

public class Generate : MonoBehaviour
{
    public GameObject rocks;

    private void Start()
    {
        InvokeRepeating("CreateObstacle", 3f, 7f);
    }

    private void CreateObstacle()
    {
        Instantiate(rocks);
    }
}
