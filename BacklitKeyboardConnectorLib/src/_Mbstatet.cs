/*
 * Size sets 8 bytes, though only an int is declared.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct _Mbstatet
{
  private int _data;
}
