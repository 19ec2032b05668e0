/*
 * Checks LibraryResolution's identity, read through IResolutionInfo, and its label. xUnit builds
 * the shared resolution anew for each test. The label "Name, Version (Vendor)" must come out the
 * same through ToString, String.Format and interpolation. Other tests cover format fallbacks, a
 * null vendor and a rejected format.
 */
namespace PELTELOR.ElreVia.StringLibraries
{
    using System;
    using PELTELOR.ElreVia.LibraryDependencyInspection;
    using Xunit;

    /// <summary>
    /// Tests for the identity and the label of LibraryResolution.
    /// </summary>
    public class LibraryResolutionTests
    {
        private readonly LibraryResolution resolution = new LibraryResolution("Lib", "3.5", "Vendor", "Lib.Core");

        [Fact]
        public void KeepsIdentityAndDefaultNamespace()
        {
            IResolutionInfo info = this.resolution;
            // Comparing arrays checks name, version and vendor in order with one assertion.
            Assert.Equal(new[] { "Lib", "3.5", "Vendor" }, new[] { info.LibraryName, info.Version, info.Vendor });
            Assert.Equal("Lib.Core", this.resolution.DefaultNamespace);
        }

        [Fact]
        public void FormatsLabelEveryWay()
        {
            Assert.Equal("Lib, 3.5 (Vendor)", this.resolution.ToString());
            Assert.Equal("Lib, 3.5 (Vendor)", this.resolution.ToString("G", null));
            Assert.Equal("Lib, 3.5 (Vendor)", String.Format("{0}", this.resolution));
            Assert.Equal("Lib, 3.5 (Vendor)", $"{this.resolution}");
        }

        [Theory]
        [InlineData(null)]
        [InlineData("")]
        [InlineData("g")]
        public void FallsBackToGeneralFormat(string format)
        {
            // Null, empty and lowercase "g" must all give the general label.
            Assert.Equal("Lib, 3.5 (Vendor)", this.resolution.ToString(format, null));
        }

        [Fact]
        public void NullPartStandsAsEmptyText()
        {
            // The namespace never shows in the label, so only the null vendor matters here: it
            // leaves empty parentheses.
            Assert.Equal("Lib, 3.5 ()", new LibraryResolution("Lib", "3.5", null, null).ToString());
        }

        [Fact]
        public void UnsupportedFormatThrowsWithFormatAsPassed()
        {
            var error = Assert.Throws<FormatException>(() => this.resolution.ToString("x", null));
            // The message must echo the format exactly as passed.
            Assert.Equal("The x format string is not supported.", error.Message);
        }
    }
}
