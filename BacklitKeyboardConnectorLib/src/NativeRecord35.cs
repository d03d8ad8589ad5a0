/*
 * A 35-byte native layout holding a long, marked UnsafeValueType.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[UnsafeValueType]
[StructLayout(LayoutKind.Sequential, Size = 35)]
[NativeCppClass]
internal struct NativeRecord35
{
  private long _data;
}
