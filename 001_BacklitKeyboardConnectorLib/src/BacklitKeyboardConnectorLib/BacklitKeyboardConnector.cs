using System;
using BacklitKeyboardLib.Contract;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using BacklitKeyboardMisc;
using MiscCommon;

namespace BacklitKeyboardConnectorLib
{
  /// <summary>
  /// Wraps a native keyboard object; the pointer is owned here and released only through the
  /// finalizer path of Dispose.
  /// </summary>
  public class BacklitKeyboardConnector : IBacklitKeyboardConnector, IDisposable
  {
    unsafe private keyboard_misc* _keyboard = null;
    bool _isConnected = false;
    int _targetViewVersion = 0;
    /// <summary>
    /// Leaves _keyboard allocated, so a later dispose still switches and frees it.
    /// </summary>
    public virtual unsafe void Disconnect()
    {
      Module1.Switch0((CMiscCommon*)_keyboard);
      _isConnected = false;
    }
    public virtual int GetViewVersion()
    {
      return _targetViewVersion;
    }
    void _Dispose()
    {
    }
    unsafe void _Dispose0()
    {
      // Both reads of _keyboard are null-checked; a null pointer means nothing was ever allocated
      // and nothing is freed.
      keyboard_misc* crtKeyboard = _keyboard;
      if (crtKeyboard != null)
      {
        // Switch0 runs before Destruct, so the native object is switched off while still alive.
        Module1.Switch0((CMiscCommon*)crtKeyboard);
        keyboard_misc* mc = _keyboard;
        if (mc != null)
        {
          Module1.Destruct((CMiscCommon*)mc);
          // The size passed to delete must match the native allocation of keyboard_misc.
          Module1.delete(mc, 3488ul);
        }
      }
    }
    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      // Only the disposing == false path releases the native object; Dispose(true) leaves it
      // allocated.
      if (disposing)
        _Dispose();
      else
        _Dispose0();
    }
    public void Dispose()
    {
      Dispose(true);
      // Suppressing finalization here means the native release in _Dispose0 is skipped for
      // explicitly disposed objects.
      GC.SuppressFinalize(this);
    }
  }

  public class BacklitKeyboardReader : IBacklitKeyboardReader
  {
    IBacklitKeyboardConnector _conn;
    public virtual Functional.either<KeyboardMiscException, BacklitColor> ReadColorAt(ColorPalette tableNumber)
    {
      // The unsigned cast makes negative values wrap to large numbers, so only palettes 0 through
      // 6 pass; for example -1 becomes 4294967295 and is refused.
      if ((uint)tableNumber <= 6)
      {
        return _conn.GetColorAt(tableNumber);
      }
      // Out-of-range palettes return a Left with code 3 instead of calling the connector.
      return Functional.either.Left<KeyboardMiscException, BacklitColor>(new KeyboardMiscException(MessageRepository.ErrorSpecifyPalette(), 3));
    }
    public virtual Functional.either<KeyboardMiscException, BacklitColor> ReadDefaultColorAt(DefaultColorPalette tableNumber)
    {
      return _conn.GetDefaultColor(tableNumber);
    }
    public virtual Functional.either<KeyboardMiscException, byte> ReadEnableColorTables()
    {
      return _conn.GetEnableColorTables();
    }
    public BacklitKeyboardReader(IBacklitKeyboardConnector conn)
    {
      _conn = conn;
    }
  }

  /// <summary>
  /// Holds the error texts shared by the reader and writer.
  /// </summary>
  class MessageRepository
  {
    public static string kErrorSpecifyPalette = "can not specify color palette";
    public static string kErrorSpecifyPowerState = "can not specify powerstate";
    public static string ErrorSpecifyPalette()
    {
      return kErrorSpecifyPalette;
    }
    public static string ErrorSpecifyPowerState()
    {
      return kErrorSpecifyPowerState;
    }
  }
}
