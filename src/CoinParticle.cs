/*
 * When a coin-tagged collider enters, takes an inactive object from the shared pool and activates
 * it at the coin's position and rotation.
 */
using UnityEngine;

public class CoinParticle : MonoBehaviour {

	void OnTriggerEnter2D(Collider2D dol)

    {
        if (dol.CompareTag("coin"))

        {
            GameObject newCoinParticle = ObjectPooling.SharedInstance.GetPooledObject();
                // A pool that is empty or fully active returns null, and then no particle appears.
                if (newCoinParticle != null)
            {
                newCoinParticle.transform.position = dol.transform.position;
                newCoinParticle.transform.rotation = dol.transform.rotation;
                newCoinParticle.SetActive(true);

            }
        }

    }
}
