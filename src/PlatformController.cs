using UnityEngine;

public class PlatformController : MonoBehaviour
{
    public Vector2 velocity;

    // Public so that WaitToSetActive can start the platform again later.
    public void Awake()
    {
        GetComponent<Rigidbody2D>().velocity = velocity;
    }
}
