/*
 * Moves this object to the current position of where whenever it enters a trigger whose tag
 * contains the text Teleport.
 */
using UnityEngine;

public class Teleportal : MonoBehaviour
{
    public GameObject where;

    void OnTriggerEnter2D(Collider2D col)
    {
        if (col.tag.Contains("Teleport"))
        {
            transform.position = new Vector3(where.transform.position.x, where.transform.position.y, where.transform.position.z);
        }
    }
}
