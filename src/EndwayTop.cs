/*
 * Negates the shared Enemy3 speed when an obstacle-tagged collider leaves this trigger, not when
 * it enters.
 */
using UnityEngine;

public class EndwayTop : MonoBehaviour {
    void OnTriggerExit2D(Collider2D Endtop)
    {
        if (Endtop.gameObject.tag == "obstacle")
        {
            Enemy3.speed *= -1;
        }
    }

}
