/*
 * Takes 20 from both static health values when a death-tagged collider enters, then 1 per physics
 * step while it stays inside.
 */
using UnityEngine;

public class EntityEnemyPlaya : MonoBehaviour {

    void OnTriggerEnter2D(Collider2D col)
    {

        if (col.CompareTag("death"))
        {
            Healthbar.health -= 20f;
            EntityPlayer.health -= 20f;
        }

    }

    private void OnTriggerStay2D(Collider2D col)
    {

        if (col.CompareTag("death"))
        {
            // After the 20-point entry hit, 80 more steps of contact bring full health to zero.
            Healthbar.health -= 1;
            EntityPlayer.health -= 1;
        }

    }
}
