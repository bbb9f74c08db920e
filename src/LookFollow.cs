using UnityEngine;

public class LookFollow : MonoBehaviour
{
	public Transform target;
	public float speed = 5f;
	Transform myTransform;

	// Use this for initialization
	void Start () 
	{
		myTransform = transform;
	}

	// Update is called once per frame
	void Update () 
	{
		transform.LookAt (target);
		// Moves along the facing set just above, at speed units per second.
		myTransform.position += myTransform.forward * speed * Time.deltaTime;
	}
}
