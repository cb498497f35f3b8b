using UnityEngine;

namespace GodTouches
{
    /// <summary>
    /// Touch input as GodPhase.
    /// </summary>
    public static class GodTouch
    {
        /// <summary>
        /// The phase of the first touch on the screen, or None while nothing touches.
        /// </summary>
        public static GodPhase GetPhase()
        {
            return Input.touchCount > 0 ? (GodPhase)Input.GetTouch(0).phase : GodPhase.None;
        }
    }
}
