/*
 * Interstitial ad enums: which element was clicked, the download status code, and the outcome of a
 * show request.
 */
using UnityEngine;

namespace NendUnityPlugin.Common
{
    /// <summary>
    /// Members take implicit values 0, 1 and 2 in declaration order.
    /// </summary>
    public enum NendAdInterstitialClickType
    {
        // 広告のリンクがクリックされました
        DOWNLOAD,

        // 広告の閉じるボタンがクリックされました。
        CLOSE,

        // インフォメーションボタンがクリックされました。
        INFORMATION,
    }

    /// <summary>
    /// 広告のダウンロード状況を表します。
    /// </summary>
    public enum NendAdInterstitialStatusCode
    {
        // 標準オーバーレイ型インタースティシャル広告のダウンロードが成功しました。
        SUCCESS = 0,

        // 広告サーバから返却されたデータが、標準オーバーレイ型インタースティシャル広告と合致しませんでした。
        INVALID_RESPONSE_TYPE = 1,

        // 広告リクエストに失敗しました。
        FAILED_AD_REQUEST = 2,

        // 標準オーバーレイ型インタースティシャル広告のダウンロードに失敗しました。
        FAILED_AD_DOWNLOAD = 3
    }

    /// <summary>
    /// Outcome of trying to show an interstitial; only AD_SHOW_SUCCESS names success, and the other
    /// members name reasons it was not shown.
    /// </summary>
    public enum NendAdInterstitialShowResult
    {
        AD_SHOW_SUCCESS,

        AD_LOAD_INCOMPLETE,

        AD_REQUEST_INCOMPLETE,

        AD_DOWNLOAD_INCOMPLETE,

        AD_FREQUENCY_NOT_RECHABLE,

        AD_SHOW_ALREADY,

        AD_CANNOT_DISPLAY,
    }
}
