/*
 * Defines ASN.1 ENUMERATED wrapper types for several protocol value sets, plus one SEQUENCE OF
 * type, all built on the Com.Garlabex runtime base classes. Each enumerated type keeps its code in
 * the inherited mValue and calls SetKey in both constructors. It decodes entirely through its
 * base. It encodes through its base with tagging off and adds a universal ENUMERATED tag only when
 * the caller asks. Its ToString matches the stored value to one exact constant name, and Print
 * builds on that. SEQAcuFileList holds an array of SEQAcuFileListEntry, decodes entries until its
 * length context expires, encodes them last to first inside a SEQUENCE tag, and prints each one
 * under an indexed name.
 */
using Com.Garlabex.Asn1.Runtime;
using System;
using System.IO;
using System.Linq;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Metadata.W3cXsd2001;
using System.Security.Policy;
using System.Xml.Schema;
using static System.Net.Mime.MediaTypeNames;

namespace BradaZa
{
    /// <summary>
    /// Maps the four body-encoding codes 0 to 3 onto constant names. The codes are plain
    /// consecutive numbers, so each value matches exactly one case in ToString.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class EnumEMailBodyEncoding : Asn1Enumerated
    {

        public const int eEncodingUnknown = 0;
        public const int eEncodingTXTUTF8 = 1;
        public const int eEncodingTXTUNICODE = 2;
        public const int eEncodingTXTANSI = 3;
        /// <summary>
        /// Both constructors call SetKey with the same key after the base constructor has run, so
        /// an instance is keyed alike whichever way it is built. The parameterless form leaves the
        /// starting value to Asn1Enumerated.
        /// </summary>
        public EnumEMailBodyEncoding(): base()
        {
            SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
        }


        /// <summary>
        /// Hands value_ straight to the base without checking it against the constants. A value
        /// such as 7 is stored as given and later prints as UNDEFINED.
        /// </summary>
        public EnumEMailBodyEncoding(int value_) : base(value_)
        {
            SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
        }

        /// <summary>
        /// Adds nothing to the base decode. Tag matching and reading the value are left entirely to
        /// Asn1Enumerated.
        /// </summary>
        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            base.Decode(buffer, explicitTagging, implicitLength);
        }

        /// <summary>
        /// Returns the total number of bytes written. The base is called with tagging off; when
        /// explicitTagging is true, a tag and a length equal to that count are added. Under BER a
        /// value of 2 has one content byte, and the one-byte ENUMERATED tag plus a one-byte length
        /// bring the total to 3.
        /// </summary>
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int totLen = base.Encode(buffer, false);
            if (explicitTagging)
            {
                // The length written here is the content size the base has just returned. So the
                // tag and length are produced after the content, and their byte count is added to
                // totLen.
                totLen += buffer.EncodeTagAndLength(Asn1Enumerated._TAG, totLen) /*universal class*/;
            }
            return totLen;
        }

        /// <summary>
        /// Reads mValue once and matches it exactly. A value of 3 yields eEncodingTXTANSI, while 4
        /// or any negative value falls through to UNDEFINED.
        /// </summary>
        public override string ToString()
        {
            string s;
            int value_ = mValue;
            switch (value_)
            {
                case eEncodingUnknown:
                    s = "eEncodingUnknown";
                    break;
                case eEncodingTXTUTF8:
                    s = "eEncodingTXTUTF8";
                    break;
                case eEncodingTXTUNICODE:
                    s = "eEncodingTXTUNICODE";
                    break;
                case eEncodingTXTANSI:
                    s = "eEncodingTXTANSI";
                    break;
                // Any code without a constant is shown as UNDEFINED instead of raising an error,
                // so printing never fails on an unknown value.
                default:
                    s = "UNDEFINED";
                    break;
            }
            return s;
        }

        /// <summary>
        /// Writes one line at the given indent level in the form name = constant, using ToString.
        /// An out-of-range value therefore still prints, as UNDEFINED.
        /// </summary>
        public override void Print(TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " = " + ToString());
        }
    }

    /// <summary>
    /// Importance codes in which eHIGH is 1 and eLOW is 2. Code that ranks importance must test
    /// against the constants and not assume that a larger number means more or less important.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class EnumEmailImportance : Asn1Enumerated
    {

        public const int eNORMAL = 0;
        public const int eHIGH = 1;
        public const int eLOW = 2;
        /// <summary>
        /// Uses the same key as EnumEMailBodyEncoding. The value-taking constructor below does the
        /// same.
        /// </summary>
        public EnumEmailImportance(): base()
        {
            SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
        }


        public EnumEmailImportance(int value_) : base(value_)
        {
            SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            base.Decode(buffer, explicitTagging, implicitLength);
        }

        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            // Same tagging rule as the other enums here: the universal ENUMERATED tag is added
            // only for explicit tagging. Under implicit tagging the caller is left to supply any
            // tag.
            int totLen = base.Encode(buffer, false);
            if (explicitTagging)
            {
                totLen += buffer.EncodeTagAndLength(Asn1Enumerated._TAG, totLen) /*universal class*/;
            }
            return totLen;
        }

        /// <summary>
        /// Example: a value of 1 returns eHIGH, while 3 matches no case and returns UNDEFINED.
        /// </summary>
        public override string ToString()
        {
            string s;
            int value_ = mValue;
            switch (value_)
            {
                case eNORMAL:
                    s = "eNORMAL";
                    break;
                case eHIGH:
                    s = "eHIGH";
                    break;
                case eLOW:
                    s = "eLOW";
                    break;
                default:
                    s = "UNDEFINED";
                    break;
            }
            return s;
        }

        /// <summary>
        /// Print(out, "imp", 2) on a value of 0 writes the level-2 indent followed by imp =
        /// eNORMAL.
        /// </summary>
        public override void Print(TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " = " + ToString());
        }
    }

    /// <summary>
    /// The codes 1, 2 and 4 are distinct powers of two, but ToString matches one exact value. A
    /// combined value such as 3 prints UNDEFINED, and 0 has no constant at all.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class EnumForwardController : Asn1Enumerated
    {

        public const int eFORWARDCONTROLLERPBX = 1;
        public const int eFORWARDCONTROLLERTAPISERVERADMIN = 2;
        public const int eFORWARDCONTROLLERTAPISERVERUSER = 4;
        /// <summary>
        /// Keyed with a different module key from the e-mail enums above, and both constructors
        /// agree on it.
        /// </summary>
        public EnumForwardController(): base()
        {
            SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
        }


        public EnumForwardController(int value_) : base(value_)
        {
            SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            base.Decode(buffer, explicitTagging, implicitLength);
        }

        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int totLen = base.Encode(buffer, false);
            if (explicitTagging)
            {
                totLen += buffer.EncodeTagAndLength(Asn1Enumerated._TAG, totLen) /*universal class*/;
            }
            return totLen;
        }

        /// <summary>
        /// Because 0 is not named here, a zero controller value prints as UNDEFINED. Only 1, 2 and
        /// 4 produce a name.
        /// </summary>
        public override string ToString()
        {
            string s;
            int value_ = mValue;
            switch (value_)
            {
                case eFORWARDCONTROLLERPBX:
                    s = "eFORWARDCONTROLLERPBX";
                    break;
                case eFORWARDCONTROLLERTAPISERVERADMIN:
                    s = "eFORWARDCONTROLLERTAPISERVERADMIN";
                    break;
                case eFORWARDCONTROLLERTAPISERVERUSER:
                    s = "eFORWARDCONTROLLERTAPISERVERUSER";
                    break;
                default:
                    s = "UNDEFINED";
                    break;
            }
            return s;
        }

        public override void Print(TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " = " + ToString());
        }
    }

    /// <summary>
    /// Ten codes: 0 for unknown and nine single-bit values from 1 up to 256. A value holding
    /// several bits is stored and encoded as one number, but it has no name.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class EnumForwardModes : Asn1Enumerated
    {

        public const int eFORWARDMODEUNKNOWN = 0;
        public const int eFORWARDMODEIMMEDIATE = 1;
        public const int eFORWARDMODEBUSY = 2;
        public const int eFORWARDMODENOANSW = 4;
        public const int eFORWARDMODEBUSYINT = 8;
        public const int eFORWARDMODEBUSYEXT = 16;
        public const int eFORWARDMODENOANSINT = 32;
        public const int eFORWARDMODENOANSEXT = 64;
        /// <summary>
        /// Under BER, 128 and 256 each need two content bytes. 128 needs a leading zero byte to
        /// stay positive, so these codes make the encoding one byte longer than the smaller ones
        /// do.
        /// </summary>
        public const int eFORWARDMODEIMMINT = 128;
        public const int eFORWARDMODEIMMEXT = 256;
        public EnumForwardModes(): base()
        {
            SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
        }


        public EnumForwardModes(int value_) : base(value_)
        {
            SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            base.Decode(buffer, explicitTagging, implicitLength);
        }

        /// <summary>
        /// The returned count covers the content plus, for explicit tagging, the tag and length.
        /// For 256 that is 2 content bytes plus 2, giving 4.
        /// </summary>
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int totLen = base.Encode(buffer, false);
            if (explicitTagging)
            {
                totLen += buffer.EncodeTagAndLength(Asn1Enumerated._TAG, totLen) /*universal class*/;
            }
            return totLen;
        }

        /// <summary>
        /// Trace: BUSY (2) plus BUSYINT (8), stored as 10, reaches the default branch and returns
        /// UNDEFINED. Only 0 and the single-bit values get a name.
        /// </summary>
        public override string ToString()
        {
            string s;
            int value_ = mValue;
            switch (value_)
            {
                case eFORWARDMODEUNKNOWN:
                    s = "eFORWARDMODEUNKNOWN";
                    break;
                case eFORWARDMODEIMMEDIATE:
                    s = "eFORWARDMODEIMMEDIATE";
                    break;
                case eFORWARDMODEBUSY:
                    s = "eFORWARDMODEBUSY";
                    break;
                case eFORWARDMODENOANSW:
                    s = "eFORWARDMODENOANSW";
                    break;
                case eFORWARDMODEBUSYINT:
                    s = "eFORWARDMODEBUSYINT";
                    break;
                case eFORWARDMODEBUSYEXT:
                    s = "eFORWARDMODEBUSYEXT";
                    break;
                case eFORWARDMODENOANSINT:
                    s = "eFORWARDMODENOANSINT";
                    break;
                case eFORWARDMODENOANSEXT:
                    s = "eFORWARDMODENOANSEXT";
                    break;
                case eFORWARDMODEIMMINT:
                    s = "eFORWARDMODEIMMINT";
                    break;
                case eFORWARDMODEIMMEXT:
                    s = "eFORWARDMODEIMMEXT";
                    break;
                default:
                    s = "UNDEFINED";
                    break;
            }
            return s;
        }

        /// <summary>
        /// Prints through ToString, so combined forwarding bits show as UNDEFINED on the printed
        /// line.
        /// </summary>
        public override void Print(TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " = " + ToString());
        }
    }

    /// <summary>
    /// Nine codes: NONE as 0 and eight single-bit values up to 128. As with the forward modes, only
    /// exact single values are named.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class EnumLineFeatures : Asn1Enumerated
    {

        public const int eCTILINEFEATURENONE = 0;
        public const int eCTILINEFEATUREMAKECALL = 1;
        public const int eCTILINEFEATUREDONOTDISTURB = 2;
        public const int eCTILINEFEATUREPICKUP = 4;
        public const int eCTILINEFEATUREBLOCKID = 8;
        public const int eCTILINEFEATURENOIMMEDIATEINQUIRY = 16;
        public const int eCTILINEFEATUREREMOTEOFFICE = 32;
        public const int eCTILINEFEATUREINVALIDPASSWORD = 64;
        /// <summary>
        /// 128 is the largest code here and the only one whose BER content takes two bytes.
        /// </summary>
        public const int eCTILINEFEATUREREMOTEOFFICEEMULATION = 128;
        public EnumLineFeatures(): base()
        {
            SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
        }


        public EnumLineFeatures(int value_) : base(value_)
        {
            SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            base.Decode(buffer, explicitTagging, implicitLength);
        }

        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int totLen = base.Encode(buffer, false);
            if (explicitTagging)
            {
                totLen += buffer.EncodeTagAndLength(Asn1Enumerated._TAG, totLen) /*universal class*/;
            }
            return totLen;
        }

        /// <summary>
        /// Example: MAKECALL with PICKUP gives 1 + 4 = 5, which matches no case and prints
        /// UNDEFINED. NONE (0) does print by name.
        /// </summary>
        public override string ToString()
        {
            string s;
            int value_ = mValue;
            switch (value_)
            {
                case eCTILINEFEATURENONE:
                    s = "eCTILINEFEATURENONE";
                    break;
                case eCTILINEFEATUREMAKECALL:
                    s = "eCTILINEFEATUREMAKECALL";
                    break;
                case eCTILINEFEATUREDONOTDISTURB:
                    s = "eCTILINEFEATUREDONOTDISTURB";
                    break;
                case eCTILINEFEATUREPICKUP:
                    s = "eCTILINEFEATUREPICKUP";
                    break;
                case eCTILINEFEATUREBLOCKID:
                    s = "eCTILINEFEATUREBLOCKID";
                    break;
                case eCTILINEFEATURENOIMMEDIATEINQUIRY:
                    s = "eCTILINEFEATURENOIMMEDIATEINQUIRY";
                    break;
                case eCTILINEFEATUREREMOTEOFFICE:
                    s = "eCTILINEFEATUREREMOTEOFFICE";
                    break;
                case eCTILINEFEATUREINVALIDPASSWORD:
                    s = "eCTILINEFEATUREINVALIDPASSWORD";
                    break;
                case eCTILINEFEATUREREMOTEOFFICEEMULATION:
                    s = "eCTILINEFEATUREREMOTEOFFICEEMULATION";
                    break;
                default:
                    s = "UNDEFINED";
                    break;
            }
            return s;
        }

        public override void Print(TextWriter _out, string _varName, int _level)
        {
            // The output line has the same form as for the other enums: indent, then the variable
            // name, then the constant name.
            Indent(_out, _level);
            _out.WriteLine(_varName + " = " + ToString());
        }
    }

    /// <summary>
    /// Five project codes from 0 to 4, using the same key as EnumSTUNandTURNType.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class EnumProjectType : Asn1Enumerated
    {

        public const int ePROJECTTYPEUNKNOWN = 0;
        public const int ePROJECTTYPEPBX = 1;
        public const int ePROJECTTYPEJOURNAL = 2;
        /// <summary>
        /// 3 is its own named code, even though it equals PBX (1) plus JOURNAL (2) numerically.
        /// ToString returns ePROJECTTYPEJOURNALPBX for 3, not two names.
        /// </summary>
        public const int ePROJECTTYPEJOURNALPBX = 3;
        /// <summary>
        /// 4 is a separate code and not a sum of the ones before it. Only 0 to 4 print by name.
        /// </summary>
        public const int ePROJECTTYPEPBXPRIVATE = 4;
        public EnumProjectType(): base()
        {
            SetKey(_UC_Server_Access_Protocol_SIPCTICommonValues._rtkey);
        }


        public EnumProjectType(int value_) : base(value_)
        {
            SetKey(_UC_Server_Access_Protocol_SIPCTICommonValues._rtkey);
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            base.Decode(buffer, explicitTagging, implicitLength);
        }

        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int totLen = base.Encode(buffer, false);
            if (explicitTagging)
            {
                totLen += buffer.EncodeTagAndLength(Asn1Enumerated._TAG, totLen) /*universal class*/;
            }
            return totLen;
        }

        public override string ToString()
        {
            string s;
            int value_ = mValue;
            switch (value_)
            {
                case ePROJECTTYPEUNKNOWN:
                    s = "ePROJECTTYPEUNKNOWN";
                    break;
                case ePROJECTTYPEPBX:
                    s = "ePROJECTTYPEPBX";
                    break;
                case ePROJECTTYPEJOURNAL:
                    s = "ePROJECTTYPEJOURNAL";
                    break;
                case ePROJECTTYPEJOURNALPBX:
                    s = "ePROJECTTYPEJOURNALPBX";
                    break;
                case ePROJECTTYPEPBXPRIVATE:
                    s = "ePROJECTTYPEPBXPRIVATE";
                    break;
                default:
                    s = "UNDEFINED";
                    break;
            }
            return s;
        }

        public override void Print(TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " = " + ToString());
        }
    }

    /// <summary>
    /// Four consecutive source codes from 0 to 3, keyed like the e-mail enums.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class EnumRemoteContactSource : Asn1Enumerated
    {

        public const int eUNKNOWN = 0;
        public const int eSERVERPROVIDED = 1;
        public const int eCLIENTPROVIDED = 2;
        public const int eOTHERCLIENTPROVIDED = 3;
        public EnumRemoteContactSource(): base()
        {
            SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
        }


        public EnumRemoteContactSource(int value_) : base(value_)
        {
            SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            base.Decode(buffer, explicitTagging, implicitLength);
        }

        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int totLen = base.Encode(buffer, false);
            if (explicitTagging)
            {
                totLen += buffer.EncodeTagAndLength(Asn1Enumerated._TAG, totLen) /*universal class*/;
            }
            return totLen;
        }

        /// <summary>
        /// 0 is a named value (eUNKNOWN), so a zero source prints eUNKNOWN rather than UNDEFINED.
        /// Only values above 3 or below 0 are undefined.
        /// </summary>
        public override string ToString()
        {
            string s;
            int value_ = mValue;
            switch (value_)
            {
                case eUNKNOWN:
                    s = "eUNKNOWN";
                    break;
                case eSERVERPROVIDED:
                    s = "eSERVERPROVIDED";
                    break;
                case eCLIENTPROVIDED:
                    s = "eCLIENTPROVIDED";
                    break;
                case eOTHERCLIENTPROVIDED:
                    s = "eOTHERCLIENTPROVIDED";
                    break;
                default:
                    s = "UNDEFINED";
                    break;
            }
            return s;
        }

        public override void Print(TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " = " + ToString());
        }
    }

    /// <summary>
    /// Result codes 0 to 2, with 0 as eDEFAULT, keyed differently from every other enum in this
    /// file.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class EnumRequestConversationAvatarResult : Asn1Enumerated
    {

        public const int eDEFAULT = 0;
        public const int eHASHNOTCHANGED = 1;
        public const int eATTACHED = 2;
        public EnumRequestConversationAvatarResult(): base()
        {
            SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
        }


        public EnumRequestConversationAvatarResult(int value_) : base(value_)
        {
            SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            base.Decode(buffer, explicitTagging, implicitLength);
        }

        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int totLen = base.Encode(buffer, false);
            if (explicitTagging)
            {
                totLen += buffer.EncodeTagAndLength(Asn1Enumerated._TAG, totLen) /*universal class*/;
            }
            return totLen;
        }

        /// <summary>
        /// Example: 1 returns eHASHNOTCHANGED, and 2 returns eATTACHED.
        /// </summary>
        public override string ToString()
        {
            string s;
            int value_ = mValue;
            switch (value_)
            {
                case eDEFAULT:
                    s = "eDEFAULT";
                    break;
                case eHASHNOTCHANGED:
                    s = "eHASHNOTCHANGED";
                    break;
                case eATTACHED:
                    s = "eATTACHED";
                    break;
                default:
                    s = "UNDEFINED";
                    break;
            }
            return s;
        }

        public override void Print(TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " = " + ToString());
        }
    }

    /// <summary>
    /// Here 0 means eIMAGEATTACHED, whereas the avatar result uses 2 for eATTACHED and 0 for
    /// eDEFAULT. The two types agree on hash-not-changed (1) but not on the other numbers, so
    /// values must not be copied between them unchanged.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class EnumRequestImageResult : Asn1Enumerated
    {

        public const int eIMAGEATTACHED = 0;
        public const int eIMAGEHASHNOTCHANGED = 1;
        public const int eNOIMAGEFOUND = 2;
        public EnumRequestImageResult(): base()
        {
            SetKey(_UC_Server_Access_Protocol_PresenceV2Values._rtkey);
        }


        public EnumRequestImageResult(int value_) : base(value_)
        {
            SetKey(_UC_Server_Access_Protocol_PresenceV2Values._rtkey);
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            base.Decode(buffer, explicitTagging, implicitLength);
        }

        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int totLen = base.Encode(buffer, false);
            if (explicitTagging)
            {
                totLen += buffer.EncodeTagAndLength(Asn1Enumerated._TAG, totLen) /*universal class*/;
            }
            return totLen;
        }

        /// <summary>
        /// 2 returns eNOIMAGEFOUND, and 3 or higher returns UNDEFINED.
        /// </summary>
        public override string ToString()
        {
            string s;
            int value_ = mValue;
            switch (value_)
            {
                case eIMAGEATTACHED:
                    s = "eIMAGEATTACHED";
                    break;
                case eIMAGEHASHNOTCHANGED:
                    s = "eIMAGEHASHNOTCHANGED";
                    break;
                case eNOIMAGEFOUND:
                    s = "eNOIMAGEFOUND";
                    break;
                default:
                    s = "UNDEFINED";
                    break;
            }
            return s;
        }

        public override void Print(TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " = " + ToString());
        }
    }

    /// <summary>
    /// Only 1 and 2 are named, and there is no constant for 0.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class EnumSTUNandTURNType : Asn1Enumerated
    {

        public const int eSTUN = 1;
        public const int eTURN = 2;
        public EnumSTUNandTURNType(): base()
        {
            SetKey(_UC_Server_Access_Protocol_SIPCTICommonValues._rtkey);
        }


        public EnumSTUNandTURNType(int value_) : base(value_)
        {
            SetKey(_UC_Server_Access_Protocol_SIPCTICommonValues._rtkey);
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            base.Decode(buffer, explicitTagging, implicitLength);
        }

        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int totLen = base.Encode(buffer, false);
            if (explicitTagging)
            {
                totLen += buffer.EncodeTagAndLength(Asn1Enumerated._TAG, totLen) /*universal class*/;
            }
            return totLen;
        }

        /// <summary>
        /// A value of 0 or 3 returns UNDEFINED. Only eSTUN (1) and eTURN (2) map to names.
        /// </summary>
        public override string ToString()
        {
            string s;
            int value_ = mValue;
            switch (value_)
            {
                case eSTUN:
                    s = "eSTUN";
                    break;
                case eTURN:
                    s = "eTURN";
                    break;
                default:
                    s = "UNDEFINED";
                    break;
            }
            return s;
        }

        public override void Print(TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " = " + ToString());
        }
    }

    #region Type SEQAcuFileList
    /**
     *  SEQUENCE OF SEQAcuFileListEntry
     */
    [System.Runtime.InteropServices.ComVisible(false)]
    public class SEQAcuFileList : Asn1Type
    {


        /// <summary>
        /// Holds the entries in wire order. It is null after the parameterless constructor until an
        /// array is assigned or Decode runs.
        /// </summary>
        public SEQAcuFileListEntry[] elements;

        /// <summary>
        /// Leaves elements null. An array must be supplied, directly or through Decode, before
        /// Encode, which reads elements.Length.
        /// </summary>
        public SEQAcuFileList()
        {
            elements = null;
            SetKey(_UC_Server_Access_Protocol_ClientUpdateValues._rtkey);
        }

        /// <summary>
        /// Allocates numRecords slots that all start null. Each slot must be filled before Encode,
        /// because Encode calls Encode on every entry.
        /// </summary>
        public SEQAcuFileList(int numRecords)
        {
            elements = new SEQAcuFileListEntry[numRecords];
            SetKey(_UC_Server_Access_Protocol_ClientUpdateValues._rtkey);
        }

        /// <summary>
        /// Keeps the caller's array reference rather than a copy, so later changes to that array
        /// show up in this object.
        /// </summary>
        public SEQAcuFileList(SEQAcuFileListEntry[] elements_)
        {
            elements = elements_;
            SetKey(_UC_Server_Access_Protocol_ClientUpdateValues._rtkey);
        }

        /// <summary>
        /// Collects entries into a growing list while the length context has content left, then
        /// turns the list into the typed elements array.
        /// </summary>
        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            // With explicit tagging, the SEQUENCE tag is matched and the length it returns is
            // used. Otherwise the caller's implicitLength is taken as the content length.
            var elemLen = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
            System.Collections.ArrayList vals = new System.Collections.ArrayList();
            // The context measures how much of elemLen has been consumed from buffer. An empty
            // sequence gives zero passes and a zero-length array, not null.
            Asn1BerDecodeContext lenCtxt = new Asn1BerDecodeContext(buffer, elemLen);
            for (int i = 0; !lenCtxt.Expired(); i++)
            {
                SEQAcuFileListEntry element = new SEQAcuFileListEntry();
                // Each entry is decoded with explicit tagging, so it reads its own tag and length
                // from the buffer.
                element.Decode(buffer, true /* expl tag */, i /* impl tag */);
                vals.Add(element);
            }
            // Replaces any earlier array with a new one sized to the number of decoded entries.
            elements = new SEQAcuFileListEntry[vals.Count];
            Asn1Util.ToArray(vals, elements);
            // When the matched length is -9999, an end-of-contents tag follows the entries and is
            // consumed here. With implicit tagging no end marker is read.
            if (explicitTagging && elemLen == -9999)
            {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        /// <summary>
        /// Returns the total number of bytes written for all entries, plus the SEQUENCE tag and
        /// length when explicitTagging is set.
        /// </summary>
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int totLen = 0;
            int i;
            // Contents are written before their own tag and length, so the buffer is filled toward
            // its front. Encoding from the last entry to the first leaves the entries in their
            // original order.
            for (i = elements.Length - 1; i >= 0; i--)
            {
                var elemlen = elements[i].Encode(buffer, true);
                totLen += elemlen;
            }
            if (explicitTagging)
            {
                // The length wraps the summed entry sizes. For example, entries of 10 and 12 bytes
                // give a length of 22, and the returned total then also counts the tag and length
                // bytes.
                totLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totLen);
            }
            return totLen;
        }

        /// <summary>
        /// Prints nothing when elements is null and adds no header line of its own. Each entry
        /// prints at the same level under an indexed name such as files[0], then files[1].
        /// </summary>
        public override void Print(TextWriter _out, string _varName, int _level)
        {
            if (elements != null)
            {
                for (int i0 = 0; i0 < elements.Length; i0++)
                {
                    string indexedVarName = _varName + "[" + i0 + "]";
                    elements[i0].Print(_out, indexedVarName, _level);
                }
            }
        }
    }
    #endregion
}
