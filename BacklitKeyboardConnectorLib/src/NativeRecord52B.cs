/*
 * Size sets 52 bytes; one private int is declared, with no UnsafeValueType.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 52)]
[NativeCppClass]
internal struct NativeRecord52B
{
  private int _data;
}
