/*
 * Fixed integer codes for horizontal, vertical or unspecified ad display orientation.
 */
using UnityEngine;

namespace NendUnityPlugin.Common
{
    /// <summary>
    /// 縦型・横型の広告表示を定義する列挙型です。
    /// </summary>
    public enum Orientation
    {
        HORIZONTAL = 0,
        VERTICAL = 1,
        UNSPECIFIED = 2
    }
}
