/*
 * Pushes the assigned rb3 body upward by jumoForce each time a collider tagged obstacle enters
 * this trigger.
 */
using UnityEngine;

public class Pomp : MonoBehaviour
{
    public float jumoForce = 470f;
    public Rigidbody2D rb3;

    private void OnTriggerEnter2D(Collider2D col)
    {
        if (col.CompareTag("obstacle"))
        {
            rb3.AddForce(Vector2.up * jumoForce);
        }
    }
}
