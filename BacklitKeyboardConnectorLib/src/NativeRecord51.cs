/*
 * A 51-byte native layout holding a long, marked UnsafeValueType.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 51)]
[UnsafeValueType]
internal struct NativeRecord51
{
  private long _data;
}
