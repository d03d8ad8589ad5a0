/*
 * A 48-byte native layout holding one long, marked UnsafeValueType.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 48)]
[UnsafeValueType]
internal struct stat
{
  private long _data;
}
