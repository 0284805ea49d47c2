/*
 * Models a profile record and a list of such records as ASN.1 types that decode from and encode to
 * BER buffers through the ASN.1 runtime's Asn1Type base. AsnComputerProfile holds ten required
 * components in a fixed order, one optional component wrapped in context tag [0], and an open
 * extension that collects any unrecognised trailing components. Decode reads components front to
 * back and checks each one's tag. Encode writes them back to front into the encode buffer and adds
 * the SEQUENCE header last. AsnComputerProfileList decodes elements until its content length is
 * used up and encodes them in reverse so they come out in array order. Print writes an indented,
 * brace-delimited dump of whatever fields are set.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa{
    /// <summary>
    /// A single profile record encoded as a SEQUENCE; field declaration order matches the order
    /// Decode expects on the wire.
    /// </summary>
    [ComVisible(false)]
    public class AsnComputerProfile : Asn1Type	{
	
        /// <summary>
        /// The fields from iEnabled through asnUserPropertyBag are all required: Decode throws if
        /// any is absent, and Encode calls into each without a null check, so each must be set
        /// before encoding.
        /// </summary>
        public Asn1Integer iEnabled;

        public Asn1UTF8String u8sDNPath;

        public Asn1UTF8String u8sComputerLogin;

        public Asn1UTF8String u8sComputerPassword;

        public Asn1UTF8String u8sobjectGUID;

        public Asn1UTF8String u8sPhoneNumber;

        public Asn1UTF8String u8sPhoneSecondary;

        public AsnUserMonitorLineList userMonitorLineList;

        public Asn1Integer iMonitorLineRights;

        public AsnUserPropertyBag asnUserPropertyBag;

        /// <summary>
        /// The only optional component; it travels inside a context-specific constructed [0] tag
        /// and Encode omits it when null.
        /// </summary>
        public AsnOptionalParameters optionalParams;

        /// <summary>
        /// Holds whatever components follow the known ones in a decoded sequence, so unknown
        /// trailing data can be kept and written back out.
        /// </summary>
        public Asn1OpenExt extElem1;

        /// <summary>
        /// Leaves every field null; Decode fills them, and the list type's Decode relies on this
        /// constructor for each element.
        /// </summary>
        public AsnComputerProfile()	{
            // Every constructor in this file passes the same shared key to SetKey, and Init does
            // not reset it.
            this.SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
        }

        public AsnComputerProfile(Asn1Integer iEnabled_, Asn1UTF8String u8sDNPath_, Asn1UTF8String u8sComputerLogin_, Asn1UTF8String u8sComputerPassword_, Asn1UTF8String u8sobjectGUID_, Asn1UTF8String u8sPhoneNumber_, Asn1UTF8String u8sPhoneSecondary_, AsnUserMonitorLineList userMonitorLineList_, Asn1Integer iMonitorLineRights_, AsnUserPropertyBag asnUserPropertyBag_, AsnOptionalParameters optionalParams_)	{
            this.iEnabled = iEnabled_;
            this.u8sDNPath = u8sDNPath_;
            this.u8sComputerLogin = u8sComputerLogin_;
            this.u8sComputerPassword = u8sComputerPassword_;
            this.u8sobjectGUID = u8sobjectGUID_;
            this.u8sPhoneNumber = u8sPhoneNumber_;
            this.u8sPhoneSecondary = u8sPhoneSecondary_;
            this.userMonitorLineList = userMonitorLineList_;
            this.iMonitorLineRights = iMonitorLineRights_;
            this.asnUserPropertyBag = asnUserPropertyBag_;
            this.optionalParams = optionalParams_;
            this.SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
        }

        /// <summary>
        /// Same as the full constructor but leaves optionalParams null, so Encode writes no [0]
        /// component.
        /// </summary>
        public AsnComputerProfile(Asn1Integer iEnabled_, Asn1UTF8String u8sDNPath_, Asn1UTF8String u8sComputerLogin_, Asn1UTF8String u8sComputerPassword_, Asn1UTF8String u8sobjectGUID_, Asn1UTF8String u8sPhoneNumber_, Asn1UTF8String u8sPhoneSecondary_, AsnUserMonitorLineList userMonitorLineList_, Asn1Integer iMonitorLineRights_, AsnUserPropertyBag asnUserPropertyBag_)	{
            this.iEnabled = iEnabled_;
            this.u8sDNPath = u8sDNPath_;
            this.u8sComputerLogin = u8sComputerLogin_;
            this.u8sComputerPassword = u8sComputerPassword_;
            this.u8sobjectGUID = u8sobjectGUID_;
            this.u8sPhoneNumber = u8sPhoneNumber_;
            this.u8sPhoneSecondary = u8sPhoneSecondary_;
            this.userMonitorLineList = userMonitorLineList_;
            this.iMonitorLineRights = iMonitorLineRights_;
            this.asnUserPropertyBag = asnUserPropertyBag_;
            this.SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
        }

        /// <summary>
        /// Convenience overload that wraps plain long and string values in the ASN.1 integer and
        /// UTF-8 string types; the list and property bag objects are stored as given.
        /// </summary>
        public AsnComputerProfile(long iEnabled_, string u8sDNPath_, string u8sComputerLogin_, string u8sComputerPassword_, string u8sobjectGUID_, string u8sPhoneNumber_, string u8sPhoneSecondary_, AsnUserMonitorLineList userMonitorLineList_, long iMonitorLineRights_, AsnUserPropertyBag asnUserPropertyBag_, AsnOptionalParameters optionalParams_)	{
            this.iEnabled = new Asn1Integer(iEnabled_);
            this.u8sDNPath = new Asn1UTF8String(u8sDNPath_);
            this.u8sComputerLogin = new Asn1UTF8String(u8sComputerLogin_);
            this.u8sComputerPassword = new Asn1UTF8String(u8sComputerPassword_);
            this.u8sobjectGUID = new Asn1UTF8String(u8sobjectGUID_);
            this.u8sPhoneNumber = new Asn1UTF8String(u8sPhoneNumber_);
            this.u8sPhoneSecondary = new Asn1UTF8String(u8sPhoneSecondary_);
            this.userMonitorLineList = userMonitorLineList_;
            this.iMonitorLineRights = new Asn1Integer(iMonitorLineRights_);
            this.asnUserPropertyBag = asnUserPropertyBag_;
            this.optionalParams = optionalParams_;
            this.SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
        }

        public AsnComputerProfile(long iEnabled_, string u8sDNPath_, string u8sComputerLogin_, string u8sComputerPassword_, string u8sobjectGUID_, string u8sPhoneNumber_, string u8sPhoneSecondary_, AsnUserMonitorLineList userMonitorLineList_, long iMonitorLineRights_, AsnUserPropertyBag asnUserPropertyBag_)	{
            this.iEnabled = new Asn1Integer(iEnabled_);
            this.u8sDNPath = new Asn1UTF8String(u8sDNPath_);
            this.u8sComputerLogin = new Asn1UTF8String(u8sComputerLogin_);
            this.u8sComputerPassword = new Asn1UTF8String(u8sComputerPassword_);
            this.u8sobjectGUID = new Asn1UTF8String(u8sobjectGUID_);
            this.u8sPhoneNumber = new Asn1UTF8String(u8sPhoneNumber_);
            this.u8sPhoneSecondary = new Asn1UTF8String(u8sPhoneSecondary_);
            this.userMonitorLineList = userMonitorLineList_;
            this.iMonitorLineRights = new Asn1Integer(iMonitorLineRights_);
            this.asnUserPropertyBag = asnUserPropertyBag_;
            this.SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
        }

        /// <summary>
        /// Clears every component so a reused instance keeps no values from an earlier decode;
        /// Decode calls it before reading.
        /// </summary>
        public void Init()	{
            this.iEnabled = null;
            this.u8sDNPath = null;
            this.u8sComputerLogin = null;
            this.u8sComputerPassword = null;
            this.u8sobjectGUID = null;
            this.u8sPhoneNumber = null;
            this.u8sPhoneSecondary = null;
            this.userMonitorLineList = null;
            this.iMonitorLineRights = null;
            this.asnUserPropertyBag = null;
            this.optionalParams = null;
            this.extElem1 = null;
        }

        /// <summary>
        /// With explicitTagging the SEQUENCE tag is read here and its length used; otherwise the
        /// caller has already read the tag and passes the content length as implicitLength.
        /// </summary>
        public override void  Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)	{
            int totalLength = explicitTagging?this.MatchTag(buffer, Asn1Tag.SEQUENCE):implicitLength;
            this.Init();
            // Bounds reading to this sequence's content so Expired reports when totalLength bytes
            // have been used, which drives the extension check below.
            Asn1BerDecodeContext subBuf = new Asn1BerDecodeContext(buffer, totalLength);
            IntHolder holder = new IntHolder();
            // Tag (universal, primitive, 2) is INTEGER; on a match the holder receives the element
            // length, which is handed to Decode. The final argument is false for each required
            // component and true only for the optional [0] one.
            bool seqDone = subBuf.MatchElemTag(0, 0, 2, holder, false);
            if (seqDone)	{

                this.iEnabled = new Asn1Integer();
                this.iEnabled.Decode(buffer, true, holder.mValue);
            }	else	{
                throw new Asn1MissingRequiredException(buffer);
            }
            // Tag number 12 is UTF8String; the six string components must appear in this exact
            // order, and a missing or out-of-place one throws Asn1MissingRequiredException.
            bool seqDone1 = subBuf.MatchElemTag(0, 0, 12, holder, false);
            if (seqDone1)	{

                this.u8sDNPath = new Asn1UTF8String();
                this.u8sDNPath.Decode(buffer, true, holder.mValue);
            }	else	{
                throw new Asn1MissingRequiredException(buffer);
            }
            bool seqDone2 = subBuf.MatchElemTag(0, 0, 12, holder, false);
            if (seqDone2)	{

                this.u8sComputerLogin = new Asn1UTF8String();
                this.u8sComputerLogin.Decode(buffer, true, holder.mValue);
            }	else	{
                throw new Asn1MissingRequiredException(buffer);
            }
            bool seqDone3 = subBuf.MatchElemTag(0, 0, 12, holder, false);
            if (seqDone3)	{

                this.u8sComputerPassword = new Asn1UTF8String();
                this.u8sComputerPassword.Decode(buffer, true, holder.mValue);
            }	else	{
                throw new Asn1MissingRequiredException(buffer);
            }
            bool seqDone4 = subBuf.MatchElemTag(0, 0, 12, holder, false);
            if (seqDone4)	{

                this.u8sobjectGUID = new Asn1UTF8String();
                this.u8sobjectGUID.Decode(buffer, true, holder.mValue);
            }	else	{
                throw new Asn1MissingRequiredException(buffer);
            }
            bool seqDone5 = subBuf.MatchElemTag(0, 0, 12, holder, false);
            if (seqDone5)	{

                this.u8sPhoneNumber = new Asn1UTF8String();
                this.u8sPhoneNumber.Decode(buffer, true, holder.mValue);
            }	else	{
                throw new Asn1MissingRequiredException(buffer);
            }
            bool seqDone6 = subBuf.MatchElemTag(0, 0, 12, holder, false);
            if (seqDone6)	{

                this.u8sPhoneSecondary = new Asn1UTF8String();
                this.u8sPhoneSecondary.Decode(buffer, true, holder.mValue);
            }	else	{
                throw new Asn1MissingRequiredException(buffer);
            }
            // (universal, constructed, 16) is SEQUENCE, so the nested list is itself encoded as a
            // SEQUENCE and decoded with its own tag check.
            bool seqDone7 = subBuf.MatchElemTag(0, 32, 16, holder, false);
            if (seqDone7)	{

                this.userMonitorLineList = new AsnUserMonitorLineList();
                this.userMonitorLineList.Decode(buffer, true, holder.mValue);
            }	else	{
                throw new Asn1MissingRequiredException(buffer);
            }
            bool seqDone8 = subBuf.MatchElemTag(0, 0, 2, holder, false);
            if (seqDone8)	{

                this.iMonitorLineRights = new Asn1Integer();
                this.iMonitorLineRights.Decode(buffer, true, holder.mValue);
            }	else	{
                throw new Asn1MissingRequiredException(buffer);
            }
            bool seqDone9 = subBuf.MatchElemTag(0, 32, 16, holder, false);
            if (seqDone9)	{

                this.asnUserPropertyBag = new AsnUserPropertyBag();
                this.asnUserPropertyBag.Decode(buffer, true, holder.mValue);
            }	else	{
                throw new Asn1MissingRequiredException(buffer);
            }
            // Context-specific constructed [0]; because this wrapper tag is already consumed, the
            // inner value is decoded with explicitTagging false and the wrapper's length.
            bool seqDone10 = subBuf.MatchElemTag(128, 32, 0, holder, true);
            if (seqDone10)	{

                this.optionalParams = new AsnOptionalParameters();
                this.optionalParams.Decode(buffer, false, holder.mValue);
                // When the [0] wrapper's length comes back as -9999, its closing end-of-contents
                // tag must be consumed here or the next read would start at that marker.
                if (holder.mValue == -9999)	{
                    this.MatchTag(buffer, Asn1Tag.EOC);
                }
            }
            // Bytes left after the known components are either an ordering error or extension
            // data.
            if (!subBuf.Expired())	{
                Asn1Tag tmpTag = buffer.PeekTag();
                // A leftover tag of a kind used by a known component means components arrived out
                // of order or repeated, for example a second INTEGER after the property bag, which
                // throws Asn1SeqOrderException rather than being taken as an extension.
                if (tmpTag.Equals(0, 0, 2) || tmpTag.Equals(0, 0, 12) || tmpTag.Equals(0, 32, 16) || tmpTag.Equals(128, 32, 0))	{
                    throw new Asn1SeqOrderException();
                }
                // Any other tags are collected one component at a time until the sequence content
                // runs out.
                this.extElem1 = new Asn1OpenExt();
                while ((!subBuf.Expired()))	{
                    this.extElem1.DecodeComponent(buffer);
                }
            }	else	{
                this.extElem1 = null;
            }
            // An explicitly tagged sequence whose length was -9999 ends with an end-of-contents
            // tag that must be read to leave the buffer after this value.
            if ((explicitTagging && totalLength == -9999))	{
                this.MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        /// <summary>
        /// The encode buffer is filled back to front, so components are written last to first and
        /// the SEQUENCE header, which must precede its content, is added after them; the return
        /// value counts all bytes written.
        /// </summary>
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)	{
            int totalLen = 0;
            int size;
            // Written first so it lands after every known component, matching where Decode found
            // it.
            if ((this.extElem1 != null))	{
                size = this.extElem1.Encode(buffer, false);
                totalLen += size;
            }
            if ((this.optionalParams != null))	{
                size = this.optionalParams.Encode(buffer, false);
                // The inner value is written without its own tag, then wrapped in the [0] header
                // sized to it; an inner size of 10 with a 2-byte tag and length gives 12 added to
                // totalLen.
                totalLen += size + buffer.EncodeTagAndLength(128, 32, 0, size);
            }
            // Required components are encoded with their own universal tags (explicitTagging
            // true), matching the tag checks in Decode; a null component here throws.
            size = this.asnUserPropertyBag.Encode(buffer, true);
            totalLen += size;
            size = this.iMonitorLineRights.Encode(buffer, true);
            totalLen += size;
            size = this.userMonitorLineList.Encode(buffer, true);
            totalLen += size;
            size = this.u8sPhoneSecondary.Encode(buffer, true);
            totalLen += size;
            size = this.u8sPhoneNumber.Encode(buffer, true);
            totalLen += size;
            size = this.u8sobjectGUID.Encode(buffer, true);
            totalLen += size;
            size = this.u8sComputerPassword.Encode(buffer, true);
            totalLen += size;
            size = this.u8sComputerLogin.Encode(buffer, true);
            totalLen += size;
            size = this.u8sDNPath.Encode(buffer, true);
            totalLen += size;
            size = this.iEnabled.Encode(buffer, true);
            totalLen += size;
            if (explicitTagging)
            {
                // Adds the SEQUENCE tag and a length equal to all component bytes; without
                // explicit tagging the caller supplies the outer tag.
                totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);
            }
            return totalLen;
        }

        /// <summary>
        /// Nests each set component one level deeper between braces; null components are skipped,
        /// so a partly filled or freshly initialised record still prints.
        /// </summary>
        public override void  Print(TextWriter _out, string _varName, int _level)	{
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");
            if ((this.iEnabled != null))
            {
                this.iEnabled.Print(_out, "iEnabled", _level + 1);
            }
            if ((this.u8sDNPath != null))
            {
                this.u8sDNPath.Print(_out, "u8sDNPath", _level + 1);
            }
            if ((this.u8sComputerLogin != null))
            {
                this.u8sComputerLogin.Print(_out, "u8sComputerLogin", _level + 1);
            }
            if ((this.u8sComputerPassword != null))
            {
                this.u8sComputerPassword.Print(_out, "u8sComputerPassword", _level + 1);
            }
            if ((this.u8sobjectGUID != null))
            {
                this.u8sobjectGUID.Print(_out, "u8sobjectGUID", _level + 1);
            }
            if ((this.u8sPhoneNumber != null))
            {
                this.u8sPhoneNumber.Print(_out, "u8sPhoneNumber", _level + 1);
            }
            if ((this.u8sPhoneSecondary != null))
            {
                this.u8sPhoneSecondary.Print(_out, "u8sPhoneSecondary", _level + 1);
            }
            if ((this.userMonitorLineList != null))
            {
                this.userMonitorLineList.Print(_out, "userMonitorLineList", _level + 1);
            }
            if ((this.iMonitorLineRights != null))
            {
                this.iMonitorLineRights.Print(_out, "iMonitorLineRights", _level + 1);
            }
            if ((this.asnUserPropertyBag != null))
            {
                this.asnUserPropertyBag.Print(_out, "asnUserPropertyBag", _level + 1);
            }
            if ((this.optionalParams != null))
            {
                this.optionalParams.Print(_out, "optionalParams", _level + 1);
            }
            if ((this.extElem1 != null))
            {
                this.extElem1.Print(_out, "extElem1", _level + 1);
            }
            Indent(_out, _level);
            _out.WriteLine("}");
        }
    }

    [ComVisible(false)]
    public class AsnComputerProfileList : Asn1Type	{
	
        /// <summary>
        /// Array order is wire order; null until set by a constructor or Decode.
        /// </summary>
        public AsnComputerProfile[] elements;

        public AsnComputerProfileList()	{
            this.elements = null;
            this.SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
        }

        /// <summary>
        /// Creates numRecords null slots; each must be filled before Encode, which calls into every
        /// element.
        /// </summary>
        public AsnComputerProfileList(int numRecords)	{
            this.elements = new AsnComputerProfile[numRecords];
            this.SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
        }

        public AsnComputerProfileList(AsnComputerProfile[] elements_)	{
            this.elements = elements_;
            this.SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
        }

        /// <summary>
        /// Reads whole profile records one after another until the list content length is used up.
        /// </summary>
        public override void  Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)	{
            int totalLength = explicitTagging?this.MatchTag(buffer, Asn1Tag.SEQUENCE):implicitLength;
            System.Collections.ArrayList tmplist = new System.Collections.ArrayList();
            Asn1BerDecodeContext subBuf = new Asn1BerDecodeContext(buffer, totalLength);
            int seqDone = 0;
            while ((!subBuf.Expired()))	{
                AsnComputerProfile elem = new AsnComputerProfile();
                // The 0 passed as implicitLength is not used, because explicitTagging true makes
                // each element read its own SEQUENCE tag and length.
                elem.Decode(buffer, true, seqDone);
                tmplist.Add(elem);
            }
            // Empty list content gives a zero-length array, not null.
            this.elements = new AsnComputerProfile[tmplist.Count];
            Asn1Util.ToArray(tmplist, this.elements);
            if ((explicitTagging && totalLength == -9999))	{
                this.MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        /// <summary>
        /// Walks the array from the last index down so that, with the back-to-front buffer,
        /// elements come out in array order; elements must not be null.
        /// </summary>
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)	{
            int totalLen = 0;
            int length = 0;
            int i = this.elements.Length - 1;
            while ((i >= 0))	{
                length = this.elements[i].Encode(buffer, true);
                totalLen += length;
                i--;
            }
            if (explicitTagging)
            {
                totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);
            }
            return totalLen;
        }

        /// <summary>
        /// Prints each element at the same level under an indexed name such as list[0]; prints
        /// nothing when elements is null or empty.
        /// </summary>
        public override void  Print(TextWriter _out, string _varName, int _level)	{
            if ((this.elements != null))
            {
                int i = 0;
                while (i < this.elements.Length)
                {
                    string elemName = _varName + "[" + i + "]";
                    this.elements[i].Print(_out, elemName, _level);
                    i++;
                }
            }
        }
    }
}
