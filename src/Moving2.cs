/*
 * In LateUpdate, moves this transform toward the current waypoint at moveSpeed units per second,
 * advancing on exact arrival and wrapping to index 0 after the last. Rotation and scale are left
 * untouched.
 */
using UnityEngine;
public class Moving2: MonoBehaviour {
  

    

    public Transform[] Waypoints;

    public int CurrentPoint;

    public float moveSpeed = 3.0f;




    void LateUpdate()
    {
        if (transform.position != Waypoints[CurrentPoint].position)
        {
            transform.position = Vector3.MoveTowards(transform.position, Waypoints[CurrentPoint].position, moveSpeed * Time.deltaTime);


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
