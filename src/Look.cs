using UnityEngine;

public class Look : MonoBehaviour
{
	public Transform target;
	
	// Update is called once per frame
	void Update () {
		// Points the forward axis at target every frame, so target must be assigned.
		transform.LookAt (target);
	}
}
