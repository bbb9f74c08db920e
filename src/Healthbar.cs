/*
 * Shows the shared static health as the fill of this object's Image, and resets health to 100 at
 * start.
 */
using UnityEngine;
using UnityEngine.UI;

public class Healthbar : MonoBehaviour {

    Image healthBar;
    public static float health;
    private float maxHealth = 100f;
    

    void Start () {
        healthBar = GetComponent<Image>();
        health = maxHealth;

    }

    private void Update()
    {
        // Health 35 gives a fill of 0.35.
        healthBar.fillAmount = health / maxHealth;
    }
}
