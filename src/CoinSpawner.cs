/*
 * When a collider tagged Open enters, enables this object's Spawner2 component for three seconds,
 * then disables it and destroys the object.
 */
using UnityEngine;
using System.Collections;

public class CoinSpawner : MonoBehaviour 
{
	
	void OnTriggerEnter2D(Collider2D log)
	{
		if(log.gameObject.tag == "Open")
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
