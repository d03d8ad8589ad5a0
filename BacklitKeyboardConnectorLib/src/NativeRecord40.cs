/*
 * A 40-byte native layout holding a long, marked UnsafeValueType.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 40)]
[UnsafeValueType]
internal struct NativeRecord40
{
  private long _data;
}
