using UnityEngine;

public class LookFollow2 : MonoBehaviour
{
	public Transform target;
	public float speed = 5f;

	// Update is called once per frame
	void Update () 
	{
		// speed is in units per second; MoveTowards never overshoots.
		gameObject.transform.position = Vector2.MoveTowards (gameObject.transform.position, target.transform.position, speed * Time.deltaTime);
	}

}
