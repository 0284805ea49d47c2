/*
 * Checks OEM customisation: OEMConvertString replaces placeholder tokens in text, and OEMGetColor
 * returns a listed colour or falls back to a base colour.
 */
using System.Drawing;
using Pcoem;
using Xunit;

public class PcoemTests
{
    [Fact]
    public void ConvertStringRunsBaseFirstThenExpandsPlaceholders()
    {
        Assert.Equal("Welcome to ProCall and jallavik UCServer by jallavik",
            new PCOEM().OEMConvertString("Welcome to PRODUCT_NAME and PN_SERVER by JALLAVIK"));
    }

    [Fact]
    public void UnlistedColourFallsBackToBase()
    {
        IPCOEM oem = new PCOEM();
        Assert.Equal(Color.FromArgb(201, 231, 37), oem.OEMGetColor(EnumPCOEMColor.PCOEMCOLOR_WAVE));
        Assert.Equal(Color.Fuchsia, oem.OEMGetColor(EnumPCOEMColor.PCOEMCOLOR_USESYSTEM));
    }
}
