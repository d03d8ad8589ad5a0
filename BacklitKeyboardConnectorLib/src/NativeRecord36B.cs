/*
 * Size sets 36 bytes; one private int is declared, with no UnsafeValueType.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 36)]
[NativeCppClass]
internal struct NativeRecord36B
{
  private int _data;
}
