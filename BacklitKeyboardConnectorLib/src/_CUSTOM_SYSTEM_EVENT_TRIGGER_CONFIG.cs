/*
 * Size sets 16 bytes; only a private long is declared.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct _CUSTOM_SYSTEM_EVENT_TRIGGER_CONFIG
{
  private long _data;
}
