/*
 * Negates the shared Enemy2 speed, reversing that enemy's direction, when an obstacle-tagged
 * collider enters.
 */
using UnityEngine;

public class EndwayPit : MonoBehaviour {
    void OnTriggerEnter2D(Collider2D EndWay)
    {
        if(EndWay.gameObject.tag == "obstacle")
        {
            Enemy2.speed *= -1;
        }
    }
    
}
