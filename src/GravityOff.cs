/*
 * Entering a Ground-tagged trigger enables this object's ConstantForce2D for three seconds, then
 * disables it again.
 */
using UnityEngine;
using System.Collections;

public class GravityOff : MonoBehaviour
{

	void OnTriggerEnter2D(Collider2D tol)
	{
		if (tol.tag == "Ground") {
			GetComponent<ConstantForce2D>().enabled = true;
			StartCoroutine ("waitus");
		}
	}

	IEnumerator waitus()
	{
		yield return new WaitForSeconds (3f);
		GetComponent<ConstantForce2D>().enabled = false;
	}
}
