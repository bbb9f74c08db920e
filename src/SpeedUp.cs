/*
 * Down and Up change the moveSpeed of playa's Movement1 by 10 with no bound, so a speed of 5
 * becomes -5 after Down.
 */
using UnityEngine;

public class SpeedUp : MonoBehaviour {

    public GameObject playa;

    public void Down ()
    {
        playa.GetComponent<Movement1>().moveSpeed = playa.GetComponent<Movement1>().moveSpeed - 10f;
    }
    public void Up ()
    {
        playa.GetComponent<Movement1>().moveSpeed = playa.GetComponent<Movement1>().moveSpeed + 10f;
    }
	
}
