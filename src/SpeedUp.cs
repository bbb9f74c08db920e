using UnityEngine;

public class SpeedUp : MonoBehaviour {

    public GameObject playa;

    public void Down ()
    {
        // Each call changes moveSpeed by 10, e.g. 20 becomes 10.
        playa.GetComponent<PlayerEnergy>().moveSpeed = playa.GetComponent<PlayerEnergy>().moveSpeed - 10f;
    }
    public void Up ()
    {
        playa.GetComponent<PlayerEnergy>().moveSpeed = playa.GetComponent<PlayerEnergy>().moveSpeed + 10f;
    }
	
}
