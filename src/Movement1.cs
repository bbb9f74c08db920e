/*
 * Each frame, reads the input axes and scales them by moveSpeed into moveVelocity; each physics
 * step applies that as the Rigidbody2D velocity.
 */
using UnityEngine;
using UnityStandardAssets.CrossPlatformInput;

public class Movement1 : MonoBehaviour {
    public float moveSpeed;
    private Rigidbody2D rb2d;
	private Vector2 moveInput;
	private Vector2 moveVelocity;
	// Use this for initialization
	void Start () {
        rb2d = GetComponent<Rigidbody2D>();
	}
	
	// Update is called once per frame
	void Update () {

        moveInput = new Vector2(CrossPlatformInputManager.GetAxis("Horizontal"), CrossPlatformInputManager.GetAxis("Vertical"));
        moveVelocity = moveInput * moveSpeed;
	}


	/// <summary>
	/// The velocity is set rather than added, so releasing the input stops the body at once.
	/// </summary>
	void FixedUpdate(){
		rb2d.velocity = moveVelocity;
	}
}
