/*
 * Carries the upload-completed argument as a BER SEQUENCE: a required transfer ID and completion
 * flag, then two optional strings tagged implicitly as context-specific [0] and [1], then any
 * extension components. Decode matches the required fields strictly, skips an absent optional one,
 * and rejects a root tag that appears after its place. Encode writes present fields back to front
 * and omits optional fields that are null.
 */
namespace BradaZa {
    using System;
    using System.IO;
    using System.Runtime.InteropServices;
    using Com.Garlabex.Asn1.Runtime;
    [ComVisible(false)]
    public class AsnBinaryTransferUploadCompletedArgument : Asn1Type {
        public Asn1UTF8String u8sTransferID ;
        public Asn1Boolean bUploadCompleted ;
        public Asn1UTF8String u8s3rdPartyFileReference ;
        public Asn1UTF8String u8sUploadError ;
        public Asn1OpenExt extElem1 ;

        public AsnBinaryTransferUploadCompletedArgument ()
        {
            SetKey(_UC_Server_Access_Protocol_BinaryTransferValues._rtkey);
        }

        public AsnBinaryTransferUploadCompletedArgument
            (Asn1UTF8String u8sTransferID_, Asn1Boolean bUploadCompleted_, Asn1UTF8String u8s3rdPartyFileReference_, Asn1UTF8String u8sUploadError_)
        {
            u8sTransferID = u8sTransferID_;
            bUploadCompleted = bUploadCompleted_;
            u8s3rdPartyFileReference = u8s3rdPartyFileReference_;
            u8sUploadError = u8sUploadError_;
            SetKey(_UC_Server_Access_Protocol_BinaryTransferValues._rtkey);
        }

        /// <summary>
        /// Leaves both optional strings null, so Encode omits them and the encoding holds only the
        /// two required fields.
        /// </summary>
        public AsnBinaryTransferUploadCompletedArgument
            (Asn1UTF8String u8sTransferID_, Asn1Boolean bUploadCompleted_)
        {
            u8sTransferID = u8sTransferID_;
            bUploadCompleted = bUploadCompleted_;
            SetKey(_UC_Server_Access_Protocol_BinaryTransferValues._rtkey);
        }

        /// <summary>
        /// Wraps all four values, so both optional fields are non-null and always encoded; use the
        /// two-argument overload to leave them out.
        /// </summary>
        public AsnBinaryTransferUploadCompletedArgument
            (String u8sTransferID_, bool bUploadCompleted_, String u8s3rdPartyFileReference_, String u8sUploadError_)
        {
            u8sTransferID = new Asn1UTF8String(u8sTransferID_);
            bUploadCompleted = new Asn1Boolean(bUploadCompleted_);
            u8s3rdPartyFileReference = new Asn1UTF8String(u8s3rdPartyFileReference_);
            u8sUploadError = new Asn1UTF8String(u8sUploadError_);
            SetKey(_UC_Server_Access_Protocol_BinaryTransferValues._rtkey);
        }

        public AsnBinaryTransferUploadCompletedArgument
            (String u8sTransferID_, bool bUploadCompleted_)
        {
            u8sTransferID = new Asn1UTF8String(u8sTransferID_);
            bUploadCompleted = new Asn1Boolean(bUploadCompleted_);
            SetKey(_UC_Server_Access_Protocol_BinaryTransferValues._rtkey);
        }

        /// <summary>
        /// Clears all five fields so optional values from an earlier Decode cannot survive when a
        /// new message omits them.
        /// </summary>
        public void Init ()
        {
            u8sTransferID = null;
            bUploadCompleted = null;
            u8s3rdPartyFileReference = null;
            u8sUploadError = null;
            extElem1 = null;
        }

        /// <summary>
        /// Reads the outer SEQUENCE tag only when explicitTagging is true; otherwise implicitLength
        /// gives the content length.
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

            Init();

            {
                Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, totalLen);

                IntHolder elemLen = new IntHolder();

                if (context.MatchElemTag(0x00, 0x00, Asn1Tag.UTF8STRING, elemLen, false)) 
                {
                    u8sTransferID = new Asn1UTF8String();
                    u8sTransferID.Decode(buffer, true, elemLen.mValue);
                }
                else {
                    throw new Asn1MissingRequiredException(buffer);
                }

                if (context.MatchElemTag(0x00, 0x00, Asn1Tag.BOOLEAN, elemLen, false)) 
                {
                    bUploadCompleted = new Asn1Boolean();
                    bUploadCompleted.Decode(buffer, true, elemLen.mValue);
                }
                else {
                    throw new Asn1MissingRequiredException(buffer);
                }

                // 0x80 is the context-specific class and [0] replaces the UTF8String tag, so the
                // value is decoded with explicitTagging false and the matched length; if the tag
                // is not there the field stays null.
                if (context.MatchElemTag(0x80, 0x00, 0x00, elemLen, true)) 
                {
                    u8s3rdPartyFileReference = new Asn1UTF8String();
                    u8s3rdPartyFileReference.Decode(buffer, false, elemLen.mValue);
                }

                if (context.MatchElemTag(0x80, 0x00, 0x01, elemLen, true)) 
                {
                    u8sUploadError = new Asn1UTF8String();
                    u8sUploadError.Decode(buffer, false, elemLen.mValue);
                }

                // A leftover tag from the root set means misordering: for ID, flag, [1], [0], the
                // [0] check is skipped, [1] is read, and the trailing [0] arrives here and throws
                // Asn1SeqOrderException.
                if(!context.Expired()) {
                    Asn1Tag peekTag = buffer.PeekTag();
                    if (peekTag.Equals(0x00, 0x00, Asn1Tag.UTF8STRING) || peekTag.Equals(0x00, 0x00, Asn1Tag.BOOLEAN) || peekTag.Equals(0x80, 0x00, 0x00) || peekTag.Equals(0x80, 0x00, 0x01)) {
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

            // The end-of-contents marker closing an indefinite-length SEQUENCE is matched only
            // when this method consumed the outer tag.
            if (explicitTagging && (totalLen == Asn1Type.INDEFINITE_LENGTH)) {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        /// <summary>
        /// The required fields are dereferenced without a null check, so u8sTransferID and
        /// bUploadCompleted must be set before encoding.
        /// </summary>
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int totalLen = 0;
            int codeLen ;
            if (extElem1 != null) {
                codeLen = extElem1.Encode(buffer, false);
                totalLen += codeLen;
            }
            if (u8sUploadError != null) {
                // The string is written without its UTF8String tag and then given tag [1] with the
                // content length, e.g. a 5-byte error text becomes tag [1], length 5, then the 5
                // bytes; both the content and the header go into totalLen.
                codeLen = u8sUploadError.Encode(buffer, false);
                totalLen += codeLen;
                totalLen += buffer.EncodeTagAndLength(new Asn1Tag(0x80, 0x00, 0x01), codeLen);
            }
            // Written after the [1] field because the buffer fills back to front, so [0] comes
            // before [1] on the wire, as Decode expects.
            if (u8s3rdPartyFileReference != null) {
                codeLen = u8s3rdPartyFileReference.Encode(buffer, false);
                totalLen += codeLen;
                totalLen += buffer.EncodeTagAndLength(new Asn1Tag(0x80, 0x00, 0x00), codeLen);
            }
            codeLen = bUploadCompleted.Encode(buffer, true);
            totalLen += codeLen;
            codeLen = u8sTransferID.Encode(buffer, true);
            totalLen += codeLen;
            if (explicitTagging) {
                totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);
            }
            return totalLen;
        }

        /// <summary>
        /// Absent optional fields are not printed, so the output shows which of [0] and [1] were
        /// present.
        /// </summary>
        public override void Print (TextWriter _out, String _varName, int _level) {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");
            if (u8sTransferID != null) {
                u8sTransferID.Print(_out, "u8sTransferID", _level+1);
            }
            if (bUploadCompleted != null) {
                bUploadCompleted.Print(_out, "bUploadCompleted", _level+1);
            }
            if (u8s3rdPartyFileReference != null) {
                u8s3rdPartyFileReference.Print(_out, "u8s3rdPartyFileReference", _level+1);
            }
            if (u8sUploadError != null) {
                u8sUploadError.Print(_out, "u8sUploadError", _level+1);
            }

            if (extElem1 != null) {
                extElem1.Print(_out, "extElem1", _level+1);
            }
            Indent(_out, _level);
            _out.WriteLine("}");
        }
    }
}
