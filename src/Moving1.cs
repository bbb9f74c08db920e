/*
 * Each physics step, moves this transform toward the current waypoint at moveSpeed units per
 * second while easing its rotation and scale toward that waypoint's. Only on exact arrival does it
 * advance to the next waypoint, and it wraps to index 0 after the last.
 */
using UnityEngine;

public class Moving1: MonoBehaviour {
    

     public Transform[] Waypoints;

    

    public int CurrentPoint;

    public float moveSpeed = 3.0f;
    public float rotateSpeed = 0.5f;
    public float scaleSpeed = 0.5f;



    void FixedUpdate()
    {


        if (transform.position != Waypoints[CurrentPoint].position)
        {
            // Inside FixedUpdate, Time.deltaTime returns the fixed step, so moveSpeed stays in
            // units per second.
            transform.position = Vector3.MoveTowards(transform.position, Waypoints[CurrentPoint].position, moveSpeed * Time.deltaTime);
            transform.rotation = Quaternion.Lerp(transform.rotation, Waypoints[CurrentPoint].rotation, rotateSpeed * Time.deltaTime);
            transform.localScale = Vector3.Lerp(transform.localScale, Waypoints[CurrentPoint].localScale, scaleSpeed * Time.deltaTime);
        }
        
        if (transform.position == Waypoints[CurrentPoint].position)
        {
            CurrentPoint = CurrentPoint + 1;
        }
        
        if (CurrentPoint >= Waypoints.Length)
        {
            CurrentPoint = 0;
        }

        
        
    }
}
