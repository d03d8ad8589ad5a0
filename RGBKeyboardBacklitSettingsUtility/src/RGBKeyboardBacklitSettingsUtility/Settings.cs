/*
 * Enumerations for icon colour, interval and view version.
 */
using RGBKeyboardBacklitSettingsUtility.Model;

namespace RGBKeyboardBacklitSettingsUtility {
    /**アイコンの色. 設計用のアプリのためのもの*/
    public enum RestoreDefaultsColorButton {
        White,
        Red
    }

    /**
     * ビュー間の送り / 検索 の発火間隔.
     * バイト表現を暗に求めている
     * */
    public enum Interval : byte{
        /// <summary>
        /// The backing type is byte and the values skip numbers, so casting an arbitrary byte can
        /// yield an unnamed value.
        /// </summary>
        Never = 0,
        Sec05 = 1,
        Sec15 = 3, 
        Sec30 = 6,
        Sec60 = 12,
    }

    /**表示するビューのバージョン*/
    public enum ViewVersion {
        V1View = 1,
        V2View = 2,
    }
}
