/*
 * Wraps a keyboard backlight reader and writer so that each operation returns either an exception
 * (left) or a value (right). The constructor reads the two custom default colors once, trying up
 * to ten times, and keeps them for the getters. Palette color reads go through the reader, while
 * writes and default restores pass straight to the writer.
 */
using BacklitKeyboardLib.Contract;
using Functional;
using System.Collections.Generic;
using System.Linq;
using static Functional.either;

namespace BacklitKeyboardLib
{
    public class BacklitKeyboard
    {
        private readonly BacklitColor _defaultColor1;
        private readonly BacklitColor _defaultColor2;
        private readonly IBacklitKeyboardReader _reader;
        private readonly IBacklitKeyboardWriter _writer;

        public BacklitColor DefaultColor1 => _defaultColor1;
        public BacklitColor DefaultColor2 => _defaultColor2;

        public BacklitKeyboard(IBacklitKeyboardReader reader, IBacklitKeyboardWriter writer)
        {
            _reader = reader;
            _writer = writer;
            (_defaultColor1, _defaultColor2) = Defaults();
        }

        /// <summary>
        /// Unpacks the reader's result and packs it again, so a left from the reader comes back
        /// carrying the same exception.
        /// </summary>
        public either<KeyboardMiscException, BacklitColor> GetBacklitColor(ColorPalette table)
        {
            var color = _reader.ReadColorAt(table);
            if (color.IsLeft)
                return Left<KeyboardMiscException, BacklitColor>(color.Left);

            return Right<KeyboardMiscException, BacklitColor>(color.Right);
        }

        /// <summary>
        /// Reads each ColorPalette value in enum order and stops at the first failure, returning
        /// that exception and dropping the colors already read; if two enum names share a value,
        /// Add throws on the second.
        /// </summary>
        public either<KeyboardMiscException, Dictionary<ColorPalette, BacklitColor>> GetBacklitColorAll()
        {
            var results = new Dictionary<ColorPalette, BacklitColor>();
            foreach (var table in System.Enum.GetValues(typeof(ColorPalette)).Cast<ColorPalette>())
            {
                var result = GetBacklitColor(table);
                if (result.IsLeft)
                    return Left<KeyboardMiscException, Dictionary<ColorPalette, BacklitColor>>(result.Left);

                results.Add(table, result.Right);
            }
            return Right<KeyboardMiscException, Dictionary<ColorPalette, BacklitColor>>(results);
        }

        public either<KeyboardMiscException, bool> SetColor(ColorPalette table, BacklitColor color)
            => _writer.WriteColor(table, color);

        public either<KeyboardMiscException, bool> RestoreDefaultColor()
            => _writer.RestoreDefaultColor();

        public either<KeyboardMiscException, byte> ReadEnableColorTables()
            => _reader.ReadEnableColorTables();

        /// <summary>
        /// Both custom defaults must read successfully in the same attempt; if all ten attempts
        /// fail, both stay default(BacklitColor) and no error is reported.
        /// </summary>
        private (BacklitColor default1, BacklitColor default2) Defaults()
        {
            var default1 = default(BacklitColor);
            var default2 = default(BacklitColor);

            foreach (var times in Enumerable.Range(1, 10))
            {
                var result1 = _reader.ReadDefaultColorAt(DefaultColorPalette.Custom1);
                var result2 = _reader.ReadDefaultColorAt(DefaultColorPalette.Custom2);

                if (result1.IsLeft || result2.IsLeft)
                    continue;

                default1 = result1.Right;
                default2 = result2.Right;
                break;
            }
            return (default1, default2);
        }
    }
}
