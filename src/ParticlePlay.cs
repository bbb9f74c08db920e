using UnityEngine;

public class ParticlePlay : MonoBehaviour
{

    // Use this for initialization
    void Awake()
    {

        // cust is assigned in the inspector and must be set before Awake runs for this call to
        // work.
        cust.Play();
    }

    public ParticleSystem cust;
}
