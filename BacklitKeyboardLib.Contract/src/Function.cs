/*
 * Defines the value types that describe keyboard backlight colour tables: palette indices, a mask
 * of enabled tables, default-palette flags, RGB colours and transition intervals compared by
 * value, and error codes. Extension methods map a palette index to its mask bit, set, clear and
 * test mask bits, and count default-palette flags.
 */
using System;
using System.Linq;

namespace BacklitKeyboardLib.Contract
{
    public enum ColorPalette : byte
    {
        White = 0,
        Red = 1,
        Green = 2,
        Blue = 3,
        Custom1 = 4,
        Custom2 = 5,
        NightMode = 6,
    }

    /// <summary>
    /// Bit n corresponds to ColorPalette value n from White through Custom2, and NightMode (6) has
    /// no named bit.
    /// </summary>
    [Flags]
    public enum BacklitEnabledMask : byte
    {
        White =    0b0000_0001,
        Red =      0b0000_0010,
        Green =    0b0000_0100,
        Blue =     0b0000_1000,
        Custom1 =  0b0001_0000,
        Custom2 =  0b0010_0000,
    }

    /// <summary>
    /// These flags begin at bit 0 with Custom1, so they do not line up with ColorPalette numbering.
    /// </summary>
    [Flags]
    public enum DefaultColorPalette : byte
    {
        Custom1 =  0b0001,
        Custom2 =  0b0010,
        Custom3 =  0b0100,
    }

    public enum PowerState : byte
    {
        OnBattery = 0,
        PluggedIn = 1,
    }

    public enum RGB
    {
        Red = 0,
        Green = 1,
        Blue = 2,
    }

    /// <summary>
    /// Immutable RGB triple compared on all three channels, and the operators and both Equals
    /// overloads share that comparison.
    /// </summary>
    public struct BacklitColor : IEquatable<BacklitColor>
    {
        public byte Red { get; }
        public byte Green { get; }
        public byte Blue { get; }

        public BacklitColor(Byte r, Byte g, Byte b)
        {
            Red = r;
            Green = g;
            Blue = b;
        }

        public static bool operator ==(BacklitColor left, BacklitColor right)
        {
            return left.Equals(right);
        }

        public static bool operator !=(BacklitColor left, BacklitColor right)
        {
            return !left.Equals(right);
        }

        public override bool Equals(object obj)
        {
            return ((obj is BacklitColor lhs) && Equals(lhs));
        }

        public bool Equals(BacklitColor other)
        {
            return this.Red == other.Red && this.Green == other.Green && this.Blue == other.Blue;
        }

        public override int GetHashCode()
        {
            // Mixes the channels in a fixed order so equal colours hash equally, and the products
            // may wrap under default unchecked arithmetic.
            var hashCode = -1058441243;
            hashCode = hashCode * -1521134295 + Red.GetHashCode();
            hashCode = hashCode * -1521134295 + Green.GetHashCode();
            hashCode = hashCode * -1521134295 + Blue.GetHashCode();
            return hashCode;
        }
    }

    public enum MiscError
    {
        NotCalled = 1,
        Unknown = 2,
        InvalidParameter = 3,
        InvalidHandle = 4,
        NoMemory = 5,
        DriverNotFound = 6,
        AuthenticationRequired = 7,
        NotOpened = 8,
        MoreData = 9,
        Unsupported = 10,
        CreateFailed = 11,

        /// <summary>
        /// The parameterless KeyboardMiscException constructor uses this value as its code.
        /// </summary>
        MiscErrorMax = 12,
    }

    /// <summary>
    /// Two transitions are equal exactly when their Interval bytes match.
    /// </summary>
    public struct BacklitTransition : IEquatable<BacklitTransition>
    {
        public Byte Interval { get; }

        public BacklitTransition(Byte timeout)
        {
            Interval = timeout;
        }

        public static bool operator ==(BacklitTransition left, BacklitTransition right)
        {
            return left.Equals(right);
        }

        public static bool operator !=(BacklitTransition left, BacklitTransition right)
        {
            return !left.Equals(right);
        }

        public override bool Equals(object obj)
        {
            return ((obj is BacklitTransition lhs) && Equals(lhs));
        }

        public bool Equals(BacklitTransition other)
        {
            return this.Interval == other.Interval;
        }

        public override int GetHashCode()
        {
            return -865488552 + Interval.GetHashCode();
        }
    }

    public static class BacklitEnabledMaskEx
    {
        public static Byte ToBitFlag(this BacklitEnabledMask mask)
        {
            return (byte)mask;
        }

        public static Boolean IsEnabledTo(this BacklitEnabledMask mask, BacklitEnabledMask target)
        {
            // True only when every bit of target is set in mask, so a target with several bits
            // needs all of those colours enabled, and a zero target gives true.
            return (mask & target) == target;
        }

        public static BacklitEnabledMask ToBacklitEnabledMask(this Byte value)
        {
            // Turns a palette index into its mask bit, so 3 gives 0b1000 (Blue) and 6 gives
            // 0b0100_0000, which has no named member. From 8 to 31 the bit falls outside the byte
            // and unchecked arithmetic gives 0.
            return (BacklitEnabledMask)(byte)(1 << value);
        }

        public static BacklitEnabledMask EnabledAt(this BacklitEnabledMask mask, BacklitEnabledMask target)
        {
            // mask is a copy, so the caller's variable is unchanged and only the returned value
            // carries the new bit.
            mask |= target;
            return mask;
        }

        public static BacklitEnabledMask DisabledAt(this BacklitEnabledMask mask, BacklitEnabledMask target)
        {
            byte result = (byte)mask;
            // Clears the bits of target, so a mask of 0b0011 with target Red leaves 0b0001
            // (White).
            result &= (byte)~target;
            mask = (BacklitEnabledMask)result;
            return mask;
        }
    }

    public static class DefaultColorPaletteEx
    {
        /// <summary>
        /// Counts the defined members that contain every bit of _this and succeeds only on exactly
        /// one match. Custom2 matches only itself (true), Custom1|Custom2 matches none (false), and
        /// 0 matches all three (false).
        /// </summary>
        public static bool IsOnlyFlagOn(this DefaultColorPalette _this)
        {
            var flag = false;
            foreach (var x in Enum.GetValues(typeof(DefaultColorPalette)).OfType<DefaultColorPalette>())
            {
                if (x.HasFlag(_this))
                {
                    if (flag)
                    {
                        return false;
                    }
                    flag = true;
                }
            }
            return flag;
        }
        public static bool IsLeastOneFlagOn(this DefaultColorPalette _this)
        {
            // Returns true as soon as _this contains any defined member, so 0 or a value with only
            // undefined bits gives false.
            foreach (var x in Enum.GetValues(typeof(DefaultColorPalette)).OfType<DefaultColorPalette>())
            {
                if (_this.HasFlag(x))
                {
                    return true;
                }
            }
            return false;
        }
    }
}
