/*
 * Converts one BER-encoded SEQUENCE of storage settings to public fields and back. Decode reads
 * nine required root fields in a fixed order and throws if any is absent, then gathers any
 * trailing components into an open extension. Encode writes the same fields back to front so they
 * land in declaration order on the wire. Decode, Encode and Print all depend on that same field
 * order, so adding, removing or reordering a field means changing all three together.
 */
namespace BradaZa {
    using System;
    using System.IO;
    using System.Runtime.InteropServices;
    using Com.Garlabex.Asn1.Runtime;
    [ComVisible(false)]
    public class AsnBinaryTransferStorageSettings : Asn1Type {
        public Asn1Integer eStorageType ;
        public Asn1Boolean bEnabled ;
        public Asn1Integer iMaxFileSizeMB ;
        public Asn1Integer iMaxStorageSizeMB ;
        public UTF8StringList u8sAllowedMimeTypes ;
        public UTF8StringList u8sNotAllowedExtensions ;
        public Asn1UTF8String u8sRootFolder ;
        public Asn1Integer iMaxFileAgeDays ;
        public Asn1Boolean bRemoveOutdatedFilesEnabled ;
        /// <summary>
        /// Holds components that follow the nine root fields on the wire; null when there were
        /// none, and Encode then writes nothing for it.
        /// </summary>
        public Asn1OpenExt extElem1 ;

        public AsnBinaryTransferStorageSettings ()
        {
            SetKey(_UC_Server_Access_Protocol_BinaryTransferValues._rtkey);
        }

        /// <summary>
        /// Stores the given ASN.1 values by reference; extElem1 stays null, so an encoding from
        /// this instance has no extension components.
        /// </summary>
        public AsnBinaryTransferStorageSettings
            (Asn1Integer eStorageType_, Asn1Boolean bEnabled_, Asn1Integer iMaxFileSizeMB_ , Asn1Integer iMaxStorageSizeMB_ , UTF8StringList u8sAllowedMimeTypes_ , UTF8StringList u8sNotAllowedExtensions_ , Asn1UTF8String u8sRootFolder_ , Asn1Integer iMaxFileAgeDays_ , Asn1Boolean bRemoveOutdatedFilesEnabled_)
        {
            eStorageType = eStorageType_;
            bEnabled = bEnabled_;
            iMaxFileSizeMB = iMaxFileSizeMB_;
            iMaxStorageSizeMB = iMaxStorageSizeMB_;
            u8sAllowedMimeTypes = u8sAllowedMimeTypes_;
            u8sNotAllowedExtensions = u8sNotAllowedExtensions_;
            u8sRootFolder = u8sRootFolder_;
            iMaxFileAgeDays = iMaxFileAgeDays_;
            bRemoveOutdatedFilesEnabled = bRemoveOutdatedFilesEnabled_;
            SetKey(_UC_Server_Access_Protocol_BinaryTransferValues._rtkey);
        }

        /// <summary>
        /// Wraps plain .NET values in new ASN.1 objects, e.g. a size of 100 becomes an Asn1Integer
        /// holding 100; the two string lists are stored as passed.
        /// </summary>
        public AsnBinaryTransferStorageSettings
            (long eStorageType_, bool bEnabled_, long iMaxFileSizeMB_ , long iMaxStorageSizeMB_ , UTF8StringList u8sAllowedMimeTypes_ , UTF8StringList u8sNotAllowedExtensions_ , String u8sRootFolder_ , long iMaxFileAgeDays_ , bool bRemoveOutdatedFilesEnabled_)
        {
            eStorageType = new Asn1Integer(eStorageType_);
            bEnabled = new Asn1Boolean(bEnabled_);
            iMaxFileSizeMB = new Asn1Integer(iMaxFileSizeMB_);
            iMaxStorageSizeMB = new Asn1Integer(iMaxStorageSizeMB_);
            u8sAllowedMimeTypes = u8sAllowedMimeTypes_;
            u8sNotAllowedExtensions = u8sNotAllowedExtensions_;
            u8sRootFolder = new Asn1UTF8String(u8sRootFolder_);
            iMaxFileAgeDays = new Asn1Integer(iMaxFileAgeDays_);
            bRemoveOutdatedFilesEnabled = new Asn1Boolean(bRemoveOutdatedFilesEnabled_);
            SetKey(_UC_Server_Access_Protocol_BinaryTransferValues._rtkey);
        }

        /// <summary>
        /// Clears every field, including the extension, so a Decode into a reused instance cannot
        /// keep values from an earlier message.
        /// </summary>
        public void Init ()
        {
            eStorageType = null;
            bEnabled = null;
            iMaxFileSizeMB = null;
            iMaxStorageSizeMB = null;
            u8sAllowedMimeTypes = null;
            u8sNotAllowedExtensions = null;
            u8sRootFolder = null;
            iMaxFileAgeDays = null;
            bRemoveOutdatedFilesEnabled = null;
            extElem1 = null;
        }

        /// <summary>
        /// With explicitTagging true the outer SEQUENCE tag is read here and supplies the length,
        /// and implicitLength is ignored; otherwise the caller has consumed the tag and passes the
        /// content length.
        /// </summary>
        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            int totalLen ;
            if (explicitTagging) {
                totalLen = MatchTag (buffer, Asn1Tag.SEQUENCE);
            }
            else {
                totalLen = implicitLength;
            }

            // Runs before any field is read, so that if a required field fails to match and Decode
            // throws, no value from a previous decode is left mixed in.
            Init();

            {
                Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, totalLen);

                IntHolder elemLen = new IntHolder();

                // Each root field is matched strictly in sequence with universal class and
                // primitive form (0x00, 0x00); a field that is absent or out of place throws
                // Asn1MissingRequiredException instead of being skipped.
                if (context.MatchElemTag(0x00, 0x00, Asn1Tag.INTEGER, elemLen, false)) 
                {
                    eStorageType = new Asn1Integer();
                    eStorageType.Decode(buffer, true, elemLen.mValue);
                }
                else {
                    throw new Asn1MissingRequiredException(buffer);
                }

                if (context.MatchElemTag(0x00, 0x00, Asn1Tag.BOOLEAN, elemLen, false)) 
                {
                    bEnabled = new Asn1Boolean();
                    bEnabled.Decode(buffer, true, elemLen.mValue);
                }
                else {
                    throw new Asn1MissingRequiredException(buffer);
                }

                if (context.MatchElemTag(0x00, 0x00, Asn1Tag.INTEGER, elemLen, false)) 
                {
                    iMaxFileSizeMB = new Asn1Integer();
                    iMaxFileSizeMB.Decode(buffer, true, elemLen.mValue);
                }
                else {
                    throw new Asn1MissingRequiredException(buffer);
                }

                if (context.MatchElemTag(0x00, 0x00, Asn1Tag.INTEGER, elemLen, false)) 
                {
                    iMaxStorageSizeMB = new Asn1Integer();
                    iMaxStorageSizeMB.Decode(buffer, true, elemLen.mValue);
                }
                else {
                    throw new Asn1MissingRequiredException(buffer);
                }

                // The string lists are matched with 0x20, the BER constructed-form bit, because a
                // SEQUENCE always holds its elements inside it.
                if (context.MatchElemTag(0x00, 0x20, Asn1Tag.SEQUENCE, elemLen, false)) 
                {
                    u8sAllowedMimeTypes = new UTF8StringList();
                    u8sAllowedMimeTypes.Decode(buffer, true, elemLen.mValue);
                }
                else {
                    throw new Asn1MissingRequiredException(buffer);
                }

                if (context.MatchElemTag(0x00, 0x20, Asn1Tag.SEQUENCE, elemLen, false)) 
                {
                    u8sNotAllowedExtensions = new UTF8StringList();
                    u8sNotAllowedExtensions.Decode(buffer, true, elemLen.mValue);
                }
                else {
                    throw new Asn1MissingRequiredException(buffer);
                }

                if (context.MatchElemTag(0x00, 0x00, Asn1Tag.UTF8STRING, elemLen, false)) 
                {
                    u8sRootFolder = new Asn1UTF8String();
                    u8sRootFolder.Decode(buffer, true, elemLen.mValue);
                }
                else {
                    throw new Asn1MissingRequiredException(buffer);
                }

                if (context.MatchElemTag(0x00, 0x00, Asn1Tag.INTEGER, elemLen, false)) 
                {
                    iMaxFileAgeDays = new Asn1Integer();
                    iMaxFileAgeDays.Decode(buffer, true, elemLen.mValue);
                }
                else {
                    throw new Asn1MissingRequiredException(buffer);
                }

                if (context.MatchElemTag(0x00, 0x00, Asn1Tag.BOOLEAN, elemLen, false)) 
                {
                    bRemoveOutdatedFilesEnabled = new Asn1Boolean();
                    bRemoveOutdatedFilesEnabled.Decode(buffer, true, elemLen.mValue);
                }
                else {
                    throw new Asn1MissingRequiredException(buffer);
                }

                // Anything left after the root fields is extension data, unless its tag belongs to
                // the root types: a second UTF8String here, for example, means a root field was
                // repeated or misplaced, so Asn1SeqOrderException is thrown rather than hiding it
                // in the extension.
                if(!context.Expired()) {
                    Asn1Tag peekTag = buffer.PeekTag();
                    if (peekTag.Equals(0x00, 0x00, Asn1Tag.INTEGER) || peekTag.Equals(0x00, 0x00, Asn1Tag.BOOLEAN) || peekTag.Equals(0x00, 0x20, Asn1Tag.SEQUENCE) || peekTag.Equals(0x00, 0x00, Asn1Tag.UTF8STRING)) {
                        throw new Asn1SeqOrderException();
                    }

                    extElem1 = new Asn1OpenExt();
                    while(!context.Expired())
                        extElem1.DecodeComponent(buffer);
                }
                else {
                    extElem1 = null;
                }
            }

            // An indefinite-length SEQUENCE is closed by an end-of-contents marker; it is matched
            // only when this method read the outer tag, since otherwise the caller owns the outer
            // framing.
            if (explicitTagging && (totalLen == Asn1Type.INDEFINITE_LENGTH)) {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        /// <summary>
        /// Writes back to front: the extension first, then the root fields from last to first, and
        /// the SEQUENCE header last, so the bytes come out as header, eStorageType, and so on, then
        /// the extension. The nine root fields are dereferenced without null checks, so all must be
        /// set.
        /// </summary>
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int totalLen = 0;
            int codeLen ;
            if (extElem1 != null) {
                codeLen = extElem1.Encode(buffer, false);
                totalLen += codeLen;
            }
            codeLen = bRemoveOutdatedFilesEnabled.Encode(buffer, true);
            totalLen += codeLen;
            codeLen = iMaxFileAgeDays.Encode(buffer, true);
            totalLen += codeLen;
            codeLen = u8sRootFolder.Encode(buffer, true);
            totalLen += codeLen;
            codeLen = u8sNotAllowedExtensions.Encode(buffer, true);
            totalLen += codeLen;
            codeLen = u8sAllowedMimeTypes.Encode(buffer, true);
            totalLen += codeLen;
            codeLen = iMaxStorageSizeMB.Encode(buffer, true);
            totalLen += codeLen;
            codeLen = iMaxFileSizeMB.Encode(buffer, true);
            totalLen += codeLen;
            codeLen = bEnabled.Encode(buffer, true);
            totalLen += codeLen;
            codeLen = eStorageType.Encode(buffer, true);
            totalLen += codeLen;
            // The outer length is the sum of the field encodings, e.g. fields totalling 57 bytes
            // get a header declaring length 57, and the header bytes are added to the returned
            // count.
            if (explicitTagging) {
                totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);
            }
            return totalLen;
        }

        /// <summary>
        /// Null fields are left out rather than printed empty; nested values are indented one level
        /// deeper than the braces.
        /// </summary>
        public override void Print (TextWriter _out, String _varName, int _level) {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");
            if (eStorageType != null) {
                eStorageType.Print(_out, "eStorageType", _level+1);
            }
            if (bEnabled != null) {
                bEnabled.Print(_out, "bEnabled", _level+1);
            }
            if (iMaxFileSizeMB != null) {
                iMaxFileSizeMB.Print(_out, "iMaxFileSizeMB", _level+1);
            }
            if (iMaxStorageSizeMB != null) {
                iMaxStorageSizeMB.Print(_out, "iMaxStorageSizeMB", _level+1);
            }
            if (u8sAllowedMimeTypes != null) {
                u8sAllowedMimeTypes.Print(_out, "u8sAllowedMimeTypes", _level+1);
            }
            if (u8sNotAllowedExtensions != null) {
                u8sNotAllowedExtensions.Print(_out, "u8sNotAllowedExtensions", _level+1);
            }
            if (u8sRootFolder != null) {
                u8sRootFolder.Print(_out, "u8sRootFolder", _level+1);
            }
            if (iMaxFileAgeDays != null) {
                iMaxFileAgeDays.Print(_out, "iMaxFileAgeDays", _level+1);
            }
            if (bRemoveOutdatedFilesEnabled != null) {
                bRemoveOutdatedFilesEnabled.Print(_out, "bRemoveOutdatedFilesEnabled", _level+1);
            }

            if (extElem1 != null) {
                extElem1.Print(_out, "extElem1", _level+1);
            }
            Indent(_out, _level);
            _out.WriteLine("}");
        }
    }
}
