/*
 * Checks the contract value types by their observable results: editing and conversion of
 * BacklitEnabledMask, the one-flag and any-flag tests of DefaultColorPalette, and value equality
 * of BacklitColor.
 */
using BacklitKeyboardLib.Contract;
using Xunit;

namespace BacklitKeyboardLib.Tests
{
    public class ContractTests
    {
        [Fact]
        public void BacklitEnabledMaskRules()
        {
            var mask = BacklitEnabledMask.White | BacklitEnabledMask.Custom1;
            Assert.True(mask.IsEnabledTo(BacklitEnabledMask.Custom1));
            // IsEnabledTo with two flags is expected false when only one of them is in the mask,
            // so it asks for every flag given.
            Assert.False(mask.IsEnabledTo(BacklitEnabledMask.Custom1 | BacklitEnabledMask.Custom2));
            Assert.Equal(BacklitEnabledMask.Custom2, ((byte)5).ToBacklitEnabledMask());
            // A byte that maps to no mask value is expected to come back as a mask whose raw flag
            // value is zero.
            Assert.Equal(0, ((byte)8).ToBacklitEnabledMask().ToBitFlag());
            Assert.Equal(0x13, mask.EnabledAt(BacklitEnabledMask.Red).ToBitFlag());
            // DisabledAt is expected to clear just the named flag and keep the rest.
            Assert.Equal(BacklitEnabledMask.Custom1, mask.DisabledAt(BacklitEnabledMask.White));
        }

        [Fact]
        public void DefaultColorPaletteFlagRules()
        {
            Assert.True(DefaultColorPalette.Custom2.IsOnlyFlagOn());
            Assert.False((DefaultColorPalette.Custom1 | DefaultColorPalette.Custom2).IsOnlyFlagOn());
            Assert.False(default(DefaultColorPalette).IsOnlyFlagOn());

            Assert.True((DefaultColorPalette.Custom1 | DefaultColorPalette.Custom3).IsLeastOneFlagOn());
            Assert.False(default(DefaultColorPalette).IsLeastOneFlagOn());
            // A bit outside the three named flags does not count as a flag being on.
            Assert.False(((DefaultColorPalette)0b1000).IsLeastOneFlagOn());
        }

        [Fact]
        public void BacklitColorEquality()
        {
            var color = new BacklitColor(1, 2, 3);
            Assert.True(color == new BacklitColor(1, 2, 3));
            Assert.True(color != new BacklitColor(1, 2, 4));
            Assert.True(color.Equals((object)new BacklitColor(1, 2, 3)));
            Assert.False(color.Equals((object)"1,2,3"));
            Assert.Equal(color.GetHashCode(), new BacklitColor(1, 2, 3).GetHashCode());
        }
    }
}
