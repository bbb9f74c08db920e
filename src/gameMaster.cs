/*
 * Holds the score; AddPoints only copies it into the HUD text.
 */
using UnityEngine;
using UnityEngine.UI;

public class gameMaster : MonoBehaviour
{
    public int score;
    public Text pointsText;

    public void AddPoints()
    {
        pointsText.text = "" + score;
    }
}
