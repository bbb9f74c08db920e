/*
 * Checks music and sound-effect components through AudioSource state: menu music that survives
 * scene loads and discards later copies, toggle and mute buttons, volume fades, contact clips and
 * per-tag clip choice. Source attaches an AudioSource with a clip of a given length, and Music
 * builds a music-tagged object carrying one plus the component under test. Tests load scenes
 * through SceneManager, advance with Run and compare GameObject references to null to see which
 * copy was destroyed.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class SoundTests : GameTest
{
    /// <summary>
    /// Clip length matters: the default is 2 s, 10 s where a fade must finish before the clip ends,
    /// and 0.5 s for a loop that must still be playing after 1.5 s.
    /// </summary>
    static AudioSource Source(GameObject go, float length = 2f) => Add<AudioSource>(go, a => a.clip = new AudioClip("clip", length));

    static GameObject Music<T>() where T : Component, new()
    {
        GameObject music = Make("music");
        Source(music);
        Add<T>(music);
        return On(music);
    }

    [Fact]
    public void OneMenuMusicPlaysAcrossScenesUntilStopped()
    {
        GameObject first = Music<MenuMusic>();
        Add<PlayMusic>(first);
        Run(0.05f);
        Assert.True(first.GetComponent<AudioSource>().isPlaying);

        // The first MenuMusic survives the load of Main2, while a second one made afterwards is
        // destroyed; StopMusic in Level11 then removes the survivor.
        UnityEngine.SceneManagement.SceneManager.LoadScene("Main2");
        Run(0.02f);
        GameObject second = Music<MenuMusic>();
        Run(0.02f);
        // Unity's overloaded == reports a destroyed object as null, which is how these checks see
        // destruction.
        Assert.False(first == null);
        Assert.True(second == null);

        UnityEngine.SceneManagement.SceneManager.LoadScene("Level11");
        Run(0.02f);
        Add<StopMusic>(On(Make()));
        Run(0.02f);
        Assert.True(first == null);
    }

    [Fact]
    public void TheOtherMenuMusicPlaysOnAwakeAndIsKeptAcrossLoads()
    {
        // No PlayMusic is added here, yet the source must be playing after the load.
        GameObject music = Music<MenuMusic1>();
        UnityEngine.SceneManagement.SceneManager.LoadScene("Main2");
        Run(0.02f);

        Assert.False(music == null);
        Assert.True(music.GetComponent<AudioSource>().isPlaying);
        GameObject copy = Music<MenuMusic1>();
        Run(0.02f);
        Assert.True(copy == null);
        Add<StopMusicButton>(On(Make())).MusicStop();
        Run(0.02f);
        Assert.True(music == null);
    }

    [Fact]
    public void TheSoundButtonTogglesAndTheMuteButtonSwapsTheSpriteByTheListenerVolume()
    {
        GameObject music = On(Make());
        AudioSource source = Source(music);
        source.Play();
        SoundButton sound = Add<SoundButton>(On(Make()), s => s.Sound1 = source);
        GameObject mute = Make();
        Image image = Add<Image>(mute);
        Sprite muted = new Sprite(), loud = new Sprite();
        SoundonoffButton onoff = Add<SoundonoffButton>(mute, s => s.sprites = new[] { muted, loud });
        On(mute);

        // Onoffi stops a playing source and plays a stopped one. Audiobutton flips
        // AudioListener.volume between 0 and 1 and shows sprites[0] at 0 and sprites[1] at 1.
        sound.Onoffi();
        Assert.False(source.isPlaying);
        sound.Onoffi();
        Assert.True(source.isPlaying);
        onoff.Audiobutton();
        Assert.Equal(0f, AudioListener.volume);
        Assert.Same(muted, image.sprite);
        onoff.Audiobutton();
        Assert.Equal(1f, AudioListener.volume);
        Assert.Same(loud, image.sprite);
    }

    [Fact]
    public void FadeOutsLowerTheVolumeThenStopAndRestoreIt()
    {
        AudioSource source = Source(On(Make()), 10f);
        source.volume = 0.8f;
        source.Play();
        FadeButtonSounds button = Add<FadeButtonSounds>(On(Make()), f => f.Sound1 = source);
        GameObject exit = Make();
        AudioSource other = Source(exit, 10f);
        Add<ExitSoundsFade>(exit, f => { f.Sound1 = other; f.speedi = 2f; });
        On(exit);
        other.Play();

        // FadeButtonSounds takes 0.8 to about 0.4 in 0.5 s and has stopped by 1.1 s with the
        // volume put back to 0.8. ExitSoundsFade with speedi 2 falls from 1 to about 0.75 in 0.5
        // s, is still playing at 1.1 s, and by 2.1 s has stopped with volume 1.
        button.fadetti();
        Touch(exit, On(Make("Player")));
        Run(0.5f);
        Assert.InRange(source.volume, 0.35f, 0.45f);
        Assert.InRange(other.volume, 0.7f, 0.8f);
        Run(0.6f);
        Assert.False(source.isPlaying);
        Assert.Equal(0.8f, source.volume);
        Assert.True(other.isPlaying);
        Run(1f);
        Assert.False(other.isPlaying);
        Assert.Equal(1f, other.volume);
    }

    [Fact]
    public void ContactSoundsPlayOnEntryAndALoopStopsOnExit()
    {
        GameObject player = On(Make("Player"));
        GameObject clipper = Make();
        AudioSource clips = Add<AudioSource>(clipper);
        AudioClip bell = new AudioClip("bell", 1f);
        Add<ExitSounds>(clipper, e => e.audioClip = new[] { bell });
        On(clipper);
        GameObject shot = Make();
        AudioSource shots = Add<AudioSource>(shot);
        Add<ExitSounds2>(shot, e => e.Clip = bell);
        On(shot);
        GameObject looper = Make();
        AudioSource loop = Source(looper, 0.5f);
        Add<PlaySounds>(looper, p => p.d_MyAudioSource = loop);
        On(looper);
        Run(0.02f);

        // ExitSounds puts the bell clip on its source and plays it, and ExitSounds2 starts its own
        // source. Both 1 s sounds end by 1.5 s, while the 0.5 s loop is still playing until the
        // trigger exit stops it.
        Touch(clipper, player);
        Touch(shot, player);
        Touch(looper, player);
        Assert.Same(bell, clips.clip);
        Assert.True(clips.isPlaying && shots.isPlaying);
        Run(1.5f);
        Assert.False(clips.isPlaying || shots.isPlaying);
        Assert.True(loop.isPlaying);
        Engine.Trigger("OnTriggerExit2D", looper, player);
        Assert.False(loop.isPlaying);
    }

    [Fact]
    public void PerTagClipsDoNotRestartAPlayingOne()
    {
        GameObject player = Make("Player");
        AudioSource source = Add<AudioSource>(player);
        AudioClip[] clips = { new AudioClip("a", 1f), new AudioClip("b", 1f), new AudioClip("c", 1f), new AudioClip("d", 1f), new AudioClip("e", 1f), new AudioClip("f", 1f) };
        Add<PlayerSoundsPlayer1>(player, p => p.audioClippu = clips);
        On(player);
        Run(0.02f);

        // Enemy3 selects clips[2]; an Enemy5 contact while that clip plays must not replace it,
        // but after the 1 s clip ends, Enemy5 selects clips[4].
        Engine.Trigger("OnTriggerStay2D", player, On(Make("Enemy3")));
        Engine.Trigger("OnTriggerStay2D", player, On(Make("Enemy5")));
        Assert.Same(clips[2], source.clip);
        Run(1.1f);
        Engine.Trigger("OnTriggerStay2D", player, On(Make("Enemy5")));
        Assert.Same(clips[4], source.clip);
    }
}
