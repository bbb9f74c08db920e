/*
 * Destroys every object whose collider enters this trigger, with no tag check.
 */
using UnityEngine;


public class DestroyPlatform1 : MonoBehaviour
{

    void OnTriggerEnter2D(Collider2D col)
    {

        Destroy(col.gameObject);



    }
}
