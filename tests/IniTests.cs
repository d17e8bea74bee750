/*
 * Writes two keys to a temporary INI file and reads them back through PublicFunction.
 */
using System.IO;
using BRITETO.Printer;
using Xunit;

public class IniTests
{
    [Fact]
    public void WriteIniDataRoundTripsAndReadKeysListsTheSection()
    {
        string f = Path.GetTempFileName();
        Assert.True(PublicFunction.WriteIniData("Features", "DPIValue", "3,8", f));
        Assert.True(PublicFunction.WriteIniData("Features", "BuzzerValue", "1", f));
        // Lower-case section and key still find the value, so lookup ignores case; a missing key
        // returns the given default.
        Assert.Equal("3,8", PublicFunction.ReadIniData("features", "dpivalue", "", f));
        Assert.Equal("0", PublicFunction.ReadIniData("Features", "None", "0", f));
        Assert.Equal(new[] { "DPIValue", "BuzzerValue" }, PublicFunction.ReadKeys("Features", f));
        File.Delete(f);
    }
}
