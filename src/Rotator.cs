/*
 * Spins this object about its local z axis by speed degrees per second.
 */
using UnityEngine;

public class Rotator : MonoBehaviour
{
    public float speed = 10f;


    void Update()
    {
        transform.Rotate(0, 0, (speed) * Time.deltaTime, Space.Self);
    }
}
