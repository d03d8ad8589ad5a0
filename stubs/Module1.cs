// Stand-in for the native C++ half of BacklitKeyboardConnectorLib and for the keyboard that it
// drives, which these machines lack; it is compiled into that library. One keyboard is kept in
// the process, so every connector sees the same colours. The environment variable BACKLIT_KEYBOARD
// says which keyboard is attached when one is opened: unset or v2, v1, or a MiscError name that
// opening then fails with.
using System;
using System.Runtime.InteropServices;
using BacklitKeyboardLib.Contract;
using MiscCommon;

internal static unsafe class Module1
{
  // One default colour for each DefaultColorPalette flag, restored into Custom1, Custom2 and
  // NightMode.
  static readonly byte[][] DefaultColors = { new byte[] { 255, 128, 0 }, new byte[] { 0, 128, 255 }, new byte[] { 16, 16, 48 } };
  // Indexed by ColorPalette.
  static readonly byte[][] Slots =
  {
    new byte[] { 255, 255, 255 }, new byte[] { 255, 0, 0 }, new byte[] { 0, 255, 0 }, new byte[] { 0, 0, 255 },
    (byte[])DefaultColors[0].Clone(), (byte[])DefaultColors[1].Clone(), (byte[])DefaultColors[2].Clone(),
  };
  static byte _selected;
  static byte _enabledColorTables;

  /// <summary>
  /// 0, or the error for a native object that is not open (its first byte is the open flag) or an
  /// index outside 0 to count - 1.
  /// </summary>
  static int Check(CMiscCommon* misc, int index, int count)
  {
    if (misc == null || *(byte*)misc == 0)
      return (int)MiscError.NotOpened;
    return 0 <= index && index < count ? 0 : (int)MiscError.InvalidParameter;
  }

  public static void* @new(ulong size)
  {
    var memory = (byte*)Marshal.AllocHGlobal((IntPtr)(long)size);
    for (ulong i = 0; i < size; i++)
      memory[i] = 0;
    return memory;
  }

  public static void delete(void* memory, ulong size)
  {
    Marshal.FreeHGlobal((IntPtr)memory);
  }

  public static void Destruct(CMiscCommon* misc)
  {
    Switch0(misc);
  }

  public static int Open(CMiscCommon* misc)
  {
    var keyboard = Environment.GetEnvironmentVariable("BACKLIT_KEYBOARD");
    if (keyboard == null || keyboard == "v2")
      _enabledColorTables = (byte)ColorTableBitflag.V2ColorTables;
    else if (keyboard == "v1")
      _enabledColorTables = (byte)ColorTableBitflag.V1ColorTables;
    else
      return (int)Enum.Parse(typeof(MiscError), keyboard);
    *(byte*)misc = 1;
    return 0;
  }

  public static void Switch0(CMiscCommon* misc)
  {
    if (misc != null)
      *(byte*)misc = 0;
  }

  public static int SelectColorTable(CMiscCommon* misc, byte id)
  {
    int code = Check(misc, id, Slots.Length);
    if (code == 0)
      _selected = id;
    return code;
  }

  public static int GetCurrentColor(CMiscCommon* misc, byte* red, byte* green, byte* blue)
  {
    return GetColorAt(misc, _selected, red, green, blue);
  }

  public static int SetCurrentColorAt(CMiscCommon* misc, byte target, byte strength)
  {
    int code = Check(misc, target, 3);
    if (code == 0)
      Slots[_selected][target] = strength;
    return code;
  }

  public static int GetColorAt(CMiscCommon* misc, byte id, byte* red, byte* green, byte* blue)
  {
    int code = Check(misc, id, Slots.Length);
    if (code == 0)
    {
      *red = Slots[id][0];
      *green = Slots[id][1];
      *blue = Slots[id][2];
    }
    return code;
  }

  public static int SetColorAt(CMiscCommon* misc, byte id, byte red, byte green, byte blue)
  {
    int code = Check(misc, id, Slots.Length);
    if (code == 0)
      Slots[id] = new[] { red, green, blue };
    return code;
  }

  public static int GetDefaultColor(CMiscCommon* misc, byte flag, byte* red, byte* green, byte* blue)
  {
    int index = Array.IndexOf(new[] { 1, 2, 4 }, flag);
    int code = Check(misc, index, DefaultColors.Length);
    if (code == 0)
    {
      *red = DefaultColors[index][0];
      *green = DefaultColors[index][1];
      *blue = DefaultColors[index][2];
    }
    return code;
  }

  public static int RestoreDefaultColor(CMiscCommon* misc, byte flags)
  {
    int code = Check(misc, 0, 1);
    for (int i = 0; code == 0 && i < DefaultColors.Length; i++)
    {
      if ((flags & (1 << i)) != 0)
        Slots[(int)ColorPalette.Custom1 + i] = (byte[])DefaultColors[i].Clone();
    }
    return code;
  }

  public static int GetEnableColorTables(CMiscCommon* misc, byte* tables)
  {
    int code = Check(misc, 0, 1);
    if (code == 0)
      *tables = _enabledColorTables;
    return code;
  }

  public static void __ExceptionPtrCopy(std.exception_ptr* target, std.exception_ptr* source)
  {
    *target = *source;
  }

  public static void __ExceptionPtrDestroy(std.exception_ptr* target)
  {
    *target = default(std.exception_ptr);
  }
}
