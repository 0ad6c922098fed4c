/*
 * Round-trips values through INIFile: a key asked for before the file exists returns the given
 * default, and Flush creates the file. A string with semicolons and a double come back unchanged
 * from a fresh reader, and a missing key returns its int default.
 */
using System.IO;
using Xunit;

namespace LB124_LB134_Com.Tests
{
    public class IniFileTests
    {
        [Fact]
        public void Values_WithSemicolons_RoundTrip_AndAMissingFileIsCreatedOnFlush()
        {
            string szFile = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".ini");
            INIFile.INIFile oIni = new INIFile.INIFile(szFile);
            Assert.Equal("none", oIni.GetValue("nuclides", "nuclides", "none"));
            oIni.SetValue("nuclides", "nuclides", "Cs-137;Co-60;K-40;U-238se;");
            oIni.SetValue("half_life", "half_life", 30.17);
            oIni.Flush();

            INIFile.INIFile oReread = new INIFile.INIFile(szFile);
            Assert.Equal("Cs-137;Co-60;K-40;U-238se;", oReread.GetValue("nuclides", "nuclides", ""));
            Assert.Equal(30.17, oReread.GetValue("half_life", "half_life", 0.0));
            Assert.Equal(7, oReread.GetValue("half_life", "missing", 7));
            File.Delete(szFile);
        }
    }
}
