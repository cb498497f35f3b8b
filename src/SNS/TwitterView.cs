namespace SNS
{
    /// <summary>
    /// Tweets from the game.
    /// </summary>
    public static class TwitterView
    {
        /// <summary>
        /// Keeps a screenshot of what the screen shows now, for a later tweet.
        /// </summary>
        public static void ScreenCapture()
        {
            UnityEngine.ScreenCapture.CaptureScreenshot("screenshot.png");
        }
    }
}
