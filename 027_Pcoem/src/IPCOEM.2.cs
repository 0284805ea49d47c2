/*
 * Defines a contract for supplying an identifier, a ulong of feature bits, two images, colors and
 * strings, and for converting a given string.
 */
using System.Drawing;

namespace Pcoem
{
    public interface IPCOEM
    {
        EnumOEM OEMGetOEMID();
        ulong OEMGetProCallFeatures();
        Image OEMGetWizardTopBitmap();
        Image OEMGetLogoBitmap();
        Color OEMGetColor(EnumPCOEMColor eColor);
        string OEMGetProCallString(EnumOEMStringIDs eStringID);
        string OEMConvertString(string szString);
    }

}
