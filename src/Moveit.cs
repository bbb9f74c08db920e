/*
 * Sets rb3 moving right at speed when this object enters a trigger whose tag contains ImpulseLeft,
 * and moving left when the tag contains ImpulseRight.
 */
using UnityEngine;




public class Moveit : MonoBehaviour 
{

    public float speed = 10.0f;
    public Rigidbody2D rb3;






    void OnTriggerEnter2D(Collider2D col)
    {

        if (col.tag.Contains("ImpulseLeft"))
        {


            rb3.velocity = Vector2.right * speed;



        }


        if (col.tag.Contains("ImpulseRight"))
        {
            rb3.velocity = Vector2.left * speed;

        }

    }



}
