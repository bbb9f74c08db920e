using UnityEngine;

public class Enemy3 : MonoBehaviour {

    /// <summary>
    /// Static, shared by every Enemy3 and kept across scene reloads.
    /// </summary>
    public static float speed = 3f;
    Rigidbody2D rbEnemy3;

    private void Start()
    {
        rbEnemy3 = GetComponent<Rigidbody2D>();
    }

    private void Update()
    {
        // Positive speed moves left.
        rbEnemy3.velocity = new Vector2(-speed, rbEnemy3.velocity.y);
    }

    void OnTriggerEnter2D(Collider2D EndWay)
    {
        if (EndWay.gameObject.tag == "Player")
        {
            gameObject.GetComponent<AutoMoveAndRotateFixed1>().enabled = true;
        }
    }
}
