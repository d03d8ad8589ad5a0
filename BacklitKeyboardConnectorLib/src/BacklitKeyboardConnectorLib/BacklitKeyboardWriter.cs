using BacklitKeyboardLib.Contract;

namespace BacklitKeyboardConnectorLib
{
  public class BacklitKeyboardWriter : IBacklitKeyboardWriter
  {
    IBacklitKeyboardConnector _conn;
    public virtual Functional.either<KeyboardMiscException, bool> RestoreDefaultColor()
    {
      // default restores every default colour table.
      return _conn.RestoreDefaultColor(default);
    }
    public virtual Functional.either<KeyboardMiscException, bool> WriteColor(ColorPalette tableNumber, BacklitColor color)
    {
      // Subtracting Custom1 and casting to unsigned accepts exactly Custom1 and the next value;
      // anything below Custom1 wraps to a large number and is refused.
      if ((uint)((int)tableNumber - (int)ColorPalette.Custom1) <= 1)
      {
        return _conn.SetColorAt(tableNumber, color);
      }
      // Refused palettes return a Left with InvalidParameter without touching the connector.
      return Functional.either.Left<KeyboardMiscException, bool>(new KeyboardMiscException(MessageRepository.ErrorSpecifyPalette(), (int)MiscError.InvalidParameter));
    }

    public BacklitKeyboardWriter(IBacklitKeyboardConnector conn)
    {
      _conn = conn;
    }
  }
}
