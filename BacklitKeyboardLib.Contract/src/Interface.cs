using BacklitKeyboardLib.Contract;
using Functional;
using System;

namespace BacklitKeyboardLib.Contract
{
    public interface IBacklitKeyboardConnector
    {
        /// <summary>
        /// Unlike the other members, failure here carries a bare MiscError rather than an
        /// exception.
        /// </summary>
        either<MiscError, Boolean> Connect();

        void Disconnect();

        either<KeyboardMiscException, Boolean> SelectColorTable(ColorPalette id);

        either<KeyboardMiscException, BacklitColor> GetCurrentColor();

        either<KeyboardMiscException, BacklitColor> GetColorAt(ColorPalette id);

        either<KeyboardMiscException, BacklitColor> GetDefaultColor(DefaultColorPalette targetColorPalette);

        /// <summary>
        /// Restore default color.
        /// For arg select exactly one flag on. if default is set, all flag will enabled.
        /// In normal state event if set more than one flag on, treated as it.  
        /// </summary>
        either<KeyboardMiscException, Boolean> RestoreDefaultColor(DefaultColorPalette targetColorPalettes);

        /// <summary>
        /// Sets a single channel of the current colour, e.g. Green with strength 255, leaving the
        /// other channels to the device.
        /// </summary>
        either<KeyboardMiscException, Boolean> SetCurrentColorAt(RGB target, byte strength);

        /// <summary>
        /// Writes a whole RGB value into the chosen palette slot, not the currently selected one.
        /// </summary>
        either<KeyboardMiscException, Boolean> SetColorAt(ColorPalette id, BacklitColor rgb);

        /// <summary>
        /// The byte holds the enabled palette slots as raw bits.
        /// </summary>
        either<KeyboardMiscException, byte> GetEnableColorTables();

        int GetViewVersion();
    }

    public interface IBacklitKeyboardReader
    {
        either<KeyboardMiscException, BacklitColor> ReadColorAt(ColorPalette tableNumber);
        either<KeyboardMiscException, BacklitColor> ReadDefaultColorAt(DefaultColorPalette tableNumber);
        either<KeyboardMiscException, byte> ReadEnableColorTables();
    }

    public interface IBacklitKeyboardWriter
    {
        /// <summary>
        /// Unlike the connector's RestoreDefaultColor, this takes no palette selection.
        /// </summary>
        either<KeyboardMiscException, Boolean> RestoreDefaultColor();
        either<KeyboardMiscException, Boolean> WriteColor(ColorPalette tableNumber, BacklitColor color);
    }
}
