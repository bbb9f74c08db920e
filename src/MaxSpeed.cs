using UnityEngine;

public class MaxSpeed : MonoBehaviour {

	public Rigidbody2D rb;
	public float maxSpeedo;
	
	// Update is called once per frame
	void Update () {

		// Limits the speed to maxSpeedo every frame and keeps the direction of travel.
		rb.velocity = Vector3.ClampMagnitude(rb.velocity, maxSpeedo);
	}
}
