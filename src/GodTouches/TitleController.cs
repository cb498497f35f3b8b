/*
 * Runs the title screen. Start reads saved PlayerPrefs: it skips the intro animation once when
 * "keyback" is "1", shows the bookmark button when "keyHeroines" is nonzero, and loads "datekey"
 * into LastMikujiDate. Button handlers play the click sound and load a scene half a second later
 * through Invoke. Starting the adventure goes to the Qestion scene when the saved date is "0" or
 * "1", or when a day has passed. Otherwise it sets "key_ad_mode" to 2 and opens a window whose
 * OnClickNo leads to the Result scene.
 */
using System;
using UnityEngine;
using UnityEngine.SceneManagement;


using UnityEngine.UI;

namespace GodTouches
{
    public class TitleController : MonoBehaviour
    {
        public GameObject buttonBookmark;

        public GameObject titleImageBack;

        public GameObject titleImageLogo;

        public GameObject titleButtonAdv;

        public GameObject titleButtonText;

        public GameObject imageWindow3;

        public GameObject imageWhite;

        public Animator _animator;

        public AudioClip sound01;

        private AudioSource audioSource;

        public String LastMikujiDate = String.Empty;

        void Start()
        {
            string setting = PlayerPrefs.GetString("keyback", "0");
            if (setting == "1")
            {
                // Disabling the animator stops the intro, so the back image and logo are hidden at
                // once instead.
                _animator.enabled = false;
                OnTitleAnimeEnd();
            }

            // Cleared right away, so the skip applies only to the one load after it was set to
            // "1".
            PlayerPrefs.SetString("keyback", "0");
            PlayerPrefs.Save();

            int judge = PlayerPrefs.GetInt("keyHeroines", 0);

            LastMikujiDate = PlayerPrefs.GetString("datekey", "0");
            audioSource = this.gameObject.GetComponent<AudioSource>();
            audioSource.clip = sound01;
            if (judge != 0)
            {

                buttonBookmark.SetActive(true);

            }

        }

        private void SceneChangeAdv()
        {
            //スクショ頂戴
            SNS.TwitterView.ScreenCapture();
            SceneManager.LoadScene("Qestion");

        }

        private void SceneChangeRes()
        {
            //スクショ頂戴
            SNS.TwitterView.ScreenCapture();
            SceneManager.LoadScene("Result");

        }

        private void SceneChangeBook()
        {
            //スクショ頂戴
            SNS.TwitterView.ScreenCapture();
            SceneManager.LoadScene("Bookmark");

        }
        public void OnTitleLogoEndCallBack()
        {
            AdMediationManager.Inst.RequestBottomBanner();
        }

        public void OnClickStartAdventure()
        {
            audioSource.Play();
            if (LastMikujiDate == "0")
            {
                PlayerPrefs.SetInt("key_re_question", 0);
                PlayerPrefs.Save();
                // Invoke calls the method by name after 0.5 s, letting the click sound start;
                // renaming SceneChangeAdv breaks this without a compile error.
                Invoke("SceneChangeAdv", 0.5f);
                return;
            }

            // The || short-circuits, so ReloadMikuji, which parses the string, runs only for
            // values other than "0" and "1".
            if (LastMikujiDate == "1" || ReloadMikuji())
            {
                PlayerPrefs.SetInt("key_re_question", 0);
                PlayerPrefs.Save();
                Invoke("SceneChangeAdv", 0.5f);
                return;

            }

            PlayerPrefs.SetInt("key_ad_mode", 2);
            PlayerPrefs.Save();

            imageWindow3.SetActive(true);
            imageWhite.SetActive(true);
            return;
        }

        public void OnClickStartBookmark()
        {
            audioSource.Play();
            Invoke("SceneChangeBook", 0.5f);
            return;
        }



        //解析窓が消えるとき
        public void OnClickNo()
        {
            audioSource.Play();
            PlayerPrefs.SetInt("key_re_question", 1);
            PlayerPrefs.Save();
            Invoke("SceneChangeRes", 0.5f);
            imageWindow3.SetActive(false);
            imageWhite.SetActive(false);
            return;
        }


        #region Animation


        private void OnTitleAnimeEnd()
        {
            titleImageBack.SetActive(false);
            titleImageLogo.SetActive(false);
        }

        public bool ReloadMikuji()
        {

            // DateTime.Parse throws FormatException on unparseable text. A date-only value for day
            // D parses as midnight, so after adding a day the check is true from the start of day
            // D+1.
            DateTime oldTime = DateTime.Parse(LastMikujiDate);
            DateTime nowTime = System.DateTime.Now;
            oldTime = oldTime.AddDays(1);
            if (oldTime < nowTime)
            {//nowが大きくなっていたら

                LastMikujiDate = nowTime.ToString("yyyy/MM/dd");
                PlayerPrefs.SetString("plusADKEY", "0");
                PlayerPrefs.Save();

                return true;

            }

            return false;

        }



        public void Link()
        {
            string url = "https://privacy.example/privacy/pp.html";
            Application.OpenURL(url);
        }

        #endregion

    }
}
