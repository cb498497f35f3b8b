/*
 * Enumerates four advertising-explicitly choices: PR, Sponsored, AD and Promotion.
 */
using UnityEngine;

namespace NendUnityPlugin.AD.Native
{
    public enum AdvertisingExplicitly
    {
        PR,
        Sponsored,
        AD,
        Promotion
    }
}
