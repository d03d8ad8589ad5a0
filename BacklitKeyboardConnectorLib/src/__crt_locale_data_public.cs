/*
 * A fixed 16-byte native layout whose only declared field is a long.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct __crt_locale_data_public
{
  private long _data;
}
