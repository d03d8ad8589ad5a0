/*
 * A fixed 64-byte native layout holding a private long, with a nested 32-byte parameters layout.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 64)]
[NativeCppClass]
internal struct EHExceptionRecord
{
  private long _data;

  [StructLayout(LayoutKind.Sequential, Size = 32)]
  [NativeCppClass]
  [CLSCompliant(false)]
  public struct EHParameters
  {
    private long _data;
  }
}
