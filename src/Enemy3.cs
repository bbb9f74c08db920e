using UnityEngine;

public class Enemy3 : MonoBehaviour {

    /// <summary>
    /// Static, shared by every Enemy3; set back to 3 when an Enemy3 starts, so a reload starts afresh.
    /// </summary>
    public static float speed = 3f;
    Rigidbody2D rbEnemy3;

    private void Start()
    {
        rbEnemy3 = GetComponent<Rigidbody2D>();
        speed = 3f;
    }

    private void Update()
    {
        // Positive speed moves left.
        rbEnemy3.velocity = new Vector2(-speed, rbEnemy3.velocity.y);
    }

    void OnTriggerEnter2D(Collider2D Player)
    {
        if (Player.gameObject.tag == "Player")
        {
            gameObject.GetComponent<AutoMoveAndRotateFixed1>().enabled = true;
        }
    }
}
