using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace BacklitKeyboardMisc
{
  /// <summary>
  /// Opaque 3488-byte native keyboard object; the connector reaches it only through its
  /// CMiscCommon base.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 3488)]
  [NativeCppClass]
  internal struct keyboard_misc
  {
    private long _data;
  }
}
