using UnityEngine;

public class PC : MonoBehaviour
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

        // Force builds up, so holding input keeps accelerating the body, and nothing here caps its
        // speed.
        rb2d.AddForce(movement * speed);


    }
}
