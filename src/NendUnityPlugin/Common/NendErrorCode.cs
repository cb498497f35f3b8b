/*
 * Codes describing why a nend ad size check or load failed.
 */
using UnityEngine;

namespace NendUnityPlugin.Common
{
    /// <summary>
    /// 各情報のレスポンスコード
    /// </summary>
    public enum NendErrorCode
    {
        /// <summary>
        /// Values are explicit, so each code's number stays fixed if members are reordered.
        /// </summary>
        AD_SIZE_TOO_LARGE = 0,

        // 広告サーバから返却されたデータが、広告と合致しませんでした。
        INVALID_RESPONSE_TYPE = 1,

        // 広告リクエストに失敗しました。
        FAILED_AD_REQUEST = 2,

        // 広告のダウンロードに失敗しました。
        FAILED_AD_DOWNLOAD = 3,

        AD_SIZE_DIFFERENCES = 4
    }
}
