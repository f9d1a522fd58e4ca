/*
 * Drives the room buttons that slide the camera between rooms and checks the ambience loop and
 * score count each room brings. Locked rooms ignore their button, a raised camera first drops to
 * its base height, and a room's info shows only when the room is open.
 */
using UnityEngine;
using Xunit;

public class MapTests
{
    private static Vector3 Camera(Session game)
    {
        return game.Object("Main Camera").transform.position;
    }

    [Fact]
    public void ARoomButtonSlidesToTheRoomWithItsSoundAndCount()
    {
        Session game = Session.Explore();
        game.Run("press Room04", "wait 1");
        // Rooms sit 100 units apart in x, so Room04 is at 300; one second into the slide from 0
        // the camera is still between 200 and 300.
        Assert.InRange(Camera(game).x, 200f, 299.9f);
        game.Run("wait 1.1");
        Assert.Equal(300f, Camera(game).x, 3);
        Assert.Contains("playing True", game.Show("OutdoorAmbienceLoop"));
        Assert.Contains("playing False", game.Show("CampusAmbienceLoop"));
        // The count matches the four objects listed for the outdoor room in Session.Rooms, and
        // later counts of 2 and 3 match rooms 3 and 1.
        Assert.Contains("\"0/4\"", game.Show("ScoreText"));

        game.Visit(3);
        Assert.Contains("playing True", game.Show("EBuildingAmbienceLoop"));
        Assert.Contains("playing False", game.Show("OutdoorAmbienceLoop"));
        Assert.Contains("\"0/2\"", game.Show("ScoreText"));

        game.Visit(2);
        Assert.Equal(100f, Camera(game).x, 3);
        Assert.Contains("playing False", game.Show("EBuildingAmbienceLoop"));

        game.Visit(1);
        Assert.Contains("playing True", game.Show("CampusAmbienceLoop"));
        Assert.Contains("\"0/3\"", game.Show("ScoreText"));
    }

    [Fact]
    public void ALockedRoomsButtonDoesNothing()
    {
        Session game = Session.Challenge();
        // Challenge mode opens only the first room, so after the full slide time the camera is
        // still at x 0 and the count still shows room 1.
        game.Run("press Room03", "wait 2.5");
        Assert.Equal(0f, Camera(game).x, 3);
        Assert.Contains("\"0/3\"", game.Show("ScoreText"));
    }

    [Fact]
    public void TheCameraComesDownToItsBaseHeightBeforeItSlides()
    {
        Session game = Session.Explore();
        // Greeting Paula leaves the camera raised near x 3; 0.4 s after Room02 is pressed it is
        // lower but has not yet started moving in x.
        game.Run("click Paula", "wait 0.5", "press Leave", "press Room02", "wait 0.4");
        Assert.Equal(3f, Camera(game).x, 3);
        Assert.InRange(Camera(game).y, 0.001f, 0.5f);
        game.Run("wait 3");
        Assert.Equal(new Vector3(100, 0, -10), Camera(game));
    }

    [Fact]
    public void InfoShowsOnlyForAnOpenRoom()
    {
        Session game = Session.Challenge();
        // Enter and exit stand for the pointer entering and leaving the room's map target.
        game.Run("enter Room03");
        Assert.Contains("enabled False", game.Show("Room03Info"));
        game.Run("enter Room01");
        Assert.Contains("enabled True", game.Show("Room01Info"));
        game.Run("exit Room01");
        Assert.Contains("enabled False", game.Show("Room01Info"));
    }
}
