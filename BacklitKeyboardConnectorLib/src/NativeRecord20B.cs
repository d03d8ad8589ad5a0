/*
 * A fixed 20-byte native layout whose only declared field is an int.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 20)]
internal struct NativeRecord20B
{
  private int _data;
}
