/*
 * A Player-tagged collider entering enables this object's Spawner2 for three seconds, after which
 * Spawner2 is disabled and the object destroyed.
 */
using UnityEngine;
using System.Collections;

public class CoinSpawnerPlayerHit : MonoBehaviour 
{

	void OnTriggerEnter2D(Collider2D log)
	{
		if(log.gameObject.tag == "Player")
		{	
				GetComponent<Spawner2>().enabled = true;
			StartCoroutine ("diet");
		}

	}

	IEnumerator diet()
	{
		yield return new WaitForSeconds (3f);
		GetComponent<Spawner2>().enabled = false;
		Destroy (gameObject);

	}

}
