/*
 * BER decoding, encoding and text printing for a group of ASN.1 types: three extensible SEQUENCE
 * records (connection-information change, connection option, line reset), a CTI feature-code
 * record, and two SEQUENCE OF lists that hold the option and feature-code records. Each record's
 * Decode matches its required components in a fixed order, then puts any trailing unknown
 * components into an open extension. Encode writes the extension first, then the required
 * components from last to first, and puts the SEQUENCE tag and length in front only after their
 * total size is known. The list types decode and encode each element through that element's own
 * Decode and Encode, so a list's wire format is a run of explicitly tagged element SEQUENCEs.
 */
using Com.Garlabex.Asn1.Runtime;
using System;
using System.Collections;
using System.IO;
using System.Runtime.InteropServices;

namespace BradaZa
{
    /// <summary>
    /// Extensible SEQUENCE with two required components in this order: a UTF8String contact ID and
    /// a nested client connection-information SEQUENCE.
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public class AsnMgmtConnectionInformationChangedArgument : Asn1Type
    {
        /// <summary>
        /// Both fields must be non-null before Encode, because Encode calls them without a null
        /// check; Print skips null fields.
        /// </summary>
        public Asn1UTF8String u8sContactID;
        public AsnMgmtClientConnectionInformation conInfo;

        /// <summary>
        /// Holds the components that follow the known fields when decoding, and is written back
        /// unchanged by Encode; it stays null when there were none.
        /// </summary>
        public Asn1OpenExt extElem1 = null;

        /// <summary>
        /// Every constructor calls SetKey with the same shared key before the object is used.
        /// </summary>
        public AsnMgmtConnectionInformationChangedArgument()
        {
            this.SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public AsnMgmtConnectionInformationChangedArgument(Asn1UTF8String u8sContactID_, AsnMgmtClientConnectionInformation conInfo_)
        {
            this.u8sContactID = u8sContactID_;
            this.conInfo = conInfo_;
            this.SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /// <summary>
        /// Wraps the plain string in an Asn1UTF8String, so callers need not build one themselves.
        /// </summary>
        public AsnMgmtConnectionInformationChangedArgument(string u8sContactID_, AsnMgmtClientConnectionInformation conInfo_)
        {
            this.u8sContactID = new Asn1UTF8String(u8sContactID_);
            this.conInfo = conInfo_;
            this.SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /// <summary>
        /// Clears every field, so a reused instance never keeps values from an earlier decode.
        /// </summary>
        public void Init()
        {
            u8sContactID = null;
            conInfo = null;
            this.extElem1 = null;
        }

        /// <summary>
        /// With explicitTagging true, the outer SEQUENCE tag and its length are read from the
        /// buffer and implicitLength is ignored; with false, the caller has already consumed the
        /// tag and supplies the length.
        /// </summary>
        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            int implicitLength2 = explicitTagging ? base.MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
            // Runs after the outer tag is matched, so a tag mismatch throws and leaves the fields
            // untouched.
            Init();
            Asn1BerDecodeContext _aC = new Asn1BerDecodeContext(buffer, implicitLength2);
            IntHolder listLen = new IntHolder();
            // Universal class, primitive, tag number 12 is the ASN.1 UTF8String tag; a missing or
            // different tag ends decoding with Asn1MissingRequiredException.
            bool next = _aC.MatchElemTag(0, 0, 12, listLen, false);
            if (next)
            {
                u8sContactID = new Asn1UTF8String();
                u8sContactID.Decode(buffer, true, listLen.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }
            // Universal class with the constructed bit (32) and tag number 16 is a SEQUENCE, which
            // is how the nested connection-information value starts.
            next = _aC.MatchElemTag(0, 32, 16, listLen, false);
            if (next)
            {
                conInfo = new AsnMgmtClientConnectionInformation();
                conInfo.Decode(buffer, true, listLen.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }
            // Any bytes still inside this SEQUENCE after the required fields are treated as
            // extension additions.
            if (_aC.Expired() == false)
            {
                Asn1Tag tag = buffer.PeekTag();
                // A known component tag here means a field appeared again or out of order, not an
                // unknown extension, so it is rejected instead of being absorbed into extElem1.
                if (tag.Equals(0, 0, 12) ||
                tag.Equals(0, 32, 16)
                )
                    throw new Asn1SeqOrderException();
                extElem1 = new Asn1OpenExt();
                // Every remaining component up to the end of this SEQUENCE goes into the one open
                // extension, in the order it arrives.
                while (_aC.Expired() == false)
                {
                    extElem1.DecodeComponent(buffer);
                }
            }
            else
            {
                extElem1 = null;
            }
            // When the outer length came back as this sentinel value, the content is closed by an
            // end-of-contents marker, which is consumed here so the buffer is left just past this
            // value.
            if (explicitTagging && implicitLength2 == -9999)
            {
                base.MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        /// <summary>
        /// The shown order (extension, then conInfo, then contact ID, then the SEQUENCE header) has
        /// each part written in front of the previous one, so the fields come out on the wire in
        /// declaration order; the return value is the byte count added to the buffer.
        /// </summary>
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int totalLen = 0;
            if (extElem1 != null) {
                int trueLen;
                // Extension components are written as they were captured, with no tag of their own
                // added.
                trueLen = extElem1.Encode(buffer, false);
                totalLen += trueLen;
            }
            int len;
            len = conInfo.Encode(buffer, true);
            totalLen += len;
            len = u8sContactID.Encode(buffer, true);
            totalLen += len;
            if (explicitTagging)
            {
                // The header is added last because its length field needs the total of the
                // contents written before it.
                totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);
            }
            return (totalLen);
        }

        /// <summary>
        /// Writes an indented name-and-brace block, with each non-null field one level deeper; a
        /// null field is just left out.
        /// </summary>
        public override void Print(TextWriter _out, string _varName, int _level)
        {
            base.Indent(_out, _level);
            _out.WriteLine(_varName + " {");
            if (u8sContactID != null)
            {
                u8sContactID.Print(_out, "u8sContactID", _level + 1);
            }
            if (conInfo != null)
            {
                conInfo.Print(_out, "conInfo", _level + 1);
            }
            if (extElem1 != null)
            {
                extElem1.Print(_out, "extElem1", _level + 1);
            }
            base.Indent(_out, _level);
            _out.WriteLine("}");
        }
    }

    /// <summary>
    /// Extensible SEQUENCE of four required components: host-or-IP text, port integer, a flag
    /// saying whether it came from DNS records, and a DNS weight integer.
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public class AsnMgmtConnectionOption : Asn1Type
    {
        public Asn1UTF8String u8sHostOrIP;
        public Asn1Integer iPort;
        public Asn1Boolean bIsFromDNSRecords;
        public Asn1Integer iDNSWeight;

        public Asn1OpenExt extElem1 = null;

        public AsnMgmtConnectionOption()
        {
            this.SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public AsnMgmtConnectionOption(Asn1UTF8String u8sHostOrIP_, Asn1Integer iPort_, Asn1Boolean bIsFromDNSRecords_, Asn1Integer iDNSWeight_)
        {
            this.u8sHostOrIP = u8sHostOrIP_;
            this.iPort = iPort_;
            this.bIsFromDNSRecords = bIsFromDNSRecords_;
            this.iDNSWeight = iDNSWeight_;
            this.SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public AsnMgmtConnectionOption(string u8sHostOrIP_, long iPort_, bool bIsFromDNSRecords_, long iDNSWeight_)
        {
            this.u8sHostOrIP = new Asn1UTF8String(u8sHostOrIP_);
            this.iPort = new Asn1Integer(iPort_);
            this.bIsFromDNSRecords = new Asn1Boolean(bIsFromDNSRecords_);
            this.iDNSWeight = new Asn1Integer(iDNSWeight_);
            this.SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public void Init()
        {
            u8sHostOrIP = null;
            iPort = null;
            bIsFromDNSRecords = null;
            iDNSWeight = null;
            this.extElem1 = null;
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            int implicitLength2 = explicitTagging ? base.MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
            Init();
            Asn1BerDecodeContext _aC = new Asn1BerDecodeContext(buffer, implicitLength2);
            IntHolder listLen = new IntHolder();
            // The four components are matched strictly in order and all are required; a missing
            // one throws Asn1MissingRequiredException.
            bool next = _aC.MatchElemTag(0, 0, 12, listLen, false);
            if (next)
            {
                u8sHostOrIP = new Asn1UTF8String();
                u8sHostOrIP.Decode(buffer, true, listLen.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }
            // Port and DNS weight share the universal INTEGER tag 2, so only their position tells
            // them apart: the first INTEGER read is the port, the second is the weight.
            next = _aC.MatchElemTag(0, 0, 2, listLen, false);
            if (next)
            {
                iPort = new Asn1Integer();
                iPort.Decode(buffer, true, listLen.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }
            // Universal tag 1 is BOOLEAN.
            next = _aC.MatchElemTag(0, 0, 1, listLen, false);
            if (next)
            {
                bIsFromDNSRecords = new Asn1Boolean();
                bIsFromDNSRecords.Decode(buffer, true, listLen.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }
            next = _aC.MatchElemTag(0, 0, 2, listLen, false);
            if (next)
            {
                iDNSWeight = new Asn1Integer();
                iDNSWeight.Decode(buffer, true, listLen.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }
            if (_aC.Expired() == false)
            {
                Asn1Tag tag = buffer.PeekTag();
                // Checks the three distinct tags used by the known fields; because INTEGER covers
                // both port and weight, a surplus INTEGER of either kind is rejected.
                if (tag.Equals(0, 0, 12) ||
tag.Equals(0, 0, 2) ||
tag.Equals(0, 0, 1)
                )
                    throw new Asn1SeqOrderException();
                extElem1 = new Asn1OpenExt();
                while (_aC.Expired() == false)
                {
                    extElem1.DecodeComponent(buffer);
                }
            }
            else
            {
                extElem1 = null;
            }
            if (explicitTagging && implicitLength2 == -9999)
            {
                base.MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        /// <summary>
        /// Writes in reverse (extension, weight, DNS flag, port, host) so the decoded order matches
        /// the declaration order; all four fields must be non-null.
        /// </summary>
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int totalLen = 0;
            if (extElem1 != null) {
                int trueLen;
                trueLen = extElem1.Encode(buffer, false);
                totalLen += trueLen;
            }
            int len;
            len = iDNSWeight.Encode(buffer, true);
            totalLen += len;
            len = bIsFromDNSRecords.Encode(buffer, true);
            totalLen += len;
            len = iPort.Encode(buffer, true);
            totalLen += len;
            len = u8sHostOrIP.Encode(buffer, true);
            totalLen += len;
            if (explicitTagging)
            {
                totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);
            }
            return (totalLen);
        }

        public override void Print(TextWriter _out, string _varName, int _level)
        {
            base.Indent(_out, _level);
            _out.WriteLine(_varName + " {");
            if (u8sHostOrIP != null)
            {
                u8sHostOrIP.Print(_out, "u8sHostOrIP", _level + 1);
            }
            if (iPort != null)
            {
                iPort.Print(_out, "iPort", _level + 1);
            }
            if (bIsFromDNSRecords != null)
            {
                bIsFromDNSRecords.Print(_out, "bIsFromDNSRecords", _level + 1);
            }
            if (iDNSWeight != null)
            {
                iDNSWeight.Print(_out, "iDNSWeight", _level + 1);
            }
            if (extElem1 != null)
            {
                extElem1.Print(_out, "extElem1", _level + 1);
            }
            base.Indent(_out, _level);
            _out.WriteLine("}");
        }
    }

    /// <summary>
    /// SEQUENCE OF connection options; its only state is the element array.
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public class AsnMgmtConnectionOptions : Asn1Type
    {
        /// <summary>
        /// Null only until set or decoded; Decode always replaces it with an array, which is empty
        /// when the SEQUENCE had no elements.
        /// </summary>
        public AsnMgmtConnectionOption[] elements = null;

        public AsnMgmtConnectionOptions()
        {
            elements = null;
            this.SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /// <summary>
        /// Makes an array of numRecords null slots, which must all be filled before Encode, since
        /// Encode calls each element.
        /// </summary>
        public AsnMgmtConnectionOptions(int numRecords)
        {
            elements = new AsnMgmtConnectionOption[numRecords];
            this.SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public AsnMgmtConnectionOptions(AsnMgmtConnectionOption[] elements_)
        {
            elements = elements_;
            this.SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /// <summary>
        /// Reads whole option records until the SEQUENCE's content is used up, then copies them
        /// from a growable list into a right-sized array.
        /// </summary>
        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            int implicitLength2 = explicitTagging ? base.MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
            ArrayList l_elements = new ArrayList();
            Asn1BerDecodeContext _aC = new Asn1BerDecodeContext(buffer, implicitLength2);
            int _len = 0;

            while (_aC.Expired() == false)
            {
                AsnMgmtConnectionOption elem = new AsnMgmtConnectionOption();
                // explicitTagging is true, so each element reads its own SEQUENCE tag and length
                // and the 0 passed as implicitLength is not used.
                elem.Decode(buffer, true, _len);
                l_elements.Add(elem);
            }
            // The array is sized from the count of decoded elements; for example, two records give
            // a two-slot array filled in decode order.
            elements = new AsnMgmtConnectionOption[l_elements.Count];
            Asn1Util.ToArray(l_elements, (object[])elements);
            if (explicitTagging && implicitLength2 == -9999)
            {
                base.MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int totalLen = 0;

            // Going from the last index to the first, together with the front-growing buffer,
            // keeps the elements in array order on the wire; a null array makes this throw.
            for (int i = elements.Length-1; i >= 0; i--)
            {
                int _seqLen;
                _seqLen = elements[i].Encode(buffer, true);
                totalLen += _seqLen;
            }
            if (explicitTagging)
            {
                // The list's own SEQUENCE header wraps the summed length of all elements.
                totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);
            }
            return (totalLen);
        }

        /// <summary>
        /// Prints no braces or header of its own: each element prints as name[index] at the same
        /// indent level, and a null array prints nothing.
        /// </summary>
        public override void Print(TextWriter _out, string _varName, int _level)
        {
            if (elements != null)
            {
                for (int i = 0; i < elements.Length; i++)
                {
                    String _tmp = _varName + "[" + i +"]";
                    elements[i].Print(_out, _tmp, _level);
                }
            }
        }
    }

    /// <summary>
    /// Extensible SEQUENCE with a single required UTF8String line ID.
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public class AsnMgmtConResetLineArgument : Asn1Type
    {
        public Asn1UTF8String u8sLineID;

        public Asn1OpenExt extElem1 = null;

        public AsnMgmtConResetLineArgument()
        {
            this.SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public AsnMgmtConResetLineArgument(Asn1UTF8String u8sLineID_)
        {
            this.u8sLineID = u8sLineID_;
            this.SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public AsnMgmtConResetLineArgument(string u8sLineID_)
        {
            this.u8sLineID = new Asn1UTF8String(u8sLineID_);
            this.SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public void Init()
        {
            u8sLineID = null;
            this.extElem1 = null;
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            int implicitLength2 = explicitTagging ? base.MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
            Init();
            Asn1BerDecodeContext _aC = new Asn1BerDecodeContext(buffer, implicitLength2);
            IntHolder listLen = new IntHolder();
            bool next = _aC.MatchElemTag(0, 0, 12, listLen, false);
            if (next)
            {
                u8sLineID = new Asn1UTF8String();
                u8sLineID.Decode(buffer, true, listLen.mValue);
            }
            else
            {
                // With no line ID the value is rejected, even if the outer SEQUENCE is empty.
                throw new Asn1MissingRequiredException(buffer);
            }
            if (_aC.Expired() == false)
            {
                Asn1Tag tag = buffer.PeekTag();
                // Another UTF8String after the line ID is a repeated known field, so it is an
                // order error and not an extension.
                if (tag.Equals(0, 0, 12)
                )
                    throw new Asn1SeqOrderException();
                extElem1 = new Asn1OpenExt();
                while (_aC.Expired() == false)
                {
                    extElem1.DecodeComponent(buffer);
                }
            }
            else
            {
                extElem1 = null;
            }
            if (explicitTagging && implicitLength2 == -9999)
            {
                base.MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        /// <summary>
        /// Example: a line ID of "ab" with no extension gives 4 bytes (tag, length, two content
        /// bytes); the SEQUENCE header adds 2 more, so 6 is returned when explicitTagging is true
        /// and 4 when it is false.
        /// </summary>
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int totalLen = 0;
            if (extElem1 != null) {
                int trueLen;
                trueLen = extElem1.Encode(buffer, false);
                totalLen += trueLen;
            }
            int len;
            len = u8sLineID.Encode(buffer, true);
            totalLen += len;
            if (explicitTagging)
            {
                totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);
            }
            return (totalLen);
        }

        public override void Print(TextWriter _out, string _varName, int _level)
        {
            base.Indent(_out, _level);
            _out.WriteLine(_varName + " {");
            if (u8sLineID != null)
            {
                u8sLineID.Print(_out, "u8sLineID", _level + 1);
            }
            if (extElem1 != null)
            {
                extElem1.Print(_out, "extElem1", _level + 1);
            }
            base.Indent(_out, _level);
            _out.WriteLine("}");
        }
    }

    /// <summary>
    /// Extensible SEQUENCE of an enabled flag followed by two required UTF8Strings, a feature name
    /// and then a feature code.
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public class AsnMgmtCtiFeatureCode : Asn1Type
    {
        public Asn1Boolean bEnabled;
        public Asn1UTF8String u8sFeatureName;
        public Asn1UTF8String u8sFeatureCode;

        public Asn1OpenExt extElem1 = null;

        public AsnMgmtCtiFeatureCode()
        {
            this.SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public AsnMgmtCtiFeatureCode(Asn1Boolean bEnabled_, Asn1UTF8String u8sFeatureName_, Asn1UTF8String u8sFeatureCode_)
        {
            this.bEnabled = bEnabled_;
            this.u8sFeatureName = u8sFeatureName_;
            this.u8sFeatureCode = u8sFeatureCode_;
            this.SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public AsnMgmtCtiFeatureCode(bool bEnabled_, string u8sFeatureName_, string u8sFeatureCode_)
        {
            this.bEnabled = new Asn1Boolean(bEnabled_);
            this.u8sFeatureName = new Asn1UTF8String(u8sFeatureName_);
            this.u8sFeatureCode = new Asn1UTF8String(u8sFeatureCode_);
            this.SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public void Init()
        {
            bEnabled = null;
            u8sFeatureName = null;
            u8sFeatureCode = null;
            this.extElem1 = null;
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            int implicitLength2 = explicitTagging ? base.MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
            Init();
            Asn1BerDecodeContext _aC = new Asn1BerDecodeContext(buffer, implicitLength2);
            IntHolder listLen = new IntHolder();
            bool next = _aC.MatchElemTag(0, 0, 1, listLen, false);
            if (next)
            {
                bEnabled = new Asn1Boolean();
                bEnabled.Decode(buffer, true, listLen.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }
            // Name and code both carry UTF8String tag 12, so position alone decides which string
            // is which: the first is always the name and the second the code.
            next = _aC.MatchElemTag(0, 0, 12, listLen, false);
            if (next)
            {
                u8sFeatureName = new Asn1UTF8String();
                u8sFeatureName.Decode(buffer, true, listLen.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }
            next = _aC.MatchElemTag(0, 0, 12, listLen, false);
            if (next)
            {
                u8sFeatureCode = new Asn1UTF8String();
                u8sFeatureCode.Decode(buffer, true, listLen.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }
            if (_aC.Expired() == false)
            {
                Asn1Tag tag = buffer.PeekTag();
                // A BOOLEAN or UTF8String after the three known fields means a known field
                // appeared again, so it is rejected and not taken as an extension.
                if (tag.Equals(0, 0, 1) ||
                tag.Equals(0, 0, 12)
                )
                    throw new Asn1SeqOrderException();
                extElem1 = new Asn1OpenExt();
                while (_aC.Expired() == false)
                {
                    extElem1.DecodeComponent(buffer);
                }
            }
            else
            {
                extElem1 = null;
            }
            if (explicitTagging && implicitLength2 == -9999)
            {
                base.MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        /// <summary>
        /// Writes code, then name, then flag, which with the front-growing buffer gives flag, name,
        /// code on the wire, the same order Decode expects.
        /// </summary>
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int totalLen = 0;
            if (extElem1 != null) {
                int trueLen;
                trueLen = extElem1.Encode(buffer, false);
                totalLen += trueLen;
            }
            int len;
            len = u8sFeatureCode.Encode(buffer, true);
            totalLen += len;
            len = u8sFeatureName.Encode(buffer, true);
            totalLen += len;
            len = bEnabled.Encode(buffer, true);
            totalLen += len;
            if (explicitTagging)
            {
                totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);
            }
            return (totalLen);
        }

        public override void Print(TextWriter _out, string _varName, int _level)
        {
            base.Indent(_out, _level);
            _out.WriteLine(_varName + " {");
            if (bEnabled != null)
            {
                bEnabled.Print(_out, "bEnabled", _level + 1);
            }
            if (u8sFeatureName != null)
            {
                u8sFeatureName.Print(_out, "u8sFeatureName", _level + 1);
            }
            if (u8sFeatureCode != null)
            {
                u8sFeatureCode.Print(_out, "u8sFeatureCode", _level + 1);
            }
            if (extElem1 != null)
            {
                extElem1.Print(_out, "extElem1", _level + 1);
            }
            base.Indent(_out, _level);
            _out.WriteLine("}");
        }
    }

    /// <summary>
    /// SEQUENCE OF CTI feature codes, handled the same way as the connection option list.
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public class AsnMgmtCtiFeatureCodeList : Asn1Type
    {
        public AsnMgmtCtiFeatureCode[] elements = null;

        public AsnMgmtCtiFeatureCodeList()
        {
            elements = null;
            this.SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public AsnMgmtCtiFeatureCodeList(int numRecords)
        {
            elements = new AsnMgmtCtiFeatureCode[numRecords];
            this.SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public AsnMgmtCtiFeatureCodeList(AsnMgmtCtiFeatureCode[] elements_)
        {
            elements = elements_;
            this.SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /// <summary>
        /// Each element decodes as an explicitly tagged SEQUENCE, so a non-SEQUENCE item inside the
        /// list makes that element's tag match fail.
        /// </summary>
        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            int implicitLength2 = explicitTagging ? base.MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
            ArrayList l_elements = new ArrayList();
            Asn1BerDecodeContext _aC = new Asn1BerDecodeContext(buffer, implicitLength2);
            int _len = 0;

            while (_aC.Expired() == false)
            {
                AsnMgmtCtiFeatureCode elem = new AsnMgmtCtiFeatureCode();
                elem.Decode(buffer, true, _len);
                l_elements.Add(elem);
            }
            elements = new AsnMgmtCtiFeatureCode[l_elements.Count];
            // Copies the gathered elements into the new array in the order they were decoded.
            Asn1Util.ToArray(l_elements, (object[])elements);
            if (explicitTagging && implicitLength2 == -9999)
            {
                base.MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int totalLen = 0;

            // Walks backwards so that array order is kept on the wire; every slot must be
            // non-null.
            for (int i = elements.Length-1; i >= 0; i--)
            {
                int _seqLen;
                _seqLen = elements[i].Encode(buffer, true);
                totalLen += _seqLen;
            }
            if (explicitTagging)
            {
                totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);
            }
            return (totalLen);
        }

        /// <summary>
        /// Elements print at the caller's level under indexed names, such as list[0] then list[1],
        /// with no enclosing braces.
        /// </summary>
        public override void Print(TextWriter _out, string _varName, int _level)
        {
            if (elements != null)
            {
                for (int i = 0; i < elements.Length; i++)
                {
                    String _tmp = _varName + "[" + i +"]";
                    elements[i].Print(_out, _tmp, _level);
                }
            }
        }
    }
}
