/*
 * Size sets 152 bytes, though only a long is declared.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 152)]
internal struct lconv
{
  private long _data;
}
