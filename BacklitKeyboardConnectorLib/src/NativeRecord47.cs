/*
 * A 47-byte native layout holding a long, marked UnsafeValueType.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 47)]
[UnsafeValueType]
internal struct NativeRecord47
{
  private long _data;
}
