/*
 * Each fixed step, moves the object by moveSpeed and turns it about z by rotateSpeed, both per
 * second.
 */
using UnityEngine;

public class AutoMoveAndRotateFixed1 : MonoBehaviour
{
    public Vector2 moveSpeed;
    public float rotateSpeed;

    void FixedUpdate()
    {
        transform.Translate(moveSpeed * Time.deltaTime);
        transform.Rotate(0, 0, rotateSpeed * Time.deltaTime, Space.Self);
    }
}
