/*
 * Turns a keyboard colour into a WPF brush; FromRgb makes it fully opaque.
 */
using System.Windows.Media;
using BacklitKeyboardLib.Contract;

namespace RGBKeyboardBacklitSettingsUtility
{
    public static class BacklitColorEx
    {
        public static SolidColorBrush ToBrush(this BacklitColor color)
        {
            return new SolidColorBrush(Color.FromRgb(color.Red, color.Green, color.Blue));
        }
    }
}
