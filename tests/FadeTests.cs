/*
 * Checks the fade scripts on UI images and the scroll position that the slide buttons keep in
 * PlayerPrefs between scenes.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class FadeTests : GameTest
{
    static Scrollbar Scroll() => Add<Scrollbar>(On(Make("scroll")));

    static T Fader<T>(Image img) where T : MonoBehaviour, new()
    {
        GameObject go = Make();
        T fader = Add<T>(go);
        // Reflection sets the field because T is generic; T needs a public field named img, or
        // GetField gives null and SetValue throws.
        typeof(T).GetField("img").SetValue(fader, img);
        On(go);
        return fader;
    }

    [Fact]
    public void TheScrollPositionSavedByALevelButtonIsRestoredByTheNextStart()
    {
        Image img = Add<Image>(On(Make()));
        Scrollbar scroll = Scroll();
        FadeButtonSlides slides = Fader<FadeButtonSlides>(img);
        // vallu is set after activation but before the first step, and the scrollbar tagged
        // "scroll" is expected to take it.
        slides.vallu = 0.3f;
        Run(0.05f);
        Assert.Equal(0.3f, scroll.value);

        slides.Fadetus5();
        Run(0.1f);
        Assert.InRange(img.color.a, 0.3f, 0.7f);
        Run(0.2f);
        Assert.Equal("Main5", SceneName);

        Scrollbar next = Scroll();
        Fader<FadeButtonSlides>(Add<Image>(On(Make())));
        Run(0.01f);
        // The new scrollbar starts at 0 and shows 0.44 only after a few more steps; that is the
        // value the earlier Fadetus5 left for it.
        Assert.Equal(0f, next.value);
        Run(0.05f);
        Assert.Equal(0.44f, next.value);
    }

    [Fact]
    public void TheSecondSlidesButtonSavesBeforeItsFadeAndRestoresLater()
    {
        PlayerPrefs.SetFloat("ScrollValue", 0.5f);
        Scrollbar scroll = Scroll();
        FadeButtonSlides2 slides = Fader<FadeButtonSlides2>(Add<Image>(On(Make())));
        Run(0.05f);
        Assert.Equal(0f, scroll.value);
        Run(0.1f);
        Assert.Equal(0.5f, scroll.value);

        slides.Fadetus();
        // Fadetus stores 0.1 at once, before the fade ends and Main2 loads.
        Assert.Equal(0.1f, PlayerPrefs.GetFloat("ScrollValue"));
        Run(0.3f);
        Assert.Equal("Main2", SceneName);
    }

    [Fact]
    public void ScreenFadesRunTheirAlphaAndTheButtonFadeLoadsWhenOpaque()
    {
        Image fadeIn = Add<Image>(On(Make())), fadeOut = Add<Image>(On(Make())), exit = Add<Image>(On(Make()));
        FadeFrom from = Fader<FadeFrom>(fadeOut);
        from.startWait = 1f;
        Fader<FadeTo>(fadeIn);
        ExitCamera camera = Fader<ExitCamera>(exit);
        FadeButton button = Fader<FadeButton>(Add<Image>(On(Make())));
        button.where = "Main6";
        Touch(camera.gameObject, On(Make("Player")));

        Run(0.9f);
        Assert.Equal(1f, fadeOut.color.a);
        Run(0.6f);
        // With startWait 1, alpha holds 1 through 0.9 s and is near 0.5 at 1.5 s, which fits a
        // fade of one unit per second after the wait.
        Assert.InRange(fadeOut.color.a, 0.4f, 0.6f);
        Assert.InRange(fadeIn.color.a, 0.9f, 1f);
        Assert.InRange(exit.color.a, 1.4f, 1.6f);

        button.Fadetus();
        Run(0.15f);
        Assert.Equal("Level1", SceneName);
        Run(0.1f);
        Assert.Equal("Main6", SceneName);
    }
}
