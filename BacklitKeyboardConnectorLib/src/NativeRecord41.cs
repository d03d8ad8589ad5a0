/*
 * A 41-byte native layout holding a long, marked UnsafeValueType.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 41)]
[UnsafeValueType]
internal struct NativeRecord41
{
  private long _data;
}
