/*
 * A Home-tagged trigger starts moving Door upward five units per second until its y position
 * passes 2.
 */
using UnityEngine;

public class OpenDoor : MonoBehaviour
{
	public GameObject Door;
	public bool doorIsOpening;

	void Update()
	{
		if(doorIsOpening)
		{
			Door.transform.Translate (Vector2.up * Time.deltaTime * 5f);
		}

		if (Door.transform.position.y > 2) {
			doorIsOpening = false;
		}
	}
		
	void OnTriggerEnter2D(Collider2D hog)
	{
		if(hog.tag == "Home")
		{
			doorIsOpening = true;
		}
	}
}
