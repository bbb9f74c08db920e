using UnityEngine;

public class MissileIniate : MonoBehaviour {

	void OnTriggerEnter2D (Collider2D Player)
    {
		
		if (Player.CompareTag ("Player")) 
		{
			
            // Turns on homingMissile1 on player contact; nothing here turns it off again.
            gameObject.GetComponent<homingMissile1>().enabled = true;
           

		}

    }
}
