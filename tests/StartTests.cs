/*
 * Checks the start screen's two modes. Explore opens an object's tip card with paging, and each
 * mode loads the campus with room 1 open. The other seven rooms are open only in explore mode.
 */
using UnityEngine;
using Xunit;

public class StartTests
{
    [Fact]
    public void ExploreOpensAnObjectsCardWithItsTips()
    {
        Session game = new Session("press Explore", "wait 1", "click VendingMachine01", "wait 1.5");
        Assert.StartsWith("TipCardText active (0.00, 0.00, 0.00) | Text \"Plan ahead for times", game.Show("TipCardText"));
        game.Run("press NextButton");
        Assert.Contains("Text \"2/2\"", game.Show("NumberOfTip"));
    }

    [Theory]
    [InlineData("Challenge", "False")]
    [InlineData("Explore", "True")]
    public void EachModeLoadsTheCampusWithItsRoomsOpen(string mode, string othersOpen)
    {
        // The show command runs before the press, while the mode button still exists.
        Session game = new Session("show " + mode, "press " + mode);
        Assert.NotNull(GameObject.Find("Room_Target_1"));
        // The mode button is gone once the campus has loaded.
        Assert.Null(GameObject.Find(mode));
        Assert.Contains("Button interactable True", game.Show("Room01"));
        for (int room = 2; room <= 8; room++)
        {
            Assert.Contains("Button interactable " + othersOpen, game.Show("Room0" + room));
        }
    }
}
