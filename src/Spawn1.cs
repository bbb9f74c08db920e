/*
 * When a collider tagged Player enters this trigger, spawns enemi at the spawn transform's
 * position and rotation, then destroys this trigger object.
 */
using UnityEngine;

public class Spawn1 : MonoBehaviour
{
    public GameObject enemi;
    public Transform spawn;

    void OnTriggerEnter2D(Collider2D Player)
    {

        if (Player.CompareTag("Player"))
        {
            Instantiate(enemi, spawn.transform.position, spawn.transform.rotation);
            Destroy(gameObject);
        }
    }

}
