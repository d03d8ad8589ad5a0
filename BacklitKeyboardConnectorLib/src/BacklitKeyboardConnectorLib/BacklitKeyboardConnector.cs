/*
 * Drives a native keyboard object through Module1 calls and reports every outcome as a
 * Functional.either, with Left for failure and Right for the value. Connect allocates and opens
 * the object, then sets the view version from the enabled colour tables. The get and set methods
 * pass that same pointer along with palette or colour bytes. Disconnect calls Switch0 but keeps
 * the allocation, so a later Connect can open it again. BacklitKeyboardReader forwards reads to
 * any IBacklitKeyboardConnector, and MessageRepository supplies the text for refused arguments.
 */
using System;
using BacklitKeyboardLib.Contract;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using BacklitKeyboardMisc;
using MiscCommon;

namespace BacklitKeyboardConnectorLib
{
  /// <summary>
  /// Wraps a native keyboard object; the pointer is owned here and released once, by Dispose or
  /// by the finalizer.
  /// </summary>
  public class BacklitKeyboardConnector : IBacklitKeyboardConnector, IDisposable
  {
    /// <summary>
    /// Null until the first Connect and again after ReleaseKeyboard; the other methods pass it on
    /// without a null check.
    /// </summary>
    unsafe private keyboard_misc* _keyboard = null;
    /// <summary>
    /// Set by a successful Connect and cleared by Disconnect.
    /// </summary>
    bool _isConnected = false;
    /// <summary>
    /// Stays 0 until Connect finds a matching colour-table pattern; GetViewVersion returns it.
    /// </summary>
    int _targetViewVersion = 0;
    /// <summary>
    /// Maps a native status code to an either: 0 gives Right with the value, and any other code
    /// gives Left with KeyboardMiscException(code), dropping the value.
    /// </summary>
    static Functional.either<KeyboardMiscException, T> Result<T>(int code, T value)
    {
      if (code != 0)
      {
        return Functional.either.Left<KeyboardMiscException, T>(new KeyboardMiscException(code));
      }
      return Functional.either.Right<KeyboardMiscException, T>(value);
    }
    /// <summary>
    /// Allocates the native keyboard the first time; it stays allocated whether or not opening
    /// succeeds, and the view version comes from the enabled colour tables.
    /// </summary>
    public virtual unsafe Functional.either<MiscError, bool> Connect()
    {
      if (_keyboard == null)
      {
        // The 3488-byte size must match the size passed to delete in ReleaseKeyboard.
        _keyboard = (keyboard_misc*)Module1.@new(3488ul);
      }
      int code = Module1.Open((CMiscCommon*)_keyboard);
      // A failed open is cast straight to MiscError, so the caller gets the native code rather
      // than an exception.
      if (code != 0)
      {
        return Functional.either.Left<MiscError, bool>((MiscError)code);
      }
      _isConnected = true;
      // Example: 0x31 fails the V2 test (0x31 & 0x33 = 0x31) but passes V1 (0x31 & 0x30 = 0x30),
      // giving 1; a value matching neither keeps the previous version. The result is Right(true)
      // whether this read succeeds or not.
      GetEnableColorTables().Foldr(tables =>
      {
        // V2 holds every bit of V1, so it is tested first.
        if ((tables & (byte)ColorTableBitflag.V2ColorTables) == (byte)ColorTableBitflag.V2ColorTables)
        {
          _targetViewVersion = (int)ViewVersion.V2View;
        }
        else if ((tables & (byte)ColorTableBitflag.V1ColorTables) == (byte)ColorTableBitflag.V1ColorTables)
        {
          _targetViewVersion = (int)ViewVersion.V1View;
        }
      });
      return Functional.either.Right<MiscError, bool>(true);
    }
    public virtual unsafe Functional.either<KeyboardMiscException, bool> SelectColorTable(ColorPalette id)
    {
      return Result(Module1.SelectColorTable((CMiscCommon*)_keyboard, (byte)id), true);
    }
    public virtual unsafe Functional.either<KeyboardMiscException, BacklitColor> GetCurrentColor()
    {
      byte red, green, blue;
      // The colour is built before the code is checked; Result discards it when the call fails.
      int code = Module1.GetCurrentColor((CMiscCommon*)_keyboard, &red, &green, &blue);
      return Result(code, new BacklitColor(red, green, blue));
    }
    public virtual unsafe Functional.either<KeyboardMiscException, BacklitColor> GetColorAt(ColorPalette id)
    {
      byte red, green, blue;
      int code = Module1.GetColorAt((CMiscCommon*)_keyboard, (byte)id, &red, &green, &blue);
      return Result(code, new BacklitColor(red, green, blue));
    }
    public virtual unsafe Functional.either<KeyboardMiscException, BacklitColor> GetDefaultColor(DefaultColorPalette targetColorPalette)
    {
      // Refused with InvalidParameter, before any native call, unless IsOnlyFlagOn holds for the
      // argument.
      if (!targetColorPalette.IsOnlyFlagOn())
      {
        return Functional.either.Left<KeyboardMiscException, BacklitColor>(new KeyboardMiscException(MessageRepository.ErrorSpecifyPalette(), (int)MiscError.InvalidParameter));
      }
      byte red, green, blue;
      int code = Module1.GetDefaultColor((CMiscCommon*)_keyboard, (byte)targetColorPalette, &red, &green, &blue);
      return Result(code, new BacklitColor(red, green, blue));
    }
    public virtual unsafe Functional.either<KeyboardMiscException, bool> RestoreDefaultColor(DefaultColorPalette targetColorPalettes)
    {
      // Zero stands for all three custom palettes, and BacklitKeyboardWriter.RestoreDefaultColor
      // passes default to get them all; any other value needs IsLeastOneFlagOn.
      if (targetColorPalettes == default)
      {
        targetColorPalettes = DefaultColorPalette.Custom1 | DefaultColorPalette.Custom2 | DefaultColorPalette.Custom3;
      }
      else if (!targetColorPalettes.IsLeastOneFlagOn())
      {
        return Functional.either.Left<KeyboardMiscException, bool>(new KeyboardMiscException(MessageRepository.ErrorSpecifyPalette(), (int)MiscError.InvalidParameter));
      }
      return Result(Module1.RestoreDefaultColor((CMiscCommon*)_keyboard, (byte)targetColorPalettes), true);
    }
    public virtual unsafe Functional.either<KeyboardMiscException, bool> SetCurrentColorAt(RGB target, byte strength)
    {
      return Result(Module1.SetCurrentColorAt((CMiscCommon*)_keyboard, (byte)target, strength), true);
    }
    public virtual unsafe Functional.either<KeyboardMiscException, bool> SetColorAt(ColorPalette id, BacklitColor rgb)
    {
      return Result(Module1.SetColorAt((CMiscCommon*)_keyboard, (byte)id, rgb.Red, rgb.Green, rgb.Blue), true);
    }
    public virtual unsafe Functional.either<KeyboardMiscException, byte> GetEnableColorTables()
    {
      byte tables;
      int code = Module1.GetEnableColorTables((CMiscCommon*)_keyboard, &tables);
      return Result(code, tables);
    }
    public virtual unsafe void Disconnect()
    {
      // The native object is not freed here, so Connect can open it again without allocating.
      Module1.Switch0((CMiscCommon*)_keyboard);
      _isConnected = false;
    }
    public virtual int GetViewVersion()
    {
      return _targetViewVersion;
    }
    void _Dispose()
    {
      ReleaseKeyboard();
    }
    unsafe void ReleaseKeyboard()
    {
      // Calls Switch0 before Destruct and delete, then nulls the field so a second call does
      // nothing.
      keyboard_misc* crtKeyboard = _keyboard;
      if (crtKeyboard != null)
      {
        Module1.Switch0((CMiscCommon*)crtKeyboard);
        keyboard_misc* mc = _keyboard;
        if (mc != null)
        {
          Module1.Destruct((CMiscCommon*)mc);
          Module1.delete(mc, 3488ul);
          _keyboard = null;
        }
      }
    }
    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      // Both paths release the native object: the destructor runs the finalizer's body.
      if (disposing)
        _Dispose();
      else
        ReleaseKeyboard();
    }
    public void Dispose()
    {
      Dispose(true);
      // The native object is already released, so the finalizer has nothing left to do.
      GC.SuppressFinalize(this);
    }
    /// <summary>
    /// Passes false, which goes straight to ReleaseKeyboard.
    /// </summary>
    ~BacklitKeyboardConnector()
    {
      Dispose(false);
    }
  }

  /// <summary>
  /// A read-only front over the connector given to the constructor; only ReadColorAt checks its
  /// argument.
  /// </summary>
  public class BacklitKeyboardReader : IBacklitKeyboardReader
  {
    IBacklitKeyboardConnector _conn;
    public virtual Functional.either<KeyboardMiscException, BacklitColor> ReadColorAt(ColorPalette tableNumber)
    {
      // The unsigned cast turns negatives into huge values, so -1 becomes 4294967295 and fails;
      // values from 0 up to NightMode pass.
      if ((uint)tableNumber <= (uint)ColorPalette.NightMode)
      {
        return _conn.GetColorAt(tableNumber);
      }
      // Out-of-range palettes return a Left with InvalidParameter instead of calling the connector.
      return Functional.either.Left<KeyboardMiscException, BacklitColor>(new KeyboardMiscException(MessageRepository.ErrorSpecifyPalette(), (int)MiscError.InvalidParameter));
    }
    public virtual Functional.either<KeyboardMiscException, BacklitColor> ReadDefaultColorAt(DefaultColorPalette tableNumber)
    {
      // Has no check of its own; GetDefaultColor refuses the argument unless IsOnlyFlagOn holds.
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
  /// The messages come from public static fields, so assigning a field changes the text of later
  /// errors.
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
