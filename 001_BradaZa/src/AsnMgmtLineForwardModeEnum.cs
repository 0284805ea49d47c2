/*
 * Defines an ENUMERATED value for line forwarding modes, whose eighteen named constants are
 * distinct powers of two from 1 to 131072. Decoding and encoding go through the base enumerated
 * type, and this class adds the ENUMERATED tag on explicit encodes. ToString and Print turn the
 * stored number into its constant name.
 */
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
public class AsnMgmtLineForwardModeEnum : Asn1Enumerated {
    /// <summary>
    /// Each constant holds one bit, for example BUSY is 16, which is 1 shifted left by 4.
    /// </summary>
    public const int eLINEFORWARDMODEUNCOND = 1;
    public const int eLINEFORWARDMODEUNCONDINTERNAL = 2;
    public const int eLINEFORWARDMODEUNCONDEXTERNAL = 4;
    public const int eLINEFORWARDMODEUNCONDSPECIFIC = 8;
    public const int eLINEFORWARDMODEBUSY = 16;
    public const int eLINEFORWARDMODEBUSYINTERNAL = 32;
    public const int eLINEFORWARDMODEBUSYEXTERNAL = 64;
    public const int eLINEFORWARDMODEBUSYSPECIFIC = 128;
    public const int eLINEFORWARDMODENOANSW = 256;
    public const int eLINEFORWARDMODENOANSWINTERNAL = 512;
    public const int eLINEFORWARDMODENOANSWEXTERNAL = 1024;
    public const int eLINEFORWARDMODENOANSWSPECIFIC = 2048;
    public const int eLINEFORWARDMODEBUSYNA = 4096;
    public const int eLINEFORWARDMODEBUSYNAINTERNAL = 8192;
    public const int eLINEFORWARDMODEBUSYNAEXTERNAL = 16384;
    public const int eLINEFORWARDMODEBUSYNASPECIFIC = 32768;
    public const int eLINEFORWARDMODEUNKNOWN = 65536;
    public const int eLINEFORWARDMODEUNAVAIL = 131072;

    public AsnMgmtLineForwardModeEnum() { SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey); }

    public AsnMgmtLineForwardModeEnum(int value_) : base(value_) { SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey); }

    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
        base.Decode(buffer, explicitTagging, implicitLength);
    }

    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
        // The base writes only the value contents, because false suppresses its tag; the
        // ENUMERATED tag and length are put in front here only when explicit tagging is asked for,
        // so the tag is not written twice.
        int totalLen = base.Encode(buffer, false);

        if (explicitTagging) {
            totalLen += buffer.EncodeTagAndLength(Asn1Enumerated._TAG, totalLen);
        }
        return totalLen;
    }

    public override string ToString() {
        // Only exact values match: a combined value such as BUSY plus NOANSW, 16 + 256 = 272, hits
        // no case and yields UNDEFINED, and so does 0.
        switch (mValue) {
        case eLINEFORWARDMODEUNCOND: return "eLINEFORWARDMODEUNCOND";
        case eLINEFORWARDMODEUNCONDINTERNAL: return "eLINEFORWARDMODEUNCONDINTERNAL";
        case eLINEFORWARDMODEUNCONDEXTERNAL: return "eLINEFORWARDMODEUNCONDEXTERNAL";
        case eLINEFORWARDMODEUNCONDSPECIFIC: return "eLINEFORWARDMODEUNCONDSPECIFIC";
        case eLINEFORWARDMODEBUSY: return "eLINEFORWARDMODEBUSY";
        case eLINEFORWARDMODEBUSYINTERNAL: return "eLINEFORWARDMODEBUSYINTERNAL";
        case eLINEFORWARDMODEBUSYEXTERNAL: return "eLINEFORWARDMODEBUSYEXTERNAL";
        case eLINEFORWARDMODEBUSYSPECIFIC: return "eLINEFORWARDMODEBUSYSPECIFIC";
        case eLINEFORWARDMODENOANSW: return "eLINEFORWARDMODENOANSW";
        case eLINEFORWARDMODENOANSWINTERNAL: return "eLINEFORWARDMODENOANSWINTERNAL";
        case eLINEFORWARDMODENOANSWEXTERNAL: return "eLINEFORWARDMODENOANSWEXTERNAL";
        case eLINEFORWARDMODENOANSWSPECIFIC: return "eLINEFORWARDMODENOANSWSPECIFIC";
        case eLINEFORWARDMODEBUSYNA: return "eLINEFORWARDMODEBUSYNA";
        case eLINEFORWARDMODEBUSYNAINTERNAL: return "eLINEFORWARDMODEBUSYNAINTERNAL";
        case eLINEFORWARDMODEBUSYNAEXTERNAL: return "eLINEFORWARDMODEBUSYNAEXTERNAL";
        case eLINEFORWARDMODEBUSYNASPECIFIC: return "eLINEFORWARDMODEBUSYNASPECIFIC";
        case eLINEFORWARDMODEUNKNOWN: return "eLINEFORWARDMODEUNKNOWN";
        case eLINEFORWARDMODEUNAVAIL: return "eLINEFORWARDMODEUNAVAIL";
        }
        return "UNDEFINED";
    }

    public override void Print(System.IO.TextWriter _out, string _varName, int _level) {
        // Writes one line in the form name = label, for example mode = eLINEFORWARDMODEBUSY,
        // indented by level.
        Indent(_out, _level); _out.WriteLine(_varName + " = " + ToString());
    }
}

} // namespace
