/*
 * A 38-byte native layout holding a long, marked UnsafeValueType.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 38)]
[UnsafeValueType]
internal struct NativeRecord38
{
  private long _data;
}
