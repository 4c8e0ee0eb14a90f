/*
 * Pins ComparableVersion's parsing and ordering rules and the update chains AppVersionHistory
 * returns for the current release.
 */
using GardeVo.Classes;
using System.Collections.Generic;
using Xunit;

namespace GardeVo.Tests
{
    public class VersionTests
    {
        [Fact]
        public void ComparableVersionParsesAndOrders()
        {
            var v = new ComparableVersion("1.0.21.0-seldavex");
            Assert.Equal("1.0.21.0-seldavex", v.ToString());
            // Parts compare as numbers, so 9 is lower than 21 even though "9" sorts after "21" as
            // text.
            Assert.True(new ComparableVersion("1.0.9.0-seldavex").IsLowerThan(v));
            Assert.False(v.IsLowerThan(new ComparableVersion("1.0.9.0-seldavex")));
            // A missing part is lower than a present one, and "1.2" is not "1.2.0".
            Assert.True(new ComparableVersion("1.2").IsLowerThan(new ComparableVersion("1.2.0")));
            Assert.False(new ComparableVersion("1.2").IsEqual(new ComparableVersion("1.2.0")));
            // Other families compare only when the family check is skipped.
            var standard = new ComparableVersion("1.0.9.0-standard");
            Assert.False(standard.IsLowerThan(v));
            Assert.True(standard.IsLowerThan(v, true));
        }

        [Fact]
        public void ComparableVersionRejectsMalformedText()
        {
            var v = new ComparableVersion("1.0");
            // Two to four numeric dot-separated parts and at most one dash are accepted; with
            // false as the second argument, bad input returns false instead of throwing.
            Assert.False(v.Parse("1", false));
            Assert.False(v.Parse("1.2.3.4.5", false));
            Assert.False(v.Parse("1.x", false));
            Assert.False(v.Parse("1.2-a-b", false));
            // Without that argument, Parse throws on the same input.
            Assert.Throws<System.Exception>(() => v.Parse("1"));
        }
    
        [Fact]
        public void CurrentReleaseWalksItsUpdatePaths()
        {
            Assert.Equal("1.0.21.0-seldavex", AppVersionHistory.Current.Version);
            Assert.Equal(new List<string> { "1.0.12.0-standard" }, AppVersionHistory.GetDbUpdatePath("1.0.0"));
            // The registry path from 1.0 lists each later registry step in order, running across
            // both suffixes.
            Assert.Equal(new List<string> { "1.0.13.0-standard", "1.0.14.0-standard", "1.0.19.0-seldavex", "1.0.21.0-seldavex" }, AppVersionHistory.GetRegUpdatePath("1.0"));
            Assert.Equal(new List<string> { "1.0.21.0-seldavex" }, AppVersionHistory.GetRegUpdatePath("1.3"));
            // Already current, or a version the chain never reaches: no path.
            Assert.Null(AppVersionHistory.GetDbUpdatePath("1.1.0"));
            Assert.Null(AppVersionHistory.GetRegUpdatePath("1.4"));
            Assert.Null(AppVersionHistory.GetRegUpdatePath("0.9"));
        }
    }
}
