/*
 * Declares a 16-byte sequential native layout whose single field is a private long, plus four
 * nested 4-byte unions. Each union nests its own 4-byte payload type. These nested types are only
 * declarations and add nothing to the outer struct's fields.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
[UnsafeValueType]
internal struct _EVENT_DATA_DESCRIPTOR
{
  private long _data;

  /// <summary>
  /// Explicit layout places the int at offset 0; the payload inside is a nested type, not a field,
  /// so the int is the union's only field.
  /// </summary>
  [StructLayout(LayoutKind.Explicit, Size = 4)]
  [NativeCppClass]
  internal struct TertiaryUnion
  {
    [FieldOffset(0)]
    private int _data;
    /// <summary>
    /// Size sets 4 bytes although the only field is a 2-byte short, so the rest is padding.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    [NativeCppClass]
    internal struct TertiaryPayload
    {
      private short _data;
    }
  }

  [StructLayout(LayoutKind.Explicit, Size = 4)]
  [NativeCppClass]
  internal struct SecondaryUnion
  {
    [FieldOffset(0)]
    private int _data;
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    [NativeCppClass]
    internal struct SecondaryPayload
    {
      private short _data;
    }
  }

  [StructLayout(LayoutKind.Explicit, Size = 4)]
  [NativeCppClass]
  internal struct PrimaryUnion
  {
    [FieldOffset(0)]
    private int _data;
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct PrimaryPayload
    {
      private short _data;
    }
  }

  /// <summary>
  /// Has the same layout as the other three unions.
  /// </summary>
  [NativeCppClass]
  [StructLayout(LayoutKind.Explicit, Size = 4)]
  internal struct QuaternaryUnion
  {
    [FieldOffset(0)]
    private int _data;
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct QuaternaryPayload
    {
      private short _data;
    }
  }
}
