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
}
