/*
 * Button handler that flips toggle and mutes or restores global volume through AudioListener. It
 * then shows sprites[1] on this object's Image when volume is 1, and sprites[0] otherwise.
 */
using UnityEngine.UI;
using UnityEngine;

public class SoundonoffButton : MonoBehaviour
{
    public bool toggle;
    public Sprite[] sprites;

    public void Audiobutton()
    {
        ToggleAudio();
        // This runs after ToggleAudio so that the sprite matches the new volume.
        SpriteCheck();
    }


    public void ToggleAudio()
    {
        toggle = !toggle;

        if (toggle == true)
        {
            AudioListener.volume = 0;
        }
        else
        {
            AudioListener.volume = 1;
        }
    }

    private void SpriteCheck()
    {
        if (AudioListener.volume == 1)
        {
            GetComponent<Image>().sprite = sprites[1];
        }
        else
        {

            GetComponent<Image>().sprite = sprites[0];
        }
    }
}
