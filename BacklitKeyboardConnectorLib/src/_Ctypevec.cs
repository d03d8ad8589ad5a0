/*
 * Size sets 32 bytes, though only a long is declared.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 32)]
[NativeCppClass]
internal struct _Ctypevec
{
  private long _data;
}
