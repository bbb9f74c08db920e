/*
 * Schedules this object's destruction lifetime seconds after Start runs.
 */
using UnityEngine;

public class Done_DestroyByTime : MonoBehaviour
{
	public float lifetime;

	private void Start()
	{
		Destroy(gameObject, lifetime);
	}
}
