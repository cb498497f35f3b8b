using UnityEngine;
using Xunit;

public class SoundControllerTests
{
    /// <summary>
    /// Starts the game afresh with this music setting stored, then loads the title scene.
    /// </summary>
    private static AudioSource Start(string keymusic)
    {
        Engine.Reset();
        typeof(SoundController).GetProperty("Instance").SetValue(null, null);
        PlayerPrefs.SetString("keymusic", keymusic);
        return LoadTitle();
    }

    /// <summary>
    /// Loads the title scene: its BGM object plays on awake and holds a SoundController.
    /// </summary>
    private static AudioSource LoadTitle()
    {
        var bgm = new GameObject("BGM");
        var source = bgm.AddComponent<AudioSource>();
        source.Play();
        bgm.AddComponent<SoundController>();
        Engine.Log.Clear();
        Engine.Frame();
        return source;
    }

    [Fact]
    public void MusicSettingStopsOnceOrKeepsTheMusicAcrossScenes()
    {
        var source = Start("1");
        Assert.False(source.isPlaying);
        Assert.Equal("0", PlayerPrefs.GetString("keymusic", null));
        Assert.DoesNotContain("kept across scene loads: BGM", Engine.Log);

        source = Start("0");
        Assert.True(source.isPlaying);
        Assert.Contains("kept across scene loads: BGM", Engine.Log);
    }

    [Fact]
    public void ReturningToTheTitleLeavesOneMusicPlaying()
    {
        var kept = Start("0");
        var copy = LoadTitle();
        Assert.True(kept.isPlaying);
        Assert.False(copy.isPlaying);
        Assert.DoesNotContain("kept across scene loads: BGM", Engine.Log);
    }
}
