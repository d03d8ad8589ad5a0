/*
 * A 37-byte native layout holding a long, marked UnsafeValueType.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[UnsafeValueType]
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 37)]
internal struct NativeRecord37
{
  private long _data;
}
