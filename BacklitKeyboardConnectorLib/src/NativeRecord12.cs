/*
 * Size sets 12 bytes, though only an int is declared.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 12)]
internal struct NativeRecord12
{
  private int _data;
}
