using UnityEngine;

public class RotateRigidbody2D : MonoBehaviour
{
    private Rigidbody2D theRB;
    public float speed = 10f;

    void Start()
    {
        theRB = GetComponent <Rigidbody2D>();
        // This is set once at start. angularVelocity is in degrees per second, like speed.
        theRB.angularVelocity = speed;  
    }
}
