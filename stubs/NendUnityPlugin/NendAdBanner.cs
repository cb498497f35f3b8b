// A stand-in for the nend ad SDK's banner view, not the SDK itself: it loads and shows no ad, and
// only prints that the banner was requested.
using UnityEngine;

namespace NendUnityPlugin.AD
{
    public class NendAdBanner : MonoBehaviour
    {
        public void Show()
        {
            Engine.Print("banner requested (stand-in, no ad is loaded): " + name);
        }
    }
}
