/*
 * Converts a System.Drawing colour to a BacklitColor, dropping its alpha channel.
 */
using System.Drawing;
using BacklitKeyboardLib.Contract;

namespace RGBKeyboardBacklitSettingsUtility
{
    public static class ColorEx
    {
        public static BacklitColor ToBacklitColor(this Color color)
        {
            return new BacklitColor(color.R, color.G, color.B);
        }
    }
}
