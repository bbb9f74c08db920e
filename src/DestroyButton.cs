/*
 * Buttonoff destroys the whole GameObject this component sits on.
 */
using UnityEngine;
using UnityEngine.UI;

public class DestroyButton : MonoBehaviour {

	public void Buttonoff()
    {

        Destroy(gameObject);
    }
}
