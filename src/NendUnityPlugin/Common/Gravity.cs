namespace NendUnityPlugin.Common
{
    /// <summary>
    /// 広告枠の配置方向の定数が定義されている列挙型です。
    /// </summary>
    public enum Gravity
    {
        // Bit Shiftをしている理由はAndroidのGravity定数に合わせるためです。
        LEFT = 1 << 0, // 左端に配置をするためのフラグ
        /// <summary>
        /// Each flag is a separate bit, so they combine: BOTTOM | CENTER_HORIZONTAL = 8 | 32 = 40.
        /// </summary>
        TOP = 1 << 1, // 上端に配置をするためのフラグ
        RIGHT = 1 << 2, // 右端に配置をするためのフラグ
        BOTTOM = 1 << 3, // 下端に配置をするためのフラグ
        CENTER_VERTICAL = 1 << 4, // 垂直中心に配置をするためのフラグ
        CENTER_HORIZONTAL = 1 << 5 // 水平中心に配置をするためのフラグ
    }
}
