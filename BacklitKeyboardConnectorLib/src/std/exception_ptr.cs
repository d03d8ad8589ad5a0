/*
 * A 16-byte native layout whose copy and destroy helpers pass raw pointers straight to Module1's
 * exception-pointer routines.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace std
{
  [StructLayout(LayoutKind.Sequential, Size = 16)]
  [NativeCppClass]
  internal struct exception_ptr
  {
    private long _data;
    [SpecialName]
    public static unsafe void CopyFrom(exception_ptr* target, exception_ptr* source)
    {
      Module1.__ExceptionPtrCopy(target, source);
    }
    [SpecialName]
    public static unsafe void Destroy(exception_ptr* target)
    {
      Module1.__ExceptionPtrDestroy(target);
    }
  }
}
