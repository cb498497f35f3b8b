/*
 * Plays the prologue frame by frame and checks its text window: it stays empty before
 * startPrologue, each page fills in one character every three frames, a release on a whole page
 * turns it, and startAdventure switches the canvases.
 */
using GodTouches;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class PrologueControllerTests
{
    [Fact]
    public void PagesAppearACharacterEveryThreeFramesAndTurnOnAReleaseOnceWhole()
    {
        Engine.Reset();
        var prologue = new GameObject("Prologue").AddComponent<PrologueController>();
        Scene.Wire(prologue, "mainCanvas", "changeAnimeCanvas");
        Text window = prologue.textPrologueWindow = new GameObject("Window").AddComponent<Text>();
        // Frames and a release that come before startPrologue leave the window empty.
        Engine.Frames(10);
        Engine.Frame(TouchPhase.Ended);
        Assert.Equal("", window.text);

        prologue.startPrologue();
        // The first character shows on the fourth frame and each later one three frames after, so
        // n characters take 3n+1 frames: 4 frames for one, 7 for two.
        Engine.Frames(4);
        Assert.Equal("親", window.text);
        Engine.Frames(3);
        Assert.Equal("親の", window.text);
        Engine.Frame(TouchPhase.Ended);
        Assert.Equal("親の", window.text);
        Engine.Frames(100);
        Assert.Equal("親の都合で転校してしまうことになり\nもう会えないとさえ思っていた彼女…", window.text);

        string[] pages =
        {
            "が、実のところ転校したのは隣町で引越し終わって落着いたらこっちに遊びに来るらしい。",
            "約束の日は５日後。\n待ち合わせ場所は校門前になっている。",
            "まだ、彼女が来るまで日にちがあるな・・・\nそれまで普通な学園生活を過ごすとしよう",
        };
        foreach (string page in pages)
        {
            // A press and release on a whole page clears the window by the next frame.
            Engine.Frame(TouchPhase.Began);
            Engine.Frame(TouchPhase.Ended);
            Engine.Frame();
            Assert.Equal("", window.text);
            Engine.Frames(page.Length * 3 + 1);
            Assert.Equal(page, window.text);
        }
        // After the last page, only a release shows changeAnimeCanvas.
        Assert.False(prologue.changeAnimeCanvas.activeSelf);
        Engine.Frame(TouchPhase.Ended);
        Assert.True(prologue.changeAnimeCanvas.activeSelf);

        prologue.startAdventure();
        Assert.True(prologue.mainCanvas.activeSelf);
        Assert.False(prologue.prologueCanvas.activeSelf);
    }
}
