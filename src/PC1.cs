using UnityEngine;

public class PC1 : MonoBehaviour
{
    public float speed; //float speed
    private Rigidbody2D rb2d;

    void Start()
    {
        rb2d = GetComponent<Rigidbody2D>(); //GetComponent helper function to get other Component
    }

    void FixedUpdate()
    {   //walking function
        float moveHorizontal = Input.GetAxis("Horizontal"); // movement on x axis
        float moveVertical = Input.GetAxis("Vertical"); //  movement on y axis GetAxis return a float, DOWNARROW -1 , UPARROW 1

        Vector2 movement = new Vector2(moveHorizontal, moveVertical); //Creation of new vector

        // Velocity is overwritten every step, so the body moves only while there is axis input.
        // Diagonal input gives about 1.41 times speed.
        rb2d.velocity = movement * speed;

    }
}
