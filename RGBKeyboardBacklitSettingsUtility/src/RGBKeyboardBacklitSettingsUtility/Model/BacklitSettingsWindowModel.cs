/*
 * Declares a callback signature that receives an Exception, and a window model that adds no
 * members of its own and only forwards a keyboard reader and writer to its base class.
 */
using System;
using BacklitKeyboardLib;
using BacklitKeyboardLib.Contract;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Windows.Threading;
using DorreVia.Properties;

namespace RGBKeyboardBacklitSettingsUtility.Model
{
    /// <summary>
    /// Any method that takes one Exception and returns nothing fits this delegate.
    /// </summary>
    public delegate void BacklitKeyboardFailedEventHandler(Exception e);

    /**
     * Model-View-ViewModel(MVVM)設計パターンのモデル.
     * ModelとViewをDataBindingで結びつけ、Viewからの要求及びModelからの値変化の通知を受け、
     * BacklitKeyboardから値を取得 / 値の変更/ 変更の乱雑なデータを法吾美に変換しプロパティとして提供する。
     * つまり、ViewからModel、ModelからBacklitKeyboardと、その逆のフローを面倒見る。
     * (参考)
     * プレゼンテーションロジックを完全に分離するMVVMパターン入門
     * http://www.atmarkit.co.jp/fdotnet/introwpf/wpfmvvm01/wpfmvvm01_01.html
     * 
     * ViewModel実装時のポイント
     * http://www.atmarkit.co.jp/ait/articles/1004/15/news142_2.html
     * 
     * */
    public class BacklitSettingsWindowModel : BacklitSettingsBaseModel {
        /// <summary>
        /// Both arguments go to the base constructor unchanged.
        /// </summary>
        public BacklitSettingsWindowModel(IBacklitKeyboardReader reader, IBacklitKeyboardWriter writer)
            : base(reader, writer) { }
    }
}
