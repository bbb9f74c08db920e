/*
 * Checks TutorialCheckButton with and without TutorialSet having run first: with it, Check shows
 * the button and loads Video between 0.9 and 1.1 s; without it, the button stays hidden and
 * Tutorial2 loads. Menu builds the checker with an Image on the same object and waits a step
 * before returning it.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class TutorialTests : GameTest
{
    static TutorialCheckButton Menu(GameObject button)
    {
        GameObject go = Make();
        TutorialCheckButton check = Add<TutorialCheckButton>(go, t => { t.butt = button; t.img = Add<Image>(go); });
        On(go);
        Run(0.02f);
        return check;
    }

    [Fact]
    public void OnceTheTutorialIsSeenTheMenuShowsItsButtonAndGoesToTheVideo()
    {
        Add<TutorialSet>(On(Make()));
        Run(0.02f);
        GameObject button = Make();

        Menu(button).Check();
        Run(0.9f);

        Assert.True(button.activeSelf);
        Assert.Equal("Level1", SceneName);
        Run(0.2f);
        Assert.Equal("Video", SceneName);
    }

    [Fact]
    public void AnUnseenTutorialKeepsTheButtonHiddenAndGoesToTheSecondTutorial()
    {
        GameObject button = Make();

        Menu(button).Check();
        Run(1.1f);

        Assert.False(button.activeSelf);
        Assert.Equal("Tutorial2", SceneName);
    }
}
