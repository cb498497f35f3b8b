/*
 * Builds the title scene as the example host does, over PlayerPrefs values that earlier plays
 * would have stored, and checks what TitleController shows, stores and loads. Its sounds,
 * screenshots, scene loads, banner and URL are read from Engine.Log, and frames at sixty a second
 * time its delayed loads.
 */
using System;
using GodTouches;
using NendUnityPlugin.AD;
using UnityEngine;
using Xunit;

public class TitleControllerTests
{
    private TitleController title;

    /// <summary>
    /// Builds the title scene over what earlier plays stored and plays its first frame.
    /// </summary>
    private void Start(params (string key, string value)[] stored)
    {
        Engine.Reset();
        foreach (var (key, value) in stored)
        {
            PlayerPrefs.SetString(key, value);
        }
        var ads = new GameObject("AdMediationManager").AddComponent<AdMediationManager>();
        ads.bottomBanner = new GameObject("BottomBanner").AddComponent<NendAdBanner>();
        var gameObject = new GameObject("Title");
        gameObject.AddComponent<AudioSource>();
        title = gameObject.AddComponent<TitleController>();
        // buttonBookmark, imageWindow3 and imageWhite start hidden, and every other GameObject
        // field starts shown.
        Scene.Wire(title, "buttonBookmark", "imageWindow3", "imageWhite");
        title._animator = new GameObject("TitleAnimation").AddComponent<Animator>();
        title.sound01 = new AudioClip { name = "click" };
        // Awake already ran in AddComponent, so this frame runs Start, which reads the stored
        // values; the log is then cleared so that asserts see only what later calls print.
        Engine.Frame();
        Engine.Log.Clear();
    }

    [Fact]
    public void StartSkipsTheAnimationOnceAndShowsTheBookmarkForHeroines()
    {
        // keyback 1 makes Start hide the back image and logo, disable the animator and store
        // keyback 0; keyHeroines 2 shows the bookmark button, and 0 leaves it hidden.
        Start(("keyback", "1"), ("keyHeroines", "2"));
        Assert.False(title.titleImageBack.activeSelf);
        Assert.False(title.titleImageLogo.activeSelf);
        Assert.False(title._animator.enabled);
        Assert.Equal("0", PlayerPrefs.GetString("keyback", null));
        Assert.True(title.buttonBookmark.activeSelf);

        Start(("keyHeroines", "0"));
        Assert.True(title.titleImageLogo.activeSelf);
        Assert.True(title._animator.enabled);
        Assert.False(title.buttonBookmark.activeSelf);
    }

    [Fact]
    public void AdventureLoadsTheQuestionHalfASecondLaterWhenADayHasPassed()
    {
        string yesterday = DateTime.Now.AddDays(-1).ToString("yyyy/MM/dd");
        // No datekey, a value of 1 and yesterday's date each lead to the question scene; only
        // yesterday's date turns plusADKEY back to 0.
        foreach (string datekey in new[] { null, "1", yesterday })
        {
            Start(datekey == null ? new (string, string)[0] : new[] { ("datekey", datekey) });
            PlayerPrefs.SetString("plusADKEY", "1");
            title.OnClickStartAdventure();
            Assert.True(title.GetComponent<AudioSource>().isPlaying);
            Assert.Equal(0, PlayerPrefs.GetInt("key_re_question", -1));
            // The load is due half a second after the click: frame 30 reaches 30 × 1/60 = 0.5 s,
            // and frame 29 does not.
            Engine.Frames(29);
            Assert.DoesNotContain("scene loaded: Qestion", Engine.Log);
            Engine.Frame();
            Assert.Equal(new[] { "screenshot: screenshot.png", "scene loaded: Qestion" }, Engine.Log.GetRange(Engine.Log.Count - 2, 2));
            Assert.Equal(datekey == yesterday ? "0" : "1", PlayerPrefs.GetString("plusADKEY", null));
        }
    }

    [Fact]
    public void AdventureOnTheSameDayShowsTheWindowAndAnUnreadableDateThrows()
    {
        // Today's date, in the same form, holds the load back for a whole second and instead
        // stores key_ad_mode 2 and shows the window and the white image.
        Start(("datekey", DateTime.Now.ToString("yyyy/MM/dd")));
        title.OnClickStartAdventure();
        Engine.Frames(60);
        Assert.DoesNotContain("scene loaded: Qestion", Engine.Log);
        Assert.Equal(2, PlayerPrefs.GetInt("key_ad_mode", 0));
        Assert.True(title.imageWindow3.activeSelf);
        Assert.True(title.imageWhite.activeSelf);

        Start(("datekey", "someday"));
        Assert.Throws<FormatException>(title.OnClickStartAdventure);
    }

    [Fact]
    public void BookmarkLoadsItsSceneHalfASecondLater()
    {
        Start();
        title.OnClickStartBookmark();
        Engine.Frames(29);
        Assert.DoesNotContain("scene loaded: Bookmark", Engine.Log);
        Engine.Frame();
        // The whole log of the click is the sound, then the screenshot, then the scene load on
        // frame 30.
        Assert.Equal(new[] { "sound played: click", "screenshot: screenshot.png", "scene loaded: Bookmark" }, Engine.Log);
    }

    [Fact]
    public void NoClosesTheWindowAtOnceAndLoadsTheResult()
    {
        Start();
        title.imageWindow3.SetActive(true);
        title.imageWhite.SetActive(true);
        // No stores key_re_question 1 and hides both images at once, while the Result load waits
        // 30 frames.
        title.OnClickNo();
        Assert.Equal(1, PlayerPrefs.GetInt("key_re_question", 0));
        Assert.False(title.imageWindow3.activeSelf);
        Assert.False(title.imageWhite.activeSelf);
        Assert.DoesNotContain("scene loaded: Result", Engine.Log);
        Engine.Frames(30);
        Assert.Contains("scene loaded: Result", Engine.Log);
    }

    [Fact]
    public void LogoEndRequestsTheBottomBannerAndLinkOpensThePrivacyPage()
    {
        Start();
        title.OnTitleLogoEndCallBack();
        Assert.Equal("banner requested (stand-in, no ad is loaded): BottomBanner", Assert.Single(Engine.Log));

        Engine.Log.Clear();
        title.Link();
        Assert.Equal("URL opened: https://privacy.example/privacy/pp.html", Assert.Single(Engine.Log));
    }
}
