/*
 * A fixed 44-byte native layout whose only declared field is an int.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 44)]
internal struct NativeRecord44D
{
  private int _data;
}
