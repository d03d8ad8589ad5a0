/*
 * Gives an Interval's numeric value by casting it to byte.
 */
using System.Windows;

namespace RGBKeyboardBacklitSettingsUtility
{
    public static class IntervalEx
    {
        public static byte Value(this Interval interval)
        {
            return (byte)interval;
        }
    }
}
