/*
 * Size sets 20 bytes, though only an int is declared.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 20)]
[NativeCppClass]
internal struct NativeRecord20A
{
  private int _data;
}
