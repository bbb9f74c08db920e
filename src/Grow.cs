/*
 * Each coin-tagged entry multiplies x and y scale by GrowScale: two coins at 1.1 give 1.21.
 */
using UnityEngine;

public class Grow : MonoBehaviour 
{
	public float GrowScale = 1.1f;

	void OnTriggerEnter2D(Collider2D growy)
	{
		if(growy.CompareTag("coin"))
		{
			transform.localScale = new Vector2 ((transform.localScale.x * GrowScale), transform.localScale.y * GrowScale);
		}
	}
	

}
