/*
 * Damages the player through both static health values, the bar's and EntityPlayer's, so they stay
 * equal: 20 on entry, then 5 per physics step of overlap.
 */
using UnityEngine;

public class EntityEnemy : MonoBehaviour {

    
    void OnTriggerEnter2D(Collider2D col)
    {
        
        if(col.CompareTag("Player"))
        {
            Healthbar.health -= 20f;
            EntityPlayer.health -= 20f;
        }
        
    }

    /// <summary>
    /// Runs on every physics step while the player stays inside, so ten steps of contact cost 50.
    /// </summary>
    private void OnTriggerStay2D(Collider2D col)
    {
       
           if(col.CompareTag("Player"))
            {
            Healthbar.health -= 5f;
            EntityPlayer.health -= 5f;
        }
        
    }

   
}
