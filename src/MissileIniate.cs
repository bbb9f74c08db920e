using UnityEngine;

public class MissileIniate : MonoBehaviour {

	void OnTriggerEnter2D (Collider2D Player)
    {
		
		if (Player.CompareTag ("Player")) 
		{
			
            // Turns on homingMissileBrackeys on player contact; nothing here turns it off again.
            gameObject.GetComponent<homingMissileBrackeys>().enabled = true;
           

		}

    }
}
