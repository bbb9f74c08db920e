using UnityEngine;

public class Enemy2 : MonoBehaviour {


    /// <summary>
    /// Static, shared by every Enemy2; set back to 3 when an Enemy2 starts, so a reload starts afresh.
    /// </summary>
    public static float speed = 3f;
    Rigidbody2D rbEnemy;

    private void Start()
    {
        rbEnemy = GetComponent<Rigidbody2D>();
        speed = 3f;
    }

    private void Update()
    {
        // Positive speed moves left.
        rbEnemy.velocity = new Vector2(-speed, rbEnemy.velocity.y);
    }

     void OnTriggerEnter2D(Collider2D Player)
    {
        if(Player.gameObject.tag == "Player")
        {
            gameObject.GetComponent<AutoMoveAndRotateFixed1>().enabled = true; 
        }
    }
}
