/*
 * A 49-byte native layout holding a long, marked UnsafeValueType.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 49)]
[UnsafeValueType]
internal struct NativeRecord49
{
  private long _data;
}
