using System;
using System.Linq;
using BacklitKeyboardConnectorLib;
using BacklitKeyboardLib.Contract;
using Xunit;

// The keyboard stand-in is one static keyboard chosen by an environment variable.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BacklitKeyboardLib.Tests
{
    public class KeyboardTests : IDisposable
    {
        readonly BacklitKeyboardConnector _conn = new BacklitKeyboardConnector();

        public KeyboardTests()
        {
            Environment.SetEnvironmentVariable("BACKLIT_KEYBOARD", null);
        }

        public void Dispose()
        {
            _conn.Dispose();
        }

        BacklitKeyboard Connected()
        {
            Assert.True(_conn.Connect().Right);
            return new BacklitKeyboard(new BacklitKeyboardReader(_conn), new BacklitKeyboardWriter(_conn));
        }

        [Fact]
        public void ReadsAllSevenColours()
        {
            var colors = Connected().GetBacklitColorAll().Right;
            // Custom and NightMode slots may hold values written by other tests, so only the
            // built-in colours are compared.
            Assert.Equal(Enum.GetValues(typeof(ColorPalette)).Cast<ColorPalette>(), colors.Keys);
            Assert.Equal(new BacklitColor(255, 255, 255), colors[ColorPalette.White]);
            Assert.Equal(new BacklitColor(255, 0, 0), colors[ColorPalette.Red]);
            Assert.Equal(new BacklitColor(0, 255, 0), colors[ColorPalette.Green]);
            Assert.Equal(new BacklitColor(0, 0, 255), colors[ColorPalette.Blue]);
        }

        [Fact]
        public void CustomColourIsReadBack()
        {
            var keyboard = Connected();
            Assert.True(keyboard.SetColor(ColorPalette.Custom2, new BacklitColor(1, 2, 3)).Right);
            Assert.Equal(new BacklitColor(1, 2, 3), keyboard.GetBacklitColor(ColorPalette.Custom2).Right);
        }

        [Fact]
        public void WriteToBuiltInSlotIsRefused()
        {
            var keyboard = Connected();
            var before = keyboard.GetBacklitColorAll().Right;
            // Module1 itself accepts any of the seven slots, so refusing Blue and NightMode with
            // InvalidParameter is expected from the layers above it; the comparison after checks
            // that nothing was written.
            Assert.Equal(MiscError.InvalidParameter, keyboard.SetColor(ColorPalette.Blue, new BacklitColor(1, 2, 3)).Left.ErrorCode);
            Assert.Equal(MiscError.InvalidParameter, keyboard.SetColor(ColorPalette.NightMode, new BacklitColor(1, 2, 3)).Left.ErrorCode);
            Assert.Equal(before, keyboard.GetBacklitColorAll().Right);
        }

        [Fact]
        public void RestoreGivesCustomSlotsTheirDefaults()
        {
            var keyboard = Connected();
            keyboard.SetColor(ColorPalette.Custom1, new BacklitColor(1, 2, 3));
            keyboard.SetColor(ColorPalette.Custom2, new BacklitColor(1, 2, 3));
            Assert.True(keyboard.RestoreDefaultColor().Right);
            // The two defaults must differ, or the checks below could not tell them apart if they
            // landed in the wrong slots.
            Assert.NotEqual(keyboard.DefaultColor1, keyboard.DefaultColor2);
            Assert.Equal(keyboard.DefaultColor1, keyboard.GetBacklitColor(ColorPalette.Custom1).Right);
            Assert.Equal(keyboard.DefaultColor2, keyboard.GetBacklitColor(ColorPalette.Custom2).Right);
        }

        [Theory]
        [InlineData("v1", 1, 0x30)]
        [InlineData("v2", 2, 0x33)]
        public void ViewVersionComesFromEnabledTables(string kind, int version, byte tables)
        {
            Environment.SetEnvironmentVariable("BACKLIT_KEYBOARD", kind);
            Assert.Equal(tables, Connected().ReadEnableColorTables().Right);
            Assert.Equal(version, _conn.GetViewVersion());
        }

        [Fact]
        public void FailedConnectLeavesKeyboardClosed()
        {
            // Open parses this name as a MiscError and returns it without setting the open flag,
            // so later reads fail the open check.
            Environment.SetEnvironmentVariable("BACKLIT_KEYBOARD", "DriverNotFound");
            Assert.Equal(MiscError.DriverNotFound, _conn.Connect().Left);
            Assert.Equal(MiscError.NotOpened, new BacklitKeyboardReader(_conn).ReadColorAt(ColorPalette.White).Left.ErrorCode);
            Assert.Equal(0, _conn.GetViewVersion());
        }

        [Fact]
        public void DisconnectAndDisposeCloseTheKeyboard()
        {
            // The reader is made before connecting and holds the same connector, so it sees each
            // later close.
            var reader = new BacklitKeyboardReader(_conn);
            Connected();
            _conn.Disconnect();
            Assert.Equal(MiscError.NotOpened, reader.ReadColorAt(ColorPalette.White).Left.ErrorCode);
            Connected();
            _conn.Dispose();
            Assert.Equal(MiscError.NotOpened, reader.ReadColorAt(ColorPalette.White).Left.ErrorCode);
        }

        [Fact]
        public void ReaderRefusesPalettePastNightMode()
        {
            Connected();
            Assert.Equal(MiscError.InvalidParameter, new BacklitKeyboardReader(_conn).ReadColorAt(ColorPalette.NightMode + 1).Left.ErrorCode);
        }

        [Fact]
        public void ConnectorChannelAndDefaultCalls()
        {
            Connected();
            Assert.True(_conn.SelectColorTable(ColorPalette.NightMode).Right);
            // This writes the green channel of the selected NightMode slot, which GetCurrentColor
            // and GetColorAt then both read.
            Assert.True(_conn.SetCurrentColorAt(RGB.Green, 7).Right);
            Assert.Equal(7, _conn.GetCurrentColor().Right.Green);
            Assert.Equal(_conn.GetCurrentColor().Right, _conn.GetColorAt(ColorPalette.NightMode).Right);

            Assert.True(_conn.RestoreDefaultColor(default).Right);
            // Restoring with no flags given is expected to bring NightMode back to its Custom3
            // default.
            Assert.Equal(_conn.GetDefaultColor(DefaultColorPalette.Custom3).Right, _conn.GetColorAt(ColorPalette.NightMode).Right);
            Assert.Equal(MiscError.InvalidParameter, _conn.GetDefaultColor(DefaultColorPalette.Custom1 | DefaultColorPalette.Custom2).Left.ErrorCode);
            Assert.Equal(MiscError.InvalidParameter, _conn.RestoreDefaultColor((DefaultColorPalette)0b1000).Left.ErrorCode);
        }
    }
}
