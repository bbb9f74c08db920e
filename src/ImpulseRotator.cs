/*
 * Sets rb3's spin to speed each physics step, positive while canJump is true and negative after an
 * ImpulseRight trigger; an ImpulseLeft trigger restores positive spin.
 */
using UnityEngine;

public class ImpulseRotator : MonoBehaviour {

	public Rigidbody2D rb3;

	public float speed = 10f;
	public bool canJump = true;

	void FixedUpdate () 
	{

		if(canJump)
		{
			// angularVelocity is in degrees per second, like speed.
			rb3.angularVelocity = speed;
		}
		else
		{
			rb3.angularVelocity = -speed;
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
