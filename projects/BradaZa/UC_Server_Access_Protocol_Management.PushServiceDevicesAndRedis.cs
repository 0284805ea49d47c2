/*
 * Maps a set of management-protocol messages to and from ASN.1 BER: a push-device result segment,
 * a host/port pair, a list of such pairs, a settings record that can embed that list and an
 * enumerated type, and the enumeration itself. Each SEQUENCE class decodes by reading its
 * components from an Asn1BerDecodeBuffer in declaration order, throwing when a required one is
 * missing. Each encodes by writing the same components into an Asn1BerEncodeBuffer from last to
 * first, then adding its own header. Nesting works by delegation: AsnMgmtRedisSettings calls
 * AsnMgmtRedisServerList, which calls AsnMgmtRedisServer for each entry, and it calls
 * AsnMgmtRedisTypeEnum for its type field. Trailing components that match no known field are
 * collected in an Asn1OpenExt field, which Encode writes back out when it is set.
 */
using System;
using System.Collections;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
    /// <summary>
    /// One result segment for push-service devices. It holds a required device list, a required
    /// UTF-8 cross-reference string and a required boolean flag, in that order, followed by
    /// optional extension data.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class AsnMgmtPushServiceDevicesResultArgument : Asn1Type
    {
        public AsnMgmtPushServiceDevicePropsList listPushDevices;
        public Asn1UTF8String u8sCrossRefID;
        public Asn1Boolean bLastSegment;
        public Asn1OpenExt extElem1;

        /// <summary>
        /// Leaves every field null, so the three required fields must be set before Encode, which
        /// dereferences them without a null check.
        /// </summary>
        public AsnMgmtPushServiceDevicesResultArgument() {
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /// <summary>
        /// Stores the given wrapper references as they are; extElem1 stays null, so no extension
        /// data is encoded.
        /// </summary>
        public AsnMgmtPushServiceDevicesResultArgument(AsnMgmtPushServiceDevicePropsList listPushDevices_,

                                                       Asn1UTF8String u8sCrossRefID_,

                                                       Asn1Boolean bLastSegment_) {
            listPushDevices = listPushDevices_;

            u8sCrossRefID = u8sCrossRefID_;

            bLastSegment = bLastSegment_;

            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /// <summary>
        /// Overload that wraps a plain string and bool in new Asn1UTF8String and Asn1Boolean
        /// objects; the device list is stored as given.
        /// </summary>
        public AsnMgmtPushServiceDevicesResultArgument(AsnMgmtPushServiceDevicePropsList listPushDevices_,

                                                       String u8sCrossRefID_,

                                                       bool bLastSegment_) {
            listPushDevices = listPushDevices_;

            u8sCrossRefID = new Asn1UTF8String(u8sCrossRefID_);

            bLastSegment = new Asn1Boolean(bLastSegment_);

            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /// <summary>
        /// Clears every field, extElem1 included, so a reused instance keeps nothing from an
        /// earlier Decode; Decode calls it before reading anything.
        /// </summary>
        public void Init() {
            listPushDevices = null;

            u8sCrossRefID = null;

            bLastSegment = null;

            extElem1 = null;
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging,
            int implicitLength) {
            // With explicitTagging the outer SEQUENCE tag is consumed here and its length used;
            // otherwise the caller has already read the tag and passes the content length in.
            int len_ = (explicitTagging) ? (MatchTag(buffer, Asn1Tag.SEQUENCE)) : (implicitLength);

            Init();

            // The context bounds the reads to len_ bytes, so Expired() later reports when this
            // SEQUENCE's content is used up.
            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, len_);

            IntHolder elemLen = new IntHolder();

            // Tags are given as (class, form, number): 0x0, 0x20, 0x10 is universal, constructed,
            // number 16, the SEQUENCE form the device list encodes as.
            if (context.MatchElemTag(0x0, 0x20, 0x10, elemLen, false)) {
                // Decode element listPushDevices
                listPushDevices = new AsnMgmtPushServiceDevicePropsList();
                listPushDevices.Decode(buffer, true, elemLen.mValue);
            }
            else {
                throw new Asn1MissingRequiredException(buffer);
            }

            // Universal primitive tag 12 is UTF8String and tag 1 is BOOLEAN. Components must
            // arrive in this fixed order, so a stream that carries the boolean before the string
            // fails here with Asn1MissingRequiredException.
            if (context.MatchElemTag(0x0, 0x0, 12, elemLen, false)) {
                // Decode element u8sCrossRefID
                u8sCrossRefID = new Asn1UTF8String();
                u8sCrossRefID.Decode(buffer, true, elemLen.mValue);
            }
            else {
                throw new Asn1MissingRequiredException(buffer);
            }

            if (context.MatchElemTag(0x0, 0x0, 1, elemLen, false)) {
                // Decode element bLastSegment
                bLastSegment = new Asn1Boolean();
                bLastSegment.Decode(buffer, true, elemLen.mValue);
            }
            else {
                throw new Asn1MissingRequiredException(buffer);
            }

            // Decode extension list
            if (!context.Expired()) {
                // Peek to see if it is an unknown element

                Asn1Tag testTag_ = buffer.PeekTag();

                // Anything left after the three known components is kept as extension data only if
                // its tag differs from every known one. A repeated or out-of-order known
                // component, such as a second BOOLEAN, raises Asn1SeqOrderException instead.
                bool checkTag_ = (testTag_.Equals(0x0, 0x20, 0x10) || testTag_.Equals(0x0, 0x0, 12) || testTag_.Equals(0x0, 0x0, 1));

                if (checkTag_) {
                    throw new Asn1SeqOrderException();
                }

                extElem1 = new Asn1OpenExt();

                // Every remaining component, whatever its tag, is collected into the open
                // extension until the context's length runs out.
                while (!context.Expired()) {
                    extElem1.DecodeComponent(buffer);
                }
            }
            else {
                extElem1 = null;
            }

            // When the length came back as -9999, the code also reads a trailing EOC tag, leaving
            // the buffer just past this SEQUENCE. This happens only with explicit tagging, since
            // otherwise the caller owns the tag.
            if ((explicitTagging) && (len_ == -9999)) {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        /// <summary>
        /// Writes the components last to first (extension, boolean, string, list), the reverse of
        /// Decode's order, and only then the SEQUENCE header; a new field must keep this reversed
        /// placement. The return value is the total byte count written, header included.
        /// </summary>
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
            int sizeVar = 0;

            // Set only when Decode found extra components or a caller assigned it.
            if (extElem1 != null) {
                int _lenVar = extElem1.Encode(buffer, false);

                sizeVar += _lenVar;
            }

            int lenVar = bLastSegment.Encode(buffer, true);
            sizeVar += lenVar;

            lenVar = u8sCrossRefID.Encode(buffer, true);
            sizeVar += lenVar;

            lenVar = listPushDevices.Encode(buffer, true);
            sizeVar += lenVar;

            // sizeVar is the content length at this point. For example, if the parts sum to 40
            // bytes, the header is written with length 40 and its own byte count is added to the
            // returned total.
            if (explicitTagging) {
                sizeVar += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, sizeVar);
            }

            return sizeVar;
        }

        /// <summary>
        /// Prints "name {", then each non-null field one level deeper, then "}". Null fields are
        /// skipped, so a partly built object can be printed even though it cannot be encoded.
        /// </summary>
        public override void Print(TextWriter _out, String _varName, int _level) {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");

            if (listPushDevices != null)
                listPushDevices.Print(_out, "listPushDevices", _level + 1);

            if (u8sCrossRefID != null)
                u8sCrossRefID.Print(_out, "u8sCrossRefID", _level + 1);

            if (bLastSegment != null)
                bLastSegment.Print(_out, "bLastSegment", _level + 1);

            if (extElem1 != null)
                extElem1.Print(_out, "extElem1", _level + 1);

            Indent(_out, _level);
            _out.WriteLine("}");
        }
    }

    /// <summary>
    /// A required host string and a required integer port, in that order, with optional extension
    /// data; it is the element type of AsnMgmtRedisServerList.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class AsnMgmtRedisServer : Asn1Type
    {
        public Asn1UTF8String u8sHost;
        public Asn1Integer iPort;
        public Asn1OpenExt extElem1;

        /// <summary>
        /// Leaves u8sHost and iPort null; both must be set before Encode.
        /// </summary>
        public AsnMgmtRedisServer() {
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public AsnMgmtRedisServer(Asn1UTF8String u8sHost_,

                                  Asn1Integer iPort_) {
            u8sHost = u8sHost_;

            iPort = iPort_;

            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /// <summary>
        /// Wraps a string and a long; the port is not range-checked, so any long value is stored.
        /// </summary>
        public AsnMgmtRedisServer(String u8sHost_,

                                  long iPort_) {
            u8sHost = new Asn1UTF8String(u8sHost_);

            iPort = new Asn1Integer(iPort_);

            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /// <summary>
        /// Resets all fields so values from an earlier decode do not leak into this one.
        /// </summary>
        public void Init() {
            u8sHost = null;

            iPort = null;

            extElem1 = null;
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging,
            int implicitLength) {
            int len_ = (explicitTagging) ? (MatchTag(buffer, Asn1Tag.SEQUENCE)) : (implicitLength);

            Init();

            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, len_);

            IntHolder elemLen = new IntHolder();

            // The host must come first as a UTF8String (universal 12), then the port as an INTEGER
            // (universal 2); if the two are swapped, decoding fails with
            // Asn1MissingRequiredException.
            if (context.MatchElemTag(0x0, 0x0, 12, elemLen, false)) {
                // Decode element u8sHost
                u8sHost = new Asn1UTF8String();
                u8sHost.Decode(buffer, true, elemLen.mValue);
            }
            else {
                throw new Asn1MissingRequiredException(buffer);
            }

            if (context.MatchElemTag(0x0, 0x0, 2, elemLen, false)) {
                // Decode element iPort
                iPort = new Asn1Integer();
                iPort.Decode(buffer, true, elemLen.mValue);
            }
            else {
                throw new Asn1MissingRequiredException(buffer);
            }

            // Decode extension list
            if (!context.Expired()) {
                // Peek to see if it is an unknown element

                Asn1Tag testTag_ = buffer.PeekTag();

                // A trailing UTF8String or INTEGER is taken as a repeated known field and
                // rejected; any other tag starts the extension data.
                bool checkTag_ = (testTag_.Equals(0x0, 0x0, 12) || testTag_.Equals(0x0, 0x0, 2));

                if (checkTag_) {
                    throw new Asn1SeqOrderException();
                }

                extElem1 = new Asn1OpenExt();

                while (!context.Expired()) {
                    extElem1.DecodeComponent(buffer);
                }
            }
            else {
                extElem1 = null;
            }

            // Reads the closing EOC tag in the -9999 length case, as the other SEQUENCE decoders
            // do.
            if ((explicitTagging) && (len_ == -9999)) {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        /// <summary>
        /// The port is written before the host, reversing Decode's order, and the header comes
        /// last. For example, if iPort writes 3 bytes and u8sHost writes 4, sizeVar is 7 before the
        /// header, and the header's own length is added to give the returned total.
        /// </summary>
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
            int sizeVar = 0;

            if (extElem1 != null) {
                int _lenVar = extElem1.Encode(buffer, false);

                sizeVar += _lenVar;
            }

            int lenVar = iPort.Encode(buffer, true);
            sizeVar += lenVar;

            lenVar = u8sHost.Encode(buffer, true);
            sizeVar += lenVar;

            if (explicitTagging) {
                sizeVar += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, sizeVar);
            }

            return sizeVar;
        }

        /// <summary>
        /// Uses the same brace-and-indent layout as the other SEQUENCE printers, skipping null
        /// fields.
        /// </summary>
        public override void Print(TextWriter _out, String _varName, int _level) {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");

            if (u8sHost != null)
                u8sHost.Print(_out, "u8sHost", _level + 1);

            if (iPort != null)
                iPort.Print(_out, "iPort", _level + 1);

            if (extElem1 != null)
                extElem1.Print(_out, "extElem1", _level + 1);

            Indent(_out, _level);
            _out.WriteLine("}");
        }
    }

    /// <summary>
    /// A SEQUENCE OF AsnMgmtRedisServer held as a plain array, with no extension field and no
    /// required count.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class AsnMgmtRedisServerList : Asn1Type
    {
        /// <summary>
        /// Null after the parameterless constructor; Encode needs it non-null, with every entry
        /// non-null.
        /// </summary>
        public AsnMgmtRedisServer[] elements;

        public AsnMgmtRedisServerList() {
            elements = null;

            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /// <summary>
        /// Creates an array of numRecords null slots, each of which must be filled before Encode.
        /// </summary>
        public AsnMgmtRedisServerList(int numRecords) {
            elements = new AsnMgmtRedisServer[numRecords];

            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /// <summary>
        /// Stores the caller's array reference itself, so later changes to that array show up here.
        /// </summary>
        public AsnMgmtRedisServerList(AsnMgmtRedisServer[] elements_) {
            elements = elements_;

            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging,
            int implicitLength) {
            int len_ = (explicitTagging) ? (MatchTag(buffer, Asn1Tag.SEQUENCE)) : (implicitLength);

            // Entries are gathered in an ArrayList first because their count is known only once
            // the content length runs out.
            ArrayList array = new ArrayList();

            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, len_);

            // Each pass decodes one explicitly tagged entry. The 0 passed as the length is ignored
            // because, with explicit tagging, the entry reads its own tag and length.
            while (!context.Expired()) {
                AsnMgmtRedisServer elm = new AsnMgmtRedisServer();
                elm.Decode(buffer, true, 0);
                array.Add(elm);
            }

            // Empty content yields a zero-length array rather than null, so Encode and Print work
            // on it directly.
            elements = new AsnMgmtRedisServer[array.Count];
            Asn1Util.ToArray(array, elements);

            // Reads the trailing EOC tag in the -9999 length case, only when this list consumed
            // its own tag.
            if ((explicitTagging) && (len_ == -9999)) {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        /// <summary>
        /// Entries are written from the last index to the first, mirroring the other encoders that
        /// write components last to first; with three entries the loop visits 2, 1, 0.
        /// </summary>
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
            int sizeVar = 0;

            for (int i_ = elements.Length - 1; i_ >= 0; i_--) {
                int lenVar = elements[i_].Encode(buffer, true);
                sizeVar += lenVar;
            }

            if (explicitTagging) {
                sizeVar += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, sizeVar);
            }

            return sizeVar;
        }

        /// <summary>
        /// Prints each entry at the caller's level under names such as listSentinels[0] and
        /// listSentinels[1], with no enclosing braces; a null array prints nothing.
        /// </summary>
        public override void Print(TextWriter _out, String _varName, int _level) {
            if (elements != null) {
                for (int i_ = 0; i_ < elements.Length; i_++) {
                    String elemName_ = _varName + "[" + i_.ToString() + "]";
                    elements[i_].Print(_out, elemName_, _level);
                }
            }
        }
    }

    /// <summary>
    /// Settings made of six required fields in fixed order (enabled flag, host, password, port,
    /// binary flag, encryption flag), then three optional context-tagged fields (type, sentinel
    /// list, master name), then optional extension data.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class AsnMgmtRedisSettings : Asn1Type
    {
        public Asn1Boolean bEnabled;
        public Asn1UTF8String u8sHost;
        public Asn1UTF8String u8sServerPassword;
        public Asn1Integer iPort;
        public Asn1Boolean bBinary;
        public Asn1Boolean bUseEncryption;
        public AsnMgmtRedisTypeEnum enRedisType;
        public AsnMgmtRedisServerList listSentinels;
        public Asn1UTF8String u8sSentinelMonitorMasterName;
        public Asn1OpenExt extElem1;

        public AsnMgmtRedisSettings() {
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /// <summary>
        /// Stores the given wrappers as they are; any of the three optional ones may be null and is
        /// then left out by Encode.
        /// </summary>
        public AsnMgmtRedisSettings(Asn1Boolean bEnabled_,

                                    Asn1UTF8String u8sHost_,

                                    Asn1UTF8String u8sServerPassword_,

                                    Asn1Integer iPort_,

                                    Asn1Boolean bBinary_,

                                    Asn1Boolean bUseEncryption_,

                                    AsnMgmtRedisTypeEnum enRedisType_,

                                    AsnMgmtRedisServerList listSentinels_,

                                    Asn1UTF8String u8sSentinelMonitorMasterName_) {
            bEnabled = bEnabled_;

            u8sHost = u8sHost_;

            u8sServerPassword = u8sServerPassword_;

            iPort = iPort_;

            bBinary = bBinary_;

            bUseEncryption = bUseEncryption_;

            enRedisType = enRedisType_;

            listSentinels = listSentinels_;

            u8sSentinelMonitorMasterName = u8sSentinelMonitorMasterName_;

            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /// <summary>
        /// Sets only the six required fields; the optional ones stay null and are omitted on
        /// encode.
        /// </summary>
        public AsnMgmtRedisSettings(Asn1Boolean bEnabled_,

                                    Asn1UTF8String u8sHost_,

                                    Asn1UTF8String u8sServerPassword_,

                                    Asn1Integer iPort_,

                                    Asn1Boolean bBinary_,

                                    Asn1Boolean bUseEncryption_) {
            bEnabled = bEnabled_;

            u8sHost = u8sHost_;

            u8sServerPassword = u8sServerPassword_;

            iPort = iPort_;

            bBinary = bBinary_;

            bUseEncryption = bUseEncryption_;

            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /// <summary>
        /// Wraps primitives. enRedisType_ is not range-checked, so a value other than 0, 1 or 2 is
        /// stored and later prints as UNDEFINED. The master name is always given a wrapper, so
        /// Encode includes that field.
        /// </summary>
        public AsnMgmtRedisSettings(bool bEnabled_,

                                    String u8sHost_,

                                    String u8sServerPassword_,

                                    long iPort_,

                                    bool bBinary_,

                                    bool bUseEncryption_,

                                    int enRedisType_,

                                    AsnMgmtRedisServerList listSentinels_,

                                    String u8sSentinelMonitorMasterName_) {
            bEnabled = new Asn1Boolean(bEnabled_);

            u8sHost = new Asn1UTF8String(u8sHost_);

            u8sServerPassword = new Asn1UTF8String(u8sServerPassword_);

            iPort = new Asn1Integer(iPort_);

            bBinary = new Asn1Boolean(bBinary_);

            bUseEncryption = new Asn1Boolean(bUseEncryption_);

            enRedisType = new AsnMgmtRedisTypeEnum(enRedisType_);

            listSentinels = listSentinels_;

            u8sSentinelMonitorMasterName = new Asn1UTF8String(u8sSentinelMonitorMasterName_);

            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /// <summary>
        /// Wraps only the six required values; the optional fields stay null.
        /// </summary>
        public AsnMgmtRedisSettings(bool bEnabled_,

                                    String u8sHost_,

                                    String u8sServerPassword_,

                                    long iPort_,

                                    bool bBinary_,

                                    bool bUseEncryption_) {
            bEnabled = new Asn1Boolean(bEnabled_);

            u8sHost = new Asn1UTF8String(u8sHost_);

            u8sServerPassword = new Asn1UTF8String(u8sServerPassword_);

            iPort = new Asn1Integer(iPort_);

            bBinary = new Asn1Boolean(bBinary_);

            bUseEncryption = new Asn1Boolean(bUseEncryption_);

            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /// <summary>
        /// Clears all ten fields before decoding, so optional fields absent from the new stream end
        /// up null.
        /// </summary>
        public void Init() {
            bEnabled = null;

            u8sHost = null;

            u8sServerPassword = null;

            iPort = null;

            bBinary = null;

            bUseEncryption = null;

            enRedisType = null;

            listSentinels = null;

            u8sSentinelMonitorMasterName = null;

            extElem1 = null;
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging,
            int implicitLength) {
            int len_ = (explicitTagging) ? (MatchTag(buffer, Asn1Tag.SEQUENCE)) : (implicitLength);

            Init();

            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, len_);

            IntHolder elemLen = new IntHolder();

            // Required components are matched strictly in order; a missing one throws
            // Asn1MissingRequiredException rather than leaving the field null.
            if (context.MatchElemTag(0x0, 0x0, 1, elemLen, false)) {
                // Decode element bEnabled
                bEnabled = new Asn1Boolean();
                bEnabled.Decode(buffer, true, elemLen.mValue);
            }
            else {
                throw new Asn1MissingRequiredException(buffer);
            }

            if (context.MatchElemTag(0x0, 0x0, 12, elemLen, false)) {
                // Decode element u8sHost
                u8sHost = new Asn1UTF8String();
                u8sHost.Decode(buffer, true, elemLen.mValue);
            }
            else {
                throw new Asn1MissingRequiredException(buffer);
            }

            // Host and password share universal tag 12, so only their position tells them apart. A
            // stream without the password reads the host, then finds the INTEGER port where a
            // second string is expected and throws.
            if (context.MatchElemTag(0x0, 0x0, 12, elemLen, false)) {
                // Decode element u8sServerPassword
                u8sServerPassword = new Asn1UTF8String();
                u8sServerPassword.Decode(buffer, true, elemLen.mValue);
            }
            else {
                throw new Asn1MissingRequiredException(buffer);
            }

            if (context.MatchElemTag(0x0, 0x0, 2, elemLen, false)) {
                // Decode element iPort
                iPort = new Asn1Integer();
                iPort.Decode(buffer, true, elemLen.mValue);
            }
            else {
                throw new Asn1MissingRequiredException(buffer);
            }

            if (context.MatchElemTag(0x0, 0x0, 1, elemLen, false)) {
                // Decode element bBinary
                bBinary = new Asn1Boolean();
                bBinary.Decode(buffer, true, elemLen.mValue);
            }
            else {
                throw new Asn1MissingRequiredException(buffer);
            }

            if (context.MatchElemTag(0x0, 0x0, 1, elemLen, false)) {
                // Decode element bUseEncryption
                bUseEncryption = new Asn1Boolean();
                bUseEncryption.Decode(buffer, true, elemLen.mValue);
            }
            else {
                throw new Asn1MissingRequiredException(buffer);
            }

            // Optional fields use context-specific tags (class 0x80) numbered 0 to 2; an absent
            // tag leaves the field null. They are implicitly tagged, so the inner Decode gets
            // explicitTagging false and the length from the context tag.
            if (context.MatchElemTag(0x80, 0x0, 0, elemLen, true)) {
                // Decode element enRedisType
                enRedisType = new AsnMgmtRedisTypeEnum();
                enRedisType.Decode(buffer, false, elemLen.mValue);
            }

            // The [1] tag is constructed (0x20) because it wraps a SEQUENCE OF. Since the list is
            // decoded with implicit tagging, it does not read its own EOC, so that tag is read
            // here when the length is -9999.
            if (context.MatchElemTag(0x80, 0x20, 1, elemLen, true)) {
                // Decode element listSentinels
                listSentinels = new AsnMgmtRedisServerList();
                listSentinels.Decode(buffer, false, elemLen.mValue);

                if (elemLen.mValue == -9999) {
                    MatchTag(buffer, Asn1Tag.EOC);
                }
            }

            // A primitive [2] tag carries the master name's UTF-8 content directly.
            if (context.MatchElemTag(0x80, 0x0, 2, elemLen, true)) {
                // Decode element u8sSentinelMonitorMasterName
                u8sSentinelMonitorMasterName = new Asn1UTF8String();
                u8sSentinelMonitorMasterName.Decode(buffer, false, elemLen.mValue);
            }

            // Decode extension list
            if (!context.Expired()) {
                // Peek to see if it is an unknown element

                Asn1Tag testTag_ = buffer.PeekTag();

                // An out-of-order optional field is caught here. If [1] precedes [0], the [0]
                // check fails, [1] is read, and the [2] check then meets the leftover [0]; that
                // tag matches this list and raises Asn1SeqOrderException.
                bool checkTag_ = (testTag_.Equals(0x0, 0x0, 1) || testTag_.Equals(0x0, 0x0, 12) || testTag_.Equals(0x0, 0x0, 2) || testTag_.Equals(0x80, 0x0, 0) || testTag_.Equals(0x80, 0x20, 1) || testTag_.Equals(0x80, 0x0, 2));

                if (checkTag_) {
                    throw new Asn1SeqOrderException();
                }

                extElem1 = new Asn1OpenExt();

                while (!context.Expired()) {
                    extElem1.DecodeComponent(buffer);
                }
            }
            else {
                extElem1 = null;
            }

            if ((explicitTagging) && (len_ == -9999)) {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        /// <summary>
        /// Writes in reverse declaration order: extension, then optional [2], [1], [0], then the
        /// six required fields from the encryption flag back to the enabled flag, and the SEQUENCE
        /// header last.
        /// </summary>
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
            int sizeVar = 0;

            if (extElem1 != null) {
                int _lenVar = extElem1.Encode(buffer, false);

                sizeVar += _lenVar;
            }

            // For an implicit context tag, the value is written without its own tag, then the [2]
            // tag with the content length. For example, 12 content bytes get a header with length
            // 12, and both byte counts go into sizeVar.
            if (u8sSentinelMonitorMasterName != null) {
                int lenVar = u8sSentinelMonitorMasterName.Encode(buffer, false);
                sizeVar += lenVar;

                sizeVar += buffer.EncodeTagAndLength(0x80, 0x0, 2, lenVar);
            }

            if (listSentinels != null) {
                int lenVar = listSentinels.Encode(buffer, false);
                sizeVar += lenVar;

                // Uses the constructed form, matching what Decode expects for the sentinel list.
                sizeVar += buffer.EncodeTagAndLength(0x80, 0x20, 1, lenVar);
            }

            if (enRedisType != null) {
                int lenVar = enRedisType.Encode(buffer, false);
                sizeVar += lenVar;

                // Tags the enumeration as primitive [0] around its bare content.
                sizeVar += buffer.EncodeTagAndLength(0x80, 0x0, 0, lenVar);
            }

            // The required fields are dereferenced unchecked, so each must be set before Encode is
            // called.
            int lenVar2 = bUseEncryption.Encode(buffer, true);
            sizeVar += lenVar2;

            lenVar2 = bBinary.Encode(buffer, true);
            sizeVar += lenVar2;

            lenVar2 = iPort.Encode(buffer, true);
            sizeVar += lenVar2;

            lenVar2 = u8sServerPassword.Encode(buffer, true);
            sizeVar += lenVar2;

            lenVar2 = u8sHost.Encode(buffer, true);
            sizeVar += lenVar2;

            lenVar2 = bEnabled.Encode(buffer, true);
            sizeVar += lenVar2;

            if (explicitTagging) {
                sizeVar += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, sizeVar);
            }

            return sizeVar;
        }

        /// <summary>
        /// Fields print in declaration order and absent optional fields are skipped; the sentinel
        /// entries print one level deeper under listSentinels[i] names, without braces of their
        /// own.
        /// </summary>
        public override void Print(TextWriter _out, String _varName, int _level) {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");

            if (bEnabled != null)
                bEnabled.Print(_out, "bEnabled", _level + 1);

            if (u8sHost != null)
                u8sHost.Print(_out, "u8sHost", _level + 1);

            if (u8sServerPassword != null)
                u8sServerPassword.Print(_out, "u8sServerPassword", _level + 1);

            if (iPort != null)
                iPort.Print(_out, "iPort", _level + 1);

            if (bBinary != null)
                bBinary.Print(_out, "bBinary", _level + 1);

            if (bUseEncryption != null)
                bUseEncryption.Print(_out, "bUseEncryption", _level + 1);

            if (enRedisType != null)
                enRedisType.Print(_out, "enRedisType", _level + 1);

            if (listSentinels != null)
                listSentinels.Print(_out, "listSentinels", _level + 1);

            if (u8sSentinelMonitorMasterName != null)
                u8sSentinelMonitorMasterName.Print(_out, "u8sSentinelMonitorMasterName", _level + 1);

            if (extElem1 != null)
                extElem1.Print(_out, "extElem1", _level + 1);

            Indent(_out, _level);
            _out.WriteLine("}");
        }
    }

    /// <summary>
    /// ENUMERATED type with three named values, 0, 1 and 2, used for the enRedisType field.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class AsnMgmtRedisTypeEnum : Asn1Enumerated
    {
        public const int eSingle = 0;
        public const int eSentinel = 1;
        public const int eCluster = 2;

        public AsnMgmtRedisTypeEnum() {
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /// <summary>
        /// Stores value_ as given, without checking it against the named constants.
        /// </summary>
        public AsnMgmtRedisTypeEnum(int value_) : base(value_) {
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /// <summary>
        /// Decoding is left to Asn1Enumerated. When AsnMgmtRedisSettings calls it with
        /// explicitTagging false, it reads only the content of the [0] field.
        /// </summary>
        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging,
            int implicitLength) {
            base.Decode(buffer, explicitTagging, implicitLength);
        }

        /// <summary>
        /// Encodes the content with no tag, then adds this type's own _TAG only for explicit
        /// tagging; AsnMgmtRedisSettings passes false and writes the [0] context tag itself.
        /// </summary>
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
            int sizeVar = base.Encode(buffer, false);

            if (explicitTagging) {
                sizeVar += buffer.EncodeTagAndLength(_TAG, sizeVar);
            }

            return sizeVar;
        }

        /// <summary>
        /// Maps 0, 1 and 2 to their constant names; any other stored value, such as 7 from the int
        /// constructor or a decoded stream, yields "UNDEFINED".
        /// </summary>
        public override String ToString() {
            int val = mValue;
            switch (val) {
            case eSingle:
                return "eSingle";
            case eSentinel:
                return "eSentinel";
            case eCluster:
                return "eCluster";
            default:
                return "UNDEFINED";
            }
        }

        /// <summary>
        /// Prints a single line such as "enRedisType = eSentinel" for value 1, with no braces.
        /// </summary>
        public override void Print(TextWriter _out, String _varName, int _level) {
            Indent(_out, _level);
            _out.WriteLine(_varName + " = " + ToString());
        }
    }
}
