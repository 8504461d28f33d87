/*
 * xUnit tests that build Scene objects and check two things: camera sensitivity and sound volume
 * carry through PlayerPrefs to the next scene, and the trigger disables the controller only for a
 * Player-tagged visitor, then enables it again.
 */
using UnityEngine;
using Xunit;

public class JobTests
{
    /// <summary>
    /// Deleting both pref files before each test means every test starts with nothing saved.
    /// </summary>
    public JobTests() { File.Delete("camera_sens.pref"); File.Delete("sound_vol.pref"); }

    [Fact]
    public void CameraMenuShows3UnsavedThenTheSavedSensitivity()
    {
        var scene = new Scene();
        Assert.Equal(3f, scene.camera.Control_ENG_pref.value);
        Assert.False(PlayerPrefs.HasKey("camera_sens"));
        scene.camera.CamSens(5f);
        var next = new Scene();
        Assert.Equal(5f, next.camera.Control_RUS_pref.value);
        Assert.Equal(5f, next.camera.Control_ENG_pref.value);
    }

    [Fact]
    public void SoundMenuSaves1ThenRestoresTheSavedVolume()
    {
        var scene = new Scene();
        Assert.Equal(1f, PlayerPrefs.GetFloat("sound_vol"));
        scene.sound.Sound_vol_slider(0.4f);
        // Volume is a static field, so resetting it shows that the next Scene restores 0.4 from
        // the saved value.
        AudioListener.volume = 1;
        var next = new Scene();
        Assert.Equal(0.4f, AudioListener.volume);
        Assert.Equal(0.4f, next.sound.sound_Slider_RUS.value);
        Assert.Equal(0.4f, next.sound.sound_Slider_ENG.value);
    }

    [Fact]
    public void TriggerFreezesOnlyThePlayerForUnblockedSeconds()
    {
        var scene = new Scene();
        scene.trigger.unblocked = 0.2f;
        scene.Enter("Enemy");
        Assert.True(scene.controller.enabled);
        scene.Enter("Player");
        Assert.False(scene.controller.enabled);
        // One second is well past the 0.2 s delay.
        Thread.Sleep(1000);
        Assert.True(scene.controller.enabled);
    }
}
