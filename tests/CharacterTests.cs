/*
 * Checks a conversation with Paula, what it blocks while it is open, and how the answer bubble is
 * sized.
 */
using UnityEngine;
using Xunit;

public class CharacterTests
{
    [Fact]
    public void TheCharacterGreetsAnswersAndLetsGo()
    {
        Session game = Session.Explore();
        game.Run("click Paula", "wait 0.5");
        Assert.Contains("Canvas enabled True", game.Show("PaulaDialogue"));
        Assert.Contains("Text \"Hello, my name is Paula", game.Show("Text"));
        Assert.True(game.Object("Paula").transform.Find("Checkmark").GetComponent<Renderer>().enabled);
        // The answer bubble starts at a height of 55 and grows to 115 once an answer is shown.
        Assert.Equal(55f, game.Object("Answer").GetComponent<RectTransform>().sizeDelta.y);

        game.Run("press A1");
        Assert.Contains("Text \"The First Generation Network is a supportive system", game.Show("Text"));
        // A used answer stays interactable, but its Button is disabled and its image switches to
        // AnswerUsed.
        Assert.Contains("Image AnswerUsed enabled True alpha 1.00 fill 1.00 | Button interactable True enabled False", game.Show("A1"));
        Assert.Equal(15f * 7 + 10, game.Object("Answer").GetComponent<RectTransform>().sizeDelta.y);

        game.Run("click CampusMap");
        // While the dialogue is open, clicking a card leaves TipCardGrp off screen at -10.
        Assert.Equal(-10f, game.Object("TipCardGrp").transform.position.y, 3);
        game.Run("press Leave");
        Assert.Contains("Canvas enabled False", game.Show("PaulaDialogue"));
        game.Open("CampusMap");
        Assert.Equal(0f, game.Object("TipCardGrp").transform.position.y, 3);
    }

    [Theory]
    [InlineData(NpcDialogue.AnswerBubbleLength.narrow, 228, 216)]
    [InlineData(NpcDialogue.AnswerBubbleLength.medium, 284, 268)]
    [InlineData(NpcDialogue.AnswerBubbleLength.wide, 346, 331)]
    [InlineData(NpcDialogue.AnswerBubbleLength.xwide, 447, 427)]
    public void TheBubbleIsAsWideAsItsLength(NpcDialogue.AnswerBubbleLength length, float bubble, float text)
    {
        Session game = Session.Explore();
        game.Object("Paula").GetComponent<NpcDialogue>().bubbleLength = length;
        game.Run("click Paula");
        Assert.Equal(bubble, game.Object("Answer").GetComponent<RectTransform>().sizeDelta.x);
        Assert.Equal(text, game.Object("Text").GetComponent<RectTransform>().sizeDelta.x);
    }
}
