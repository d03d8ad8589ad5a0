using BacklitKeyboardLib.Contract;

namespace BacklitKeyboardConnectorLib
{
  public class BacklitKeyboardWriter : IBacklitKeyboardWriter
  {
    IBacklitKeyboardConnector _conn;
    public virtual Functional.either<KeyboardMiscException, bool> RestoreDefaultColor()
    {
      // Always restores the defaultColorV table.
      return _conn.RestoreDefaultColor(DefaultColorPalette.defaultColorV);
    }
    public virtual Functional.either<KeyboardMiscException, bool> WriteColor(ColorPalette tableNumber, BacklitColor color)
    {
      // Subtracting Color1 and casting to unsigned accepts exactly Color1 and the next value;
      // anything below Color1 wraps to a large number and is refused.
      if ((uint)((int)tableNumber - (int)ColorPalette.Color1) <= 1)
      {
        return _conn.SetColorAt(tableNumber, color);
      }
      // Refused palettes return a Left with code 3 without touching the connector.
      return Functional.either.Left<KeyboardMiscException, bool>(new KeyboardMiscException(MessageRepository.ErrorSpecifyPalette(), 3));
    }

    public BacklitKeyboardWriter(IBacklitKeyboardConnector conn)
    {
      _conn = conn;
    }
  }
}
