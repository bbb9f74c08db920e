/*
 * Activates the textus object when a Player-tagged collider enters this trigger.
 */
using UnityEngine;

public class ExitText : MonoBehaviour 
{
	public GameObject textus;

	void OnTriggerEnter2D(Collider2D dol)
	{
		if(dol.CompareTag("Player"))
		{
			textus.gameObject.SetActive (true);
		} 
	}
}
