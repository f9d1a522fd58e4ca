/*
 * Checks edge panning of the main camera, that the camera stays put while a card is open, and how
 * the random click sounds are chosen.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

public class CameraTests
{
    [Fact]
    public void ThePointerAtAnEdgePansToTheRoomsLimit()
    {
        Session game = Session.Explore();
        Transform camera = game.Object("Main Camera").transform;
        game.Run("mouse 1020 384", "wait 1");
        // After one second the camera has started to move but has not yet reached the limit of 20
        // that the next assertion expects.
        Assert.InRange(camera.position.x, 0.5f, 19.9f);
        game.Run("wait 10");
        Assert.Equal(20f, camera.position.x, 3);
        game.Run("mouse 4 384", "wait 20");
        Assert.Equal(-20f, camera.position.x, 3);
        game.Run("mouse 512 384");
        game.Visit(1);
        // Room 1 pans vertically, between 0 and 22.9.
        game.Run("mouse 512 766", "wait 30");
        Assert.Equal(22.9f, camera.position.y, 3);
        game.Run("mouse 512 2", "wait 30");
        Assert.Equal(0f, camera.position.y, 3);
    }

    [Fact]
    public void TheCameraStaysWhileACardIsOpen()
    {
        Session game = Session.Explore();
        game.Run("click CampusMap", "mouse 1020 384", "wait 2");
        Assert.Equal(new Vector3(0, 0, -10), game.Object("Main Camera").transform.position);
    }

    [Fact]
    public void ClicksPlayEveryRandomClipButNoneOfTheLastThree()
    {
        Session game = Session.Explore();
        AudioSource[] random = Enumerable.Range(1, 5).Select(i => game.Object("Click_Random" + i).GetComponent<AudioSource>()).ToArray();
        List<int> played = new List<int>();
        for (int i = 0; i < 40; i++)
        {
            game.Run("click VendingMachine01");
            // FindIndex gives -1 when no clip is playing, and that -1 would then fail the
            // assertion that only indices 0 to 4 were played.
            played.Add(System.Array.FindIndex(random, a => a.isPlaying));
            game.Run("press CloseButton", "wait 1");
        }
        Assert.Equal(new[] { 0, 1, 2, 3, 4 }, played.Distinct().OrderBy(i => i));
        for (int i = 3; i < played.Count; i++)
        {
            // Each played index must differ from each of the three before it.
            Assert.DoesNotContain(played[i], played.GetRange(i - 3, 3));
        }
    }
}
