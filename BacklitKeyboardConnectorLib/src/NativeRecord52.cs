/*
 * A 52-byte native layout holding a long, marked UnsafeValueType.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 52)]
[UnsafeValueType]
internal struct NativeRecord52
{
  private long _data;
}
