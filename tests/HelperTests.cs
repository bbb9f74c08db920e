/*
 * Checks small helper scripts: stopping a video after the player enters, keeping an object across
 * scene loads, switching and moving objects from a button, showing a text, playing particles, and
 * destroying the kept object.
 */
using UnityEngine;
using UnityEngine.Video;
using Xunit;

public class HelperTests : GameTest
{
    [Fact]
    public void TheVideoStopsJustUnderASecondAfterThePlayerEnters()
    {
        GameObject screen = On(Make());
        VideoPlayer video = Add<VideoPlayer>(screen);
        video.Play();
        GameObject trigger = Make();
        Add<SetDeActiveVideo>(trigger, s => s.enemiede = video);
        On(trigger);

        Touch(trigger, On(Make("Player")));
        // The stop is expected between 0.85 and 0.95 s after the touch.
        Run(0.85f);
        Assert.True(video.isPlaying);
        Run(0.1f);
        Assert.False(video.isPlaying);
    }

    [Fact]
    public void ObjectHelpersKeepRemoveShowMoveAndPlay()
    {
        GameObject kept = Make();
        Add<DontDestroyonLoadong>(kept);
        On(kept);
        GameObject panel = Make();
        GameObject hidden = On(Make()), first = On(Make()), second = On(Make());
        SetActiveButton show = Add<SetActiveButton>(On(Make()), s =>
        {
            s.setAktivi = panel; s.setAktiviPois = hidden; s.setAktiviPois2 = first; s.setAktiviPois3 = second;
        });
        GameObject text = Make();
        GameObject exit = Make();
        Add<ExitText>(exit, e => e.textus = text);
        On(exit);
        GameObject burst = Make();
        ParticleSystem particles = Add<ParticleSystem>(burst);
        Add<ParticlePlay>(burst, p => p.cust = particles);
        On(burst);

        show.SetAktiviOn();
        Touch(exit, On(Make("Player")));
        Assert.True(panel.activeSelf && text.activeSelf && particles.isPlaying);
        Assert.False(hidden.activeSelf);
        // SetAktiviOn is expected to place the object in setAktiviPois3 at (-636, 280, 0).
        Assert.Equal(new Vector3(-636, 280, 0), second.transform.position);

        UnityEngine.SceneManagement.SceneManager.LoadScene("Main");
        Run(0.02f);
        // After Main loads, only the DontDestroyonLoadong object survives; the exit trigger made
        // in Level1 is gone.
        Assert.False(kept == null);
        Assert.True(exit == null);
        // DestroyButton sits on the kept object itself, so Buttonoff must remove that object.
        DestroyButton button = Add<DestroyButton>(kept);
        button.Buttonoff();
        Run(0.02f);
        Assert.True(kept == null);
    }
}
