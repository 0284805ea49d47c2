/*
 * Encodes, decodes and prints five ASN.1 SEQUENCE types in BER through the Asn1 runtime; their
 * components are UTF8String and INTEGER values plus optional open extension data. Each class keeps
 * its components as public runtime objects and can be built from runtime objects or from plain
 * strings and longs. Decode first clears the fields with Init, then reads the required components
 * in declared order, then gathers whatever remains into extElem1. Encode writes the same
 * components in reverse order, adds the SEQUENCE header last and returns the byte count, while
 * Print writes a brace-delimited indented dump.
 */
using Com.Garlabex.Asn1.Runtime;
using System;
using System.IO;

namespace BradaZa
{
    /// <summary>
    /// Holds a SEQUENCE of seven required components (two strings, three integers, two more
    /// strings) followed by optional extension data. ComVisible(false) keeps the class from being
    /// exposed to COM.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class AsnDatabaseConnectorLoginArgument : Asn1Type
    {
        /// <summary>
        /// The four Asn1UTF8String and three Asn1Integer fields are all required on the wire.
        /// Decode throws if any one is absent, and Encode dereferences each without a null check,
        /// so all seven must be set before encoding.
        /// </summary>
        public Asn1UTF8String u8sUserName;
        public Asn1UTF8String u8sPassword;
        public Asn1Integer iVersion;
        public Asn1Integer iDatabaseCapabilities;
        public Asn1Integer iDatabaseType;
        public Asn1UTF8String u8sDatabaseName;
        public Asn1UTF8String u8sDatabaseInfo;
        /// <summary>
        /// Collects every element that follows the seven known components, so a longer SEQUENCE can
        /// still be decoded. It is null when nothing follows, and Encode then omits it.
        /// </summary>
        public Asn1OpenExt extElem1;
        /// <summary>
        /// Leaves every component null, which suits an instance about to be filled by Decode.
        /// Encoding it unchanged would fail on the first required field.
        /// </summary>
        public AsnDatabaseConnectorLoginArgument()
        {
            // Every constructor in this file passes the same shared key from the values class to
            // SetKey.
            SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
        }
        /// <summary>
        /// Stores the given runtime objects as they are, without checking them; extElem1 stays
        /// null.
        /// </summary>
        public AsnDatabaseConnectorLoginArgument(Asn1UTF8String u8sUserName_, Asn1UTF8String u8sPassword_, Asn1Integer iVersion_, Asn1Integer iDatabaseCapabilities_, Asn1Integer iDatabaseType_, Asn1UTF8String u8sDatabaseName_, Asn1UTF8String u8sDatabaseInfo_)
        {
            u8sUserName = u8sUserName_; u8sPassword = u8sPassword_; iVersion = iVersion_; iDatabaseCapabilities = iDatabaseCapabilities_; iDatabaseType = iDatabaseType_; u8sDatabaseName = u8sDatabaseName_; u8sDatabaseInfo = u8sDatabaseInfo_;
            SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
        }
        /// <summary>
        /// Wraps each plain value in a new runtime object, so a long of 3 becomes an Asn1Integer
        /// holding 3.
        /// </summary>
        public AsnDatabaseConnectorLoginArgument(string u8sUserName_, string u8sPassword_, long iVersion_, long iDatabaseCapabilities_, long iDatabaseType_, string u8sDatabaseName_, string u8sDatabaseInfo_)
        {
            u8sUserName = new Asn1UTF8String(u8sUserName_); u8sPassword = new Asn1UTF8String(u8sPassword_); iVersion = new Asn1Integer(iVersion_); iDatabaseCapabilities = new Asn1Integer(iDatabaseCapabilities_); iDatabaseType = new Asn1Integer(iDatabaseType_); u8sDatabaseName = new Asn1UTF8String(u8sDatabaseName_); u8sDatabaseInfo = new Asn1UTF8String(u8sDatabaseInfo_);
            SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
        }

        /// <summary>
        /// Clears all eight fields, the extension included, so a reused instance keeps nothing from
        /// an earlier decode. Decode calls it before reading anything.
        /// </summary>
        public void Init()
        {
            u8sUserName = null; u8sPassword = null; iVersion = null; iDatabaseCapabilities = null; iDatabaseType = null; u8sDatabaseName = null; u8sDatabaseInfo = null; extElem1 = null;
        }

        /// <summary>
        /// Reads the SEQUENCE either with its own header (explicitTagging true) or, when an outer
        /// type has already consumed the tag, within the content length passed in as
        /// implicitLength.
        /// </summary>
        public override void Decode(Asn1BerDecodeBuffer buffer, Boolean explicitTagging, int implicitLength)
        {
            int implicitLength_;
            Asn1BerDecodeContext _cxt_; Asn1Tag _tag_;
            // With explicit tagging, MatchTag consumes the SEQUENCE tag and length and yields the
            // length that bounds the content. Otherwise the caller's length is used unchanged.
            implicitLength_ = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
            // The context limits the following reads to this SEQUENCE's content, and lenHolder
            // receives the length of each matched element.
            Init(); _cxt_ = new Asn1BerDecodeContext(buffer, implicitLength_); IntHolder lenHolder = new IntHolder();
            // (0, 0, 12) is the universal primitive UTF8String tag. Each required component is
            // matched in declared order, and a mismatch throws Asn1MissingRequiredException
            // instead of skipping ahead.
            bool matched_ = _cxt_.MatchElemTag((short)0, (short)0, 12, lenHolder, false);
            if (matched_) { u8sUserName = new Asn1UTF8String(); u8sUserName.Decode(buffer, true, lenHolder.mValue); }
            else
            { throw new Asn1MissingRequiredException(buffer); }
            matched_ = _cxt_.MatchElemTag((short)0, (short)0, 12, lenHolder, false);
            if (matched_) { u8sPassword = new Asn1UTF8String(); u8sPassword.Decode(buffer, true, lenHolder.mValue); }
            else
            { throw new Asn1MissingRequiredException(buffer); }
            // (0, 0, 2) is the universal INTEGER tag. Version, capabilities and type are three
            // consecutive INTEGERs, so only their position tells them apart.
            matched_ = _cxt_.MatchElemTag((short)0, (short)0, 2, lenHolder, false);
            if (matched_) { iVersion = new Asn1Integer(); iVersion.Decode(buffer, true, lenHolder.mValue); }
            else
            { throw new Asn1MissingRequiredException(buffer); }
            matched_ = _cxt_.MatchElemTag((short)0, (short)0, 2, lenHolder, false);
            if (matched_) { iDatabaseCapabilities = new Asn1Integer(); iDatabaseCapabilities.Decode(buffer, true, lenHolder.mValue); }
            else
            { throw new Asn1MissingRequiredException(buffer); }
            matched_ = _cxt_.MatchElemTag((short)0, (short)0, 2, lenHolder, false);
            if (matched_) { iDatabaseType = new Asn1Integer(); iDatabaseType.Decode(buffer, true, lenHolder.mValue); }
            else
            { throw new Asn1MissingRequiredException(buffer); }
            matched_ = _cxt_.MatchElemTag((short)0, (short)0, 12, lenHolder, false);
            if (matched_) { u8sDatabaseName = new Asn1UTF8String(); u8sDatabaseName.Decode(buffer, true, lenHolder.mValue); }
            else
            { throw new Asn1MissingRequiredException(buffer); }
            matched_ = _cxt_.MatchElemTag((short)0, (short)0, 12, lenHolder, false);
            if (matched_) { u8sDatabaseInfo = new Asn1UTF8String(); u8sDatabaseInfo.Decode(buffer, true, lenHolder.mValue); }
            else
            { throw new Asn1MissingRequiredException(buffer); }
            // If content remains after the seven components, the next tag must be neither
            // UTF8String nor INTEGER. Such a tag is treated as a root component out of place, and
            // Asn1SeqOrderException is thrown rather than storing it as extension data.
            if (!_cxt_.Expired())
            {
                _tag_ = buffer.PeekTag();
                    if ((_tag_.Equals((short)0, (short)0, 12) || _tag_.Equals((short)0, (short)0, 2)))
                    { throw new Asn1SeqOrderException(); }
                // Every remaining element, whatever its tag, goes into the open extension until
                // the context reports the content used up.
                extElem1 = new Asn1OpenExt(); while (!_cxt_.Expired())
                { extElem1.DecodeComponent(buffer); }
            }
            else { extElem1 = null; }
            // In BER an indefinite-length value ends with end-of-contents octets. When the header
            // was read here and MatchTag returned -9999, those octets are consumed so the buffer
            // is left just past this value.
            if (explicitTagging && implicitLength_ == -9999)
            { MatchTag(buffer, Asn1Tag.EOC); }
        }

        /// <summary>
        /// Returns the bytes written. The extension goes first and the user name last, with the
        /// header after them; this only yields the declared order if the buffer fills from its end
        /// toward its start.
        /// </summary>
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int totalLength = 0; int encodeLength;
            // The extension is written only when present, and with explicitTagging false.
            if (extElem1 != null) { encodeLength = extElem1.Encode(buffer, false); totalLength += encodeLength; }
            encodeLength = u8sDatabaseInfo.Encode(buffer, true); totalLength += encodeLength;
            encodeLength = u8sDatabaseName.Encode(buffer, true); totalLength += encodeLength;
            encodeLength = iDatabaseType.Encode(buffer, true); totalLength += encodeLength;
            encodeLength = iDatabaseCapabilities.Encode(buffer, true); totalLength += encodeLength;
            encodeLength = iVersion.Encode(buffer, true); totalLength += encodeLength;
            encodeLength = u8sPassword.Encode(buffer, true); totalLength += encodeLength;
            encodeLength = u8sUserName.Encode(buffer, true); totalLength += encodeLength;
            // The header length is the sum of all component lengths, so the header can only be
            // written once every component is in the buffer.
            if (explicitTagging) { totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength); }
            int Encode_ = totalLength; return Encode_;
        }
        /// <summary>
        /// Writes the name and an opening brace at _level, each non-null component one level
        /// deeper, then a closing brace. For example, Print(w, "arg", 0) gives "arg {", the members
        /// at level 1, then "}".
        /// </summary>
        public override void Print(TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");
            if (u8sUserName != null) { u8sUserName.Print(_out, "u8sUserName", _level + 1); }
            if (u8sPassword != null) { u8sPassword.Print(_out, "u8sPassword", _level + 1); }
            if (iVersion != null) { iVersion.Print(_out, "iVersion", _level + 1); }
            if (iDatabaseCapabilities != null) { iDatabaseCapabilities.Print(_out, "iDatabaseCapabilities", _level + 1); }
            if (iDatabaseType != null) { iDatabaseType.Print(_out, "iDatabaseType", _level + 1); }
            if (u8sDatabaseName != null) { u8sDatabaseName.Print(_out, "u8sDatabaseName", _level + 1); }
            if (u8sDatabaseInfo != null) { u8sDatabaseInfo.Print(_out, "u8sDatabaseInfo", _level + 1); }
            if (extElem1 != null) { extElem1.Print(_out, "extElem1", _level + 1); }
            Indent(_out, _level);
            _out.WriteLine("}");
        }
    }

    /// <summary>
    /// Holds a SEQUENCE with one required INTEGER followed by optional extension data.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class AsnDatabaseConnectorLoginResult : Asn1Type
    {
        /// <summary>
        /// Must be set before Encode, which dereferences it without a null check.
        /// </summary>
        public Asn1Integer iConnectorCrossRefID;
        public Asn1OpenExt extElem1;
        public AsnDatabaseConnectorLoginResult()
        {
            SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
        }
        public AsnDatabaseConnectorLoginResult(Asn1Integer iConnectorCrossRefID_)
        {
            iConnectorCrossRefID = iConnectorCrossRefID_;
            SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
        }
        /// <summary>
        /// Wraps the long in a new Asn1Integer; 42 becomes an INTEGER component holding 42.
        /// </summary>
        public AsnDatabaseConnectorLoginResult(long iConnectorCrossRefID_)
        {
            iConnectorCrossRefID = new Asn1Integer(iConnectorCrossRefID_);
            SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
        }

        public void Init()
        {
            iConnectorCrossRefID = null; extElem1 = null;
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, Boolean explicitTagging, int implicitLength)
        {
            int implicitLength_;
            Asn1BerDecodeContext _cxt_; Asn1Tag _tag_;
            // Follows the same header and length rules as the login argument's Decode.
            implicitLength_ = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
            Init(); _cxt_ = new Asn1BerDecodeContext(buffer, implicitLength_); IntHolder lenHolder = new IntHolder();
            // The identifier must be the first element. An empty SEQUENCE, or one starting with
            // another tag, throws Asn1MissingRequiredException.
            bool matched_ = _cxt_.MatchElemTag((short)0, (short)0, 2, lenHolder, false);
            if (matched_) { iConnectorCrossRefID = new Asn1Integer(); iConnectorCrossRefID.Decode(buffer, true, lenHolder.mValue); }
            else
            { throw new Asn1MissingRequiredException(buffer); }
            // Only an INTEGER after the identifier counts as out of order here; any other tag
            // starts the extension data.
            if (!_cxt_.Expired())
            {
                _tag_ = buffer.PeekTag();
                    if ((_tag_.Equals((short)0, (short)0, 2)))
                    { throw new Asn1SeqOrderException(); }
                extElem1 = new Asn1OpenExt(); while (!_cxt_.Expired())
                { extElem1.DecodeComponent(buffer); }
            }
            else { extElem1 = null; }
            if (explicitTagging && implicitLength_ == -9999)
            { MatchTag(buffer, Asn1Tag.EOC); }
        }

        /// <summary>
        /// Take an identifier of 5, no extension and explicit tagging. Minimal BER gives 02 01 05
        /// (3 bytes) plus the header 30 03 (2 bytes), so 5 would be returned.
        /// </summary>
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int totalLength = 0; int encodeLength;
            if (extElem1 != null) { encodeLength = extElem1.Encode(buffer, false); totalLength += encodeLength; }
            encodeLength = iConnectorCrossRefID.Encode(buffer, true); totalLength += encodeLength;
            if (explicitTagging) { totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength); }
            int Encode_ = totalLength; return Encode_;
        }
        public override void Print(TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");
            if (iConnectorCrossRefID != null) { iConnectorCrossRefID.Print(_out, "iConnectorCrossRefID", _level + 1); }
            if (extElem1 != null) { extElem1.Print(_out, "extElem1", _level + 1); }
            Indent(_out, _level);
            _out.WriteLine("}");
        }
    }

    /// <summary>
    /// Same layout as the login result: one required INTEGER identifier, then optional extension
    /// data, decoded and encoded under identical rules.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class AsnDatabaseConnectorLogoffArgument : Asn1Type
    {
        /// <summary>
        /// Required; Decode throws without it and Encode dereferences it unchecked.
        /// </summary>
        public Asn1Integer iConnectorCrossRefID;
        public Asn1OpenExt extElem1;
        public AsnDatabaseConnectorLogoffArgument()
        {
            SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
        }
        public AsnDatabaseConnectorLogoffArgument(Asn1Integer iConnectorCrossRefID_)
        {
            iConnectorCrossRefID = iConnectorCrossRefID_;
            SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
        }
        public AsnDatabaseConnectorLogoffArgument(long iConnectorCrossRefID_)
        {
            iConnectorCrossRefID = new Asn1Integer(iConnectorCrossRefID_);
            SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
        }

        public void Init()
        {
            iConnectorCrossRefID = null; extElem1 = null;
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, Boolean explicitTagging, int implicitLength)
        {
            int implicitLength_;
            Asn1BerDecodeContext _cxt_; Asn1Tag _tag_;
            // With explicitTagging false the caller must supply the content length, since no
            // header is read here.
            implicitLength_ = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
            Init(); _cxt_ = new Asn1BerDecodeContext(buffer, implicitLength_); IntHolder lenHolder = new IntHolder();
            bool matched_ = _cxt_.MatchElemTag((short)0, (short)0, 2, lenHolder, false);
            if (matched_) { iConnectorCrossRefID = new Asn1Integer(); iConnectorCrossRefID.Decode(buffer, true, lenHolder.mValue); }
            else
            { throw new Asn1MissingRequiredException(buffer); }
            if (!_cxt_.Expired())
            {
                _tag_ = buffer.PeekTag();
                    // A second INTEGER after the identifier is rejected as out of order rather
                    // than kept as extension data.
                    if ((_tag_.Equals((short)0, (short)0, 2)))
                    { throw new Asn1SeqOrderException(); }
                extElem1 = new Asn1OpenExt(); while (!_cxt_.Expired())
                { extElem1.DecodeComponent(buffer); }
            }
            else { extElem1 = null; }
            // Consumes the closing end-of-contents octets of an indefinite-length encoding read
            // here.
            if (explicitTagging && implicitLength_ == -9999)
            { MatchTag(buffer, Asn1Tag.EOC); }
        }

        /// <summary>
        /// The extension is written before the identifier, matching the back-to-front filling of
        /// the buffer.
        /// </summary>
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int totalLength = 0; int encodeLength;
            if (extElem1 != null) { encodeLength = extElem1.Encode(buffer, false); totalLength += encodeLength; }
            encodeLength = iConnectorCrossRefID.Encode(buffer, true); totalLength += encodeLength;
            if (explicitTagging) { totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength); }
            int Encode_ = totalLength; return Encode_;
        }
        /// <summary>
        /// Null components are skipped, so a freshly constructed instance prints just the name and
        /// two braces.
        /// </summary>
        public override void Print(TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");
            if (iConnectorCrossRefID != null) { iConnectorCrossRefID.Print(_out, "iConnectorCrossRefID", _level + 1); }
            if (extElem1 != null) { extElem1.Print(_out, "extElem1", _level + 1); }
            Indent(_out, _level);
            _out.WriteLine("}");
        }
    }

    /// <summary>
    /// Has no required components, so an empty SEQUENCE decodes to an instance whose extElem1 is
    /// null.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class AsnDatabaseConnectorLogoffResult : Asn1Type
    {
        /// <summary>
        /// The only component; it is null unless decoding found content or the caller set it.
        /// </summary>
        public Asn1OpenExt extElem1;
        public AsnDatabaseConnectorLogoffResult()
        {
            SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
        }

        public void Init()
        {
            extElem1 = null;
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, Boolean explicitTagging, int implicitLength)
        {
            int implicitLength_;
            Asn1BerDecodeContext _cxt_;
            implicitLength_ = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
            Init(); _cxt_ = new Asn1BerDecodeContext(buffer, implicitLength_); IntHolder lenHolder = new IntHolder();
            // Unlike the other types there is no order check here: any element, INTEGER or
            // UTF8String included, goes into the extension.
            if (!_cxt_.Expired())
            {
                extElem1 = new Asn1OpenExt(); while (!_cxt_.Expired())
                { extElem1.DecodeComponent(buffer); }
            }
            else { extElem1 = null; }
            if (explicitTagging && implicitLength_ == -9999)
            { MatchTag(buffer, Asn1Tag.EOC); }
        }

        /// <summary>
        /// With explicitTagging false and no extension nothing is written and 0 is returned.
        /// </summary>
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int totalLength = 0; int encodeLength;
            if (extElem1 != null) { encodeLength = extElem1.Encode(buffer, false); totalLength += encodeLength; }
            // With no extension and explicit tagging only the header 30 00 is written, so 2 is
            // returned.
            if (explicitTagging) { totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength); }
            int Encode_ = totalLength; return Encode_;
        }
        public override void Print(TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");
            if (extElem1 != null) { extElem1.Print(_out, "extElem1", _level + 1); }
            Indent(_out, _level);
            _out.WriteLine("}");
        }
    }

    /// <summary>
    /// Holds a SEQUENCE of three required UTF8String components followed by optional extension
    /// data.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class AsnDatabaseEntryID : Asn1Type
    {
        /// <summary>
        /// All three strings are required: Decode throws if any is missing, and Encode dereferences
        /// each unchecked.
        /// </summary>
        public Asn1UTF8String u8sEntryIDDB;
        public Asn1UTF8String u8sEntryIDStore;
        public Asn1UTF8String u8sEntryID;
        /// <summary>
        /// Receives any elements after the third string; null when there are none.
        /// </summary>
        public Asn1OpenExt extElem1;
        public AsnDatabaseEntryID()
        {
            SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
        }
        public AsnDatabaseEntryID(Asn1UTF8String u8sEntryIDDB_, Asn1UTF8String u8sEntryIDStore_, Asn1UTF8String u8sEntryID_)
        {
            u8sEntryIDDB = u8sEntryIDDB_; u8sEntryIDStore = u8sEntryIDStore_; u8sEntryID = u8sEntryID_;
            SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
        }
        /// <summary>
        /// Each string is wrapped in its own new Asn1UTF8String in the order given.
        /// </summary>
        public AsnDatabaseEntryID(string u8sEntryIDDB_, string u8sEntryIDStore_, string u8sEntryID_)
        {
            u8sEntryIDDB = new Asn1UTF8String(u8sEntryIDDB_); u8sEntryIDStore = new Asn1UTF8String(u8sEntryIDStore_); u8sEntryID = new Asn1UTF8String(u8sEntryID_);
            SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
        }

        public void Init()
        {
            u8sEntryIDDB = null; u8sEntryIDStore = null; u8sEntryID = null; extElem1 = null;
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, Boolean explicitTagging, int implicitLength)
        {
            int implicitLength_;
            Asn1BerDecodeContext _cxt_; Asn1Tag _tag_;
            implicitLength_ = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
            Init(); _cxt_ = new Asn1BerDecodeContext(buffer, implicitLength_); IntHolder lenHolder = new IntHolder();
            // All three strings share tag 12, so they are assigned purely by position: first
            // u8sEntryIDDB, then u8sEntryIDStore, then u8sEntryID.
            bool matched_ = _cxt_.MatchElemTag((short)0, (short)0, 12, lenHolder, false);
            if (matched_) { u8sEntryIDDB = new Asn1UTF8String(); u8sEntryIDDB.Decode(buffer, true, lenHolder.mValue); }
            else
            { throw new Asn1MissingRequiredException(buffer); }
            matched_ = _cxt_.MatchElemTag((short)0, (short)0, 12, lenHolder, false);
            if (matched_) { u8sEntryIDStore = new Asn1UTF8String(); u8sEntryIDStore.Decode(buffer, true, lenHolder.mValue); }
            else
            { throw new Asn1MissingRequiredException(buffer); }
            matched_ = _cxt_.MatchElemTag((short)0, (short)0, 12, lenHolder, false);
            if (matched_) { u8sEntryID = new Asn1UTF8String(); u8sEntryID.Decode(buffer, true, lenHolder.mValue); }
            else
            { throw new Asn1MissingRequiredException(buffer); }
            if (!_cxt_.Expired())
            {
                _tag_ = buffer.PeekTag();
                    // A fourth UTF8String after the known three is rejected as out of order
                    // instead of being taken as extension data.
                    if ((_tag_.Equals((short)0, (short)0, 12)))
                    { throw new Asn1SeqOrderException(); }
                extElem1 = new Asn1OpenExt(); while (!_cxt_.Expired())
                { extElem1.DecodeComponent(buffer); }
            }
            else { extElem1 = null; }
            // Consumes the end-of-contents octets when the value used indefinite length and its
            // header was read here.
            if (explicitTagging && implicitLength_ == -9999)
            { MatchTag(buffer, Asn1Tag.EOC); }
        }

        /// <summary>
        /// Writes u8sEntryID first and u8sEntryIDDB last so that, read front to back, the order
        /// matches Decode.
        /// </summary>
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int totalLength = 0; int encodeLength;
            if (extElem1 != null) { encodeLength = extElem1.Encode(buffer, false); totalLength += encodeLength; }
            encodeLength = u8sEntryID.Encode(buffer, true); totalLength += encodeLength;
            encodeLength = u8sEntryIDStore.Encode(buffer, true); totalLength += encodeLength;
            encodeLength = u8sEntryIDDB.Encode(buffer, true); totalLength += encodeLength;
            if (explicitTagging) { totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength); }
            int Encode_ = totalLength; return Encode_;
        }
        /// <summary>
        /// Prints the three identifiers in declared order, then the extension if present, each one
        /// level deeper than the braces.
        /// </summary>
        public override void Print(TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");
            if (u8sEntryIDDB != null) { u8sEntryIDDB.Print(_out, "u8sEntryIDDB", _level + 1); }
            if (u8sEntryIDStore != null) { u8sEntryIDStore.Print(_out, "u8sEntryIDStore", _level + 1); }
            if (u8sEntryID != null) { u8sEntryID.Print(_out, "u8sEntryID", _level + 1); }
            if (extElem1 != null) { extElem1.Print(_out, "extElem1", _level + 1); }
            Indent(_out, _level);
            _out.WriteLine("}");
        }
    }
}
