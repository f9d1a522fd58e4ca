/*
 * Checks room doors: their highlight under the pointer, the camera moving 100 units per room, the
 * quiz that guards a door in challenge mode, and a door that animates open and shut with sounds.
 */
using Xunit;

public class DoorTests
{
    [Fact]
    public void DoorsMoveBetweenRoomsInExploreMode()
    {
        Session game = Session.Explore();
        game.Point("RightDoor1");
        Assert.Contains("Renderer enabled True", game.Show("RightDoor1Highlight"));
        game.Run("click RightDoor1", "wait 2.5");
        Assert.Contains("Renderer enabled False", game.Show("RightDoor1Highlight"));
        // Room 2's camera sits at x = 100 and room 1's at 0.
        Assert.Equal(100f, game.Object("Main Camera").transform.position.x, 3);
        game.Run("click LeftDoor2", "wait 2.5");
        Assert.Equal(0f, game.Object("Main Camera").transform.position.x, 3);
    }

    [Fact]
    public void InChallengeModeTheDoorOpensTheQuizUntilItIsPassed()
    {
        Session game = Session.Challenge();
        game.Run("click RightDoor1", "wait 1.2");
        Assert.Equal(0f, game.Object("Quiz").transform.position.y, 3);
        Assert.Contains("\"Campus Quiz\"", game.Show("Quiz_Title_Text"));
        // The quiz has come up, but the camera has not moved.
        Assert.Equal(0f, game.Object("Main Camera").transform.position.x, 3);
        game.Answer(game.CorrectAnswers());
        game.Run("press Quiz_Close_Button", "wait 1", "click RightDoor1", "wait 2.5");
        Assert.Equal(100f, game.Object("Main Camera").transform.position.x, 3);
        // Once the quiz is passed, the door moves the camera to the next room and the quiz stays
        // off screen at -10.
        Assert.Equal(-10f, game.Object("Quiz").transform.position.y, 3);
    }

    [Fact]
    public void AnOpeningDoorTogglesWithItsSounds()
    {
        Session game = Session.Explore();
        game.Visit(5);
        game.Run("click FrontDoor");
        Assert.Contains("Animation playing True", game.Show("FrontDoor"));
        Assert.Contains("playing True", game.Show("DoorOpenSound"));
        game.Run("wait 1.2");
        // The animation is over within 1.2 seconds. Each click plays the other sound, so the third
        // click opens the door again.
        Assert.Contains("Animation playing False", game.Show("FrontDoor"));
        game.Run("click FrontDoor");
        Assert.Contains("Animation playing True", game.Show("FrontDoor"));
        Assert.Contains("playing True", game.Show("DoorCloseSound"));
        game.Run("wait 1.2", "click FrontDoor");
        Assert.Contains("playing True", game.Show("DoorOpenSound"));
    }
}
