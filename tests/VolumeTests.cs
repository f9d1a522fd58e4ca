/*
 * Checks that the volume button shows the slider and locks the camera while it is open, and that
 * sliding sets every sound's volume. Outdoors the spawned bus plays at the slider's volume and is
 * silenced as soon as another room is chosen.
 */
using UnityEngine;
using Xunit;

public class VolumeTests
{
    [Fact]
    public void TheSliderSetsTheVolumeAndTheBusFollowsItOutdoors()
    {
        Session game = Session.Explore();
        CameraScript camera = game.Object("Main Camera").GetComponent<CameraScript>();
        game.Run("press VolumeButton");
        Assert.Contains("Image none enabled True", game.Show("Scrollbar"));
        Assert.Contains("Image none enabled True", game.Show("Handle"));
        // The camera stays locked while the slider is open and unlocks once the button is pressed
        // again.
        Assert.True(camera.camLock);
        game.Run("slide Scrollbar 0.4");
        Assert.Equal(0.4f, game.Object("Click_Default").GetComponent<AudioSource>().volume, 3);
        Assert.Equal(0.4f, game.Object("CampusAmbienceLoop").GetComponent<AudioSource>().volume, 3);
        game.Run("slide Scrollbar 0");
        // At 0 every AudioSource in the scene must be silent, not just the two checked above.
        Assert.All(Object.FindObjectsOfType(typeof(AudioSource)) as AudioSource[], sound => Assert.Equal(0f, sound.volume));
        game.Run("slide Scrollbar 0.4");
        game.Run("press VolumeButton");
        Assert.Contains("Image none enabled False", game.Show("Handle"));
        Assert.False(camera.camLock);

        game.Visit(4);
        game.WaitFor("Bus(Clone)");
        AudioSource bus = GameObject.Find("Bus(Clone)").GetComponent<AudioSource>();
        Assert.True(bus.isPlaying);
        Assert.Equal(0.4f, bus.volume, 3);
        // Room03 is pressed without waiting, so the bus goes silent as soon as the outdoor room is
        // left.
        game.Run("press Room03");
        Assert.Equal(0f, bus.volume);
    }
}
