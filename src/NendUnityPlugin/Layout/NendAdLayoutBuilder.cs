/*
 * Declares a DIP/PX unit choice and a builder whose Build yields a layout string.
 */
using NendUnityPlugin.Common;

namespace NendUnityPlugin.Layout
{
    public enum ComplexUnit
    {
        DIP,
        PX
    }

    /// <summary>
    /// 広告枠の表示位置を決定するレイアウトビルダーの実装を提供します。
    /// </summary>
    public interface NendAdLayoutBuilder
    {
        string Build();
    }
}
