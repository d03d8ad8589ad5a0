/*
 * A 28-byte native layout holding one int, marked UnsafeValueType too.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[UnsafeValueType]
[StructLayout(LayoutKind.Sequential, Size = 28)]
[NativeCppClass]
internal struct _DEVICE_MANAGE_DATA_SET_ATTRIBUTES
{
  private int _data;
}
