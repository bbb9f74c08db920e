/*
 * Negates the shared Enemy3 speed, reversing that enemy's direction, when an obstacle-tagged
 * collider enters.
 */
using UnityEngine;

public class EndwayPit2 : MonoBehaviour {
    void OnTriggerEnter2D(Collider2D EndWay)
    {
        if (EndWay.gameObject.tag == "obstacle")
        {
            Enemy3.speed *= -1;
        }
    }
    
}
