/*
 * A 42-byte native layout holding a long, marked UnsafeValueType.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 42)]
[UnsafeValueType]
internal struct NativeRecord42
{
  private long _data;
}
