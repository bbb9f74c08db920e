/*
 * A trigger whose tag contains ImpulseLeft or ImpulseRight replaces rb3's velocity with speed in
 * that direction.
 */
using UnityEngine;

public class Impulse2 : MonoBehaviour {
	
	public Rigidbody2D rb3;

	public float speed = 10f;


	void OnTriggerEnter2D(Collider2D col)
	{
		if(col.tag.Contains("ImpulseLeft"))
		{
			rb3.velocity = Vector2.left * speed;
		}
		if (col.tag.Contains("ImpulseRight"))
		{
			rb3.velocity = Vector2.right * speed;
		}

	}


}
