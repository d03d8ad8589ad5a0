/*
 * A 48-byte native layout holding a long, marked UnsafeValueType.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[UnsafeValueType]
[StructLayout(LayoutKind.Sequential, Size = 48)]
[NativeCppClass]
internal struct _stat64i32
{
  private long _data;
}
