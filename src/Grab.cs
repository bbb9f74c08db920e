/*
 * Stops simulating this object's Rigidbody2D once a Player-tagged collider enters.
 */
using UnityEngine;

public class Grab : MonoBehaviour {


	void OnTriggerEnter2D(Collider2D col)
	{
		if (col.tag == "Player") {
			gameObject.GetComponent<Rigidbody2D>().simulated = false;
		}

	}
}
