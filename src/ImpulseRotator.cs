using UnityEngine;

public class ImpulseRotator : MonoBehaviour {

	public Rigidbody2D rb3;

	public float speed = 10f;
	public bool canJump = true;

	void FixedUpdate () 
	{

		if(canJump)
		{
			// Multiplying by Time.deltaTime scales speed down: 10 at 0.02 gives 0.2 degrees per
			// second.
			rb3.angularVelocity = speed * Time.deltaTime;
		}
		else
		{
			rb3.angularVelocity = -speed * Time.deltaTime;
		}

	}

	void OnTriggerEnter2D(Collider2D col)
	{

		if (col.tag.Contains ("ImpulseLeft"))
		{
			canJump = true;
		}
		if (col.tag.Contains ("ImpulseRight"))
		{
			canJump = false;
		}
	}


}
