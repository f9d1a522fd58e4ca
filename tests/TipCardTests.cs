/*
 * Checks that tip cards page round in both directions and that closing one slides it away, sets
 * its checkmark and updates the count and progress. The office window plays its animation and
 * clears its shadow the first time its card closes, and only that time, and the shadow stays clear
 * after leaving the room and coming back.
 */
using UnityEngine;
using Xunit;

public class TipCardTests
{
    [Fact]
    public void ACardPagesRoundAndClosingCountsTheObject()
    {
        Session game = Session.Explore();
        game.Open("CampusMap");
        Assert.Contains("Text \"You can contact the Student Recruitment office", game.Show("TipCardText"));
        Assert.Contains("\"1/3\"", game.Show("NumberOfTip"));
        Assert.Equal(0f, game.Object("TipCardGrp").transform.position.y, 3);
        // Going back from page 1 wraps to the last page, 3/3.
        game.Run("press BackButton");
        Assert.Contains("\"3/3\"", game.Show("NumberOfTip"));
        game.Run("press NextButton");
        Assert.Contains("\"1/3\"", game.Show("NumberOfTip"));
        game.Run("press NextButton");
        Assert.Contains("\"2/3\"", game.Show("NumberOfTip"));

        game.Close();
        // A closed card rests at y -10, out of view.
        Assert.Equal(-10f, game.Object("TipCardGrp").transform.position.y, 3);
        Assert.Contains("Renderer enabled True", game.Show("CampusMapCheckmark"));
        Assert.Contains("\"1/3\"", game.Show("ScoreText"));
        Assert.Contains("fill 0.50", game.Show("AcademicsProgress"));
    }

    [Fact]
    public void TheOfficeWindowPlaysOnceAndLightsTheRoom()
    {
        Session game = Session.Explore();
        game.Visit(7);
        Assert.Contains("alpha 1.00", game.Show("WindowShadow"));
        Animation window = game.Object("Window").GetComponent<Animation>();
        game.Open("Window");
        // The window has a single tip, so next is inactive.
        Assert.Contains("inactive", game.Show("NextButton"));
        Assert.False(window.isPlaying);
        // The window animation starts on close, not on open.
        game.Run("press CloseButton");
        Assert.True(window.isPlaying);
        Assert.Contains("playing True", game.Show("Click_Window_Open"));
        game.Run("wait 1.5");
        Assert.Contains("alpha 0.00", game.Show("WindowShadow"));
        // A second open and close must not replay the animation.
        game.Open("Window");
        game.Run("press CloseButton");
        Assert.False(window.isPlaying);
        // Leaving and returning must keep the shadow cleared.
        game.Visit(6);
        game.Visit(7);
        Assert.Contains("alpha 0.00", game.Show("WindowShadow"));
    }
}
