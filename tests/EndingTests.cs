/*
 * Checks the ending scripts: each Loppu{n}change stores 2 under its Loppu{n} key, LoppuTestaus
 * loads End only when all ten hold 2, and the timers show a text before loading their next scene.
 */
using UnityEngine;
using Xunit;

public class EndingTests : GameTest
{
    static void MarkEndings()
    {
        Add<Loppu1change>(On(Make())); Add<Loppu2change>(On(Make())); Add<Loppu3change>(On(Make()));
        Add<Loppu4change>(On(Make())); Add<Loppu5change>(On(Make())); Add<Loppu6change>(On(Make()));
        Add<Loppu7change>(On(Make())); Add<Loppu8change>(On(Make())); Add<Loppu9change>(On(Make()));
        Add<Loppu10change>(On(Make()));
    }

    [Fact]
    public void EachEndingMarksItsWorldAndTheEndLoadsOnceAllTenAreMarked()
    {
        MarkEndings();
        for (int world = 1; world <= 10; world++)
            Assert.Equal(2, PlayerPrefs.GetInt("Loppu" + world));

        Add<LoppuTestaus>(On(Make()));
        // End is expected between 0.9 and 1.1 s after LoppuTestaus starts.
        Run(0.9f);
        Assert.Equal("Level1", SceneName);
        Run(0.2f);
        Assert.Equal("End", SceneName);
    }

    [Fact]
    public void TheEndWaitsWhileAnyEndingIsNotMarked()
    {
        MarkEndings();
        // Setting one key back to 1 leaves the set incomplete, so the scene must stay Level1 even
        // after 2 s.
        PlayerPrefs.SetInt("Loppu7", 1);

        Add<LoppuTestaus>(On(Make()));
        Run(2f);

        Assert.Equal("Level1", SceneName);
    }

    [Fact]
    public void AnEndingTimerShowsItsTextThenGoesOnToTheNextWorld()
    {
        GameObject text = Make();
        Add<timerLoppu2>(On(Make()), t => { t.textus = text; t.where = "Main3"; });

        Run(4.9f);
        Assert.False(text.activeSelf);
        Run(0.2f);
        Assert.True(text.activeSelf);
        Assert.Equal(0.11f, PlayerPrefs.GetFloat("ScrollValue"));
        Run(4f);
        Assert.Equal("Main3", SceneName);

        // timerLoppu4 gets no fields set; Main5 is expected between 8.9 and 9.1 s after it starts.
        Add<timerLoppu4>(On(Make()));
        Run(8.9f);
        Assert.Equal("Main3", SceneName);
        Run(0.2f);
        Assert.Equal("Main5", SceneName);
    }
}
