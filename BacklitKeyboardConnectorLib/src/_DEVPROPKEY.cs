/*
 * A 20-byte native layout holding an int, marked UnsafeValueType.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[UnsafeValueType]
[StructLayout(LayoutKind.Sequential, Size = 20)]
[NativeCppClass]
internal struct _DEVPROPKEY
{
  private int _data;
}
