using UnityEngine;
using Xunit;

public class SoundControllerTests
{
    private static AudioSource Start(string keymusic)
    {
        Engine.Reset();
        PlayerPrefs.SetString("keymusic", keymusic);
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
}
