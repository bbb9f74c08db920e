/*
 * Moves a Rigidbody2D back and forth along teleportPoint. Each physics step it shifts forward
 * while CurrentPoint is true and backward while it is false. Staying inside an ImpulseLeft trigger
 * sets forward, and staying inside an ImpulseRight trigger sets backward.
 */
using UnityEngine;

public class MoveRigidbody2D : MonoBehaviour
{

    public bool CurrentPoint = true;
    public Vector3 teleportPoint;
    public Rigidbody2D rb;
    public float speed;
    // Use this for initialization
    void Start()
    {
        // Any rb assigned in the Inspector is replaced here by this object's own Rigidbody2D.
        rb = GetComponent<Rigidbody2D>();
    }

    void FixedUpdate()
    {

         if (CurrentPoint == true)       
         {            
           
            // For example, teleportPoint (1,0,0), speed 5 and a 0.02 step move the body 0.1 units
            // along x.
            rb.MovePosition(transform.position + teleportPoint * Time.deltaTime * speed);
                 
        }                

         if (CurrentPoint == false)       
         {            
                
            rb.MovePosition(transform.position - teleportPoint * Time.deltaTime * speed);
                    
                
         }
    }
    void OnTriggerStay2D(Collider2D col)
    {
        if (col.tag.Contains("ImpulseLeft"))
        {
            CurrentPoint = true;                      
        }

        if (col.tag.Contains("ImpulseRight"))
        {
            CurrentPoint = false;                      
           
        }                
    }
}
