using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace MiscCommon
{
  /// <summary>
  /// Opaque 8-byte native base of keyboard_misc; only its address is used here.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 8)]
  [NativeCppClass]
  internal struct CMiscCommon
  {
    private long _data;
  }
}
