/*
 * A 50-byte native layout holding a long, marked UnsafeValueType.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 50)]
[UnsafeValueType]
internal struct NativeRecord50
{
  private long _data;
}
