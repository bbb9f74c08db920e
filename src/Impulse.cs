/*
 * Pushes rb3 with jumoForce each physics step, left while canJump is true and right otherwise;
 * ImpulseLeft and ImpulseRight triggers set the direction.
 */
using UnityEngine;

public class Impulse : MonoBehaviour
{
	public Rigidbody2D rb3;

	public bool canJump = true;

	public float jumoForce = 470f;
	public float maxSpeedo = 15f;

	void Start()
	{
		canJump = true;
	}

	void Update()
	{
		// Capped every frame so the constant force cannot push speed past maxSpeedo.
		rb3.velocity = Vector3.ClampMagnitude (rb3.velocity, maxSpeedo);
	}

	void FixedUpdate () 
	{
		
		if(canJump)
		{
			rb3.AddForce (Vector2.left * jumoForce);
		}
		else
		{
			rb3.AddForce (Vector2.right * jumoForce);
		}
		
	}

	void OnTriggerEnter2D(Collider2D col)
	{

		if (col.CompareTag ("ImpulseLeft"))
		{
			canJump = true;
		}
		if (col.CompareTag ("ImpulseRight"))
		{
			canJump = false;
		}
	}

}
