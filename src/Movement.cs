/*
 * Each frame, moves this transform in local space by the Horizontal and Vertical input axes,
 * scaled by speed and frame time.
 */
using UnityEngine;
using UnityStandardAssets.CrossPlatformInput;

public class Movement : MonoBehaviour {

	public float speed;

	
	// Update is called once per frame
	void Update () {
		
		float moveX = CrossPlatformInputManager.GetAxis ("Horizontal");
        float moveY = CrossPlatformInputManager.GetAxis("Vertical");

        transform.Translate (moveX * Time.deltaTime*speed,moveY * Time.deltaTime*speed, 0);
	
	}
}
