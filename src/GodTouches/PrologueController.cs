/*
 * Shows prologue text page by page in a UI Text, revealing one character every three frames once
 * startPrologue sets the running flag. After a page is fully shown, each touch end loads the next
 * of three further pages, and after the last one it activates the change canvas. startAdventure
 * then swaps the prologue canvas for the main canvas.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

namespace GodTouches
{
    public class PrologueController : MonoBehaviour
    {
        private bool ANIME_NOW;

        public GameObject mainCanvas;
        public GameObject changeAnimeCanvas;
        public GameObject prologueCanvas;

        public Text textPrologueWindow;
        private int showTextNo;
        private int showTextCount;
        private string setWindowText;

        void Start()
        {
            setWindowText = "親の都合で転校してしまうことになり\nもう会えないとさえ思っていた彼女…";
        }

        void Update()
        {
            if (ANIME_NOW)
            {
                // The count runs to three times the length, so a 10-character page is complete at
                // count 30; at count 31 the else branch starts waiting for a touch.
                if (showTextCount <= setWindowText.Length * 3)
                {
                    textPrologueWindow.text = setWindowText.Substring(0, showTextCount / 3);
                    showTextCount++;
                }
                else
                {
                    GodPhase phase = GodTouch.GetPhase();
                    if (phase == GodPhase.Ended)
                    {
                        // showTextNo indexes the three-page array. Once all three pages are used,
                        // every later touch end activates the change canvas again.
                        if (showTextNo < 3)
                        {
                            string[] windowText =
                            {
                            "が、実のところ転校したのは隣町で引越し終わって落着いたらこっちに遊びに来るらしい。",
                            "約束の日は５日後。\n待ち合わせ場所は校門前になっている。",
                            "まだ、彼女が来るまで日にちがあるな・・・\nそれまで普通な学園生活を過ごすとしよう",
                        };
                            setWindowText = windowText[showTextNo];
                            textPrologueWindow.text = "";
                            // Resetting the count restarts the reveal from an empty string for the
                            // new page.
                            showTextCount = 0;
                            showTextNo++;

                        }
                        else
                        {
                            changeAnimeCanvas.SetActive(true);
                        }
                    }
                }
            }
        }

        public void startPrologue()
        {
            ANIME_NOW = true;
        }

        public void startAdventure()
        {
            mainCanvas.SetActive(true);
            prologueCanvas.SetActive(false);
        }
    }
}
