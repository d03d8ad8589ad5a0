/*
 * A fixed 8-byte native C++ class layout with one private long.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeRecord8
{
  private long _data;
}
