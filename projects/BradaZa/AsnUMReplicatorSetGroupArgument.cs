/*
 * Holds the arguments of a set-group request and converts them to and from BER as a SEQUENCE in a
 * fixed order: a required UTF8String transaction ID, a required group record, an optional group
 * record under context tag [0], and any trailing extension elements. Decode first calls Init so
 * that every field starts null. It then reads the parts in that order inside a context bounded by
 * the SEQUENCE length and gathers whatever remains as extensions. Encode writes the same parts
 * from last to first. Print walks the fields top-down and skips any that are null.
 */
namespace BradaZa
{
    using System;
    using System.IO;
    using Com.Garlabex.Asn1.Runtime;
    using System.Runtime.InteropServices;
    [ComVisible(false)]
    public class AsnUMReplicatorSetGroupArgument : Asn1Type
    {
        // SEQUENCE attributes
        public Asn1UTF8String u8sTransactionID = null;
        /// <summary>
        /// Required part: Decode throws when it is absent, and Encode calls it without a null
        /// check, so it must be set before encoding.
        /// </summary>
        public AsnGroupReplicate groupProfile = null;
        /// <summary>
        /// Optional part: it stays null after the two-argument constructors or when the input has
        /// no [0] element, and Encode then writes nothing for it.
        /// </summary>
        public AsnGroupReplicate groupDefaultProfile = null;
        // list of extension elements of type Asn1OpenExt
        public Asn1OpenExt extElem1 = null;

        /// <summary>
        /// Leaves every field null, so u8sTransactionID and groupProfile must be assigned, or
        /// Decode called, before Encode is used.
        /// </summary>
        public AsnUMReplicatorSetGroupArgument() :
            base()
        {
            // Every constructor here passes the same key from the shared UMReplicator values class
            // to SetKey.
            this.SetKey(_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
        }
        public AsnUMReplicatorSetGroupArgument(
            Asn1UTF8String u8sTransactionID_,
            AsnGroupReplicate groupProfile_,
            AsnGroupReplicate groupDefaultProfile_) : 
            base()
        {
            u8sTransactionID = u8sTransactionID_;
            groupProfile = groupProfile_;
            groupDefaultProfile = groupDefaultProfile_;
            this.SetKey(_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
        }
        public AsnUMReplicatorSetGroupArgument(
            Asn1UTF8String u8sTransactionID_,
            AsnGroupReplicate groupProfile_) : 
            base()
        {
            u8sTransactionID = u8sTransactionID_;
            groupProfile = groupProfile_;
            this.SetKey(_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
        }
        /// <summary>
        /// Wraps the plain string in a new Asn1UTF8String, so callers need not build the ASN.1
        /// wrapper themselves.
        /// </summary>
        public AsnUMReplicatorSetGroupArgument(string u8sTransactionID_, AsnGroupReplicate groupProfile_, AsnGroupReplicate groupDefaultProfile_) : 
            base()
        {
            u8sTransactionID = new Asn1UTF8String(u8sTransactionID_);
            groupProfile = groupProfile_;
            groupDefaultProfile = groupDefaultProfile_;
            this.SetKey(_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
        }
        /// <summary>
        /// In this two-part form groupDefaultProfile stays null and is left out of the encoding.
        /// </summary>
        public AsnUMReplicatorSetGroupArgument(string u8sTransactionID_, AsnGroupReplicate groupProfile_) : 
            base()
        {
            u8sTransactionID = new Asn1UTF8String(u8sTransactionID_);
            groupProfile = groupProfile_;
            this.SetKey(_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
        }

        /* initialize to default/starting state */
        public void Init() 
        {
    
            // Clearing every field matters because Decode reuses the object: without it, an
            // optional part or extension list from an earlier decode would survive when the new
            // input lacks it.
            u8sTransactionID = null;
            groupProfile = null;
            groupDefaultProfile = null;
            extElem1 = null;
        }


  
        /*
         * Decode method for type "SEQUENCE".  Decodes BER bytes from the
         * specified decode buffer and stores the result in this object.
         */
        public override void Decode
            (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            // With explicit tagging, the outer SEQUENCE tag is read here and its length returned.
            // Otherwise the enclosing type has already read the tag and passes the length in. The
            // length may be INDEFINITE_LEN, which is handled at the end.
            int len = explicitTagging ?
                MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

            /* initialize components to default states */
            Init();
            // The context limits member reads to len bytes, so Expired becomes true once the
            // SEQUENCE contents are used up.
            Asn1BerDecodeContext context = 
                new Asn1BerDecodeContext(buffer, len);
            IntHolder lenHolder = new IntHolder();

            // decode u8sTransactionID component
            if (context.MatchElemTag((short)0x00, (short)0x00, (int)Asn1Tag.UTF8_STRING, 
                lenHolder, false)) {
                u8sTransactionID = new Asn1UTF8String();
                u8sTransactionID.Decode(buffer, true, lenHolder.mValue);
            }
            else {
                // Input whose first element is not a universal UTF8String is rejected at once
                // instead of being decoded in part.
                throw new Asn1MissingRequiredException(buffer);
            }

            // decode groupProfile component
            if (context.MatchElemTag((short)0x00, (short)0x20, (int)0x10, 
                lenHolder, false)) {
                // The matched tag is universal, constructed, number 16, which BER uses for
                // SEQUENCE, so the record is decoded with its own tag included.
                groupProfile = new AsnGroupReplicate();
                groupProfile.Decode(buffer, true, lenHolder.mValue);
            }
            else {
                throw new Asn1MissingRequiredException(buffer);
            }

            // decode groupDefaultProfile component
            if (context.MatchElemTag((short)0x80, (short)0x20, (int)0x00, 
                lenHolder, true)) {
                // The record matched context-specific constructed [0] and is decoded with
                // explicitTagging false, because the [0] tag stands in place of its own SEQUENCE
                // tag. There is no else branch, since the part is optional.
                groupDefaultProfile = new AsnGroupReplicate();
                groupDefaultProfile.Decode(buffer, false, lenHolder.mValue);
                // When [0] used indefinite length, the inner decode does not consume the closing
                // end-of-contents octets, so they are matched here.
                if (lenHolder.mValue == Asn1Type.INDEFINITE_LEN) {
                    MatchTag(buffer, Asn1Tag.EOC);
                }
            }


  
            /* decode extension elements */
            if (!context.Expired()) {

                /* check for out-of-order root elements */
                Asn1Tag tempTag = buffer.PeekTag();
                // Anything left after the root parts must be an extension. A repeated root tag,
                // for example a second UTF8String, means the parts arrived out of order and is
                // rejected.
                if (tempTag.Equals((short)0x00, (short)0x00, (int)Asn1Tag.UTF8_STRING) || 
                    tempTag.Equals((short)0x00, (short)0x20, (int)0x10) || 
                    tempTag.Equals((short)0x80, (short)0x20, (int)0x00))
                    throw new Asn1SeqOrderException();

                // Every remaining element up to the end of the context is gathered into one
                // open-extension list.
                extElem1 = new Asn1OpenExt();
                while (!context.Expired()) {
                    extElem1.DecodeComponent(buffer);
                }
            }
            else { /* otherwise, set list to empty */
                // An empty remainder leaves the list null, so Encode writes no extension bytes.
                extElem1 = null;
            }

            // An indefinite-length outer SEQUENCE ends with end-of-contents octets, which must be
            // consumed so the buffer is left just past this value.
            if (explicitTagging && len == Asn1Type.INDEFINITE_LEN) {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        } /* Decode */

        /*
         * Encode method for type "SEQUENCE".  Encodes this object to the
         * specified encode buffer using the basic encoding rules (BER).
         */

        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            /* encode components in reverse order */
            int bytesEncoded = 0;

            // encode extension elements
            if (extElem1 != null) {
                // The tag and length are written after the content they cover, so the buffer fills
                // from the back. The extensions are encoded first so that they end up last in the
                // output.
                int tmp = extElem1.Encode(buffer, false);
                bytesEncoded += tmp;
            }

            if (groupDefaultProfile != null) {

                // encode groupDefaultProfile
                int tmp = groupDefaultProfile.Encode(buffer, false);
                bytesEncoded += tmp;
                // The record was encoded without its own tag, so the [0] header is written around
                // its tmp bytes and its size is counted as well.
                bytesEncoded += buffer.EncodeTagAndLength((short)0x80, (short)0x20, (int)0x00, tmp);
            }

            // encode groupProfile
            int enclen = groupProfile.Encode(buffer, true);
            // This required part is always encoded with its own SEQUENCE tag, so its count already
            // includes its header.
            bytesEncoded += enclen;

            // encode u8sTransactionID
            enclen = u8sTransactionID.Encode(buffer, true);
            bytesEncoded += enclen;

            // Example: if groupProfile returns 10 bytes and u8sTransactionID returns 4,
            // bytesEncoded is 14 here. A one-byte SEQUENCE tag plus a one-byte short-form length
            // then give 16.
            if (explicitTagging) {
                bytesEncoded +=
                    buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, bytesEncoded);
            }

            // The total counts every header written, so an enclosing type can use it as the length
            // of this value.
            return bytesEncoded;
        } /* Encode */



        /*
         * Print method for type "SEQUENCE".  Prints this object to the
         * specified output stream.
         */
        public override void Print
            (System.IO.TextWriter _out, String _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");

            // print u8sTransactionID
            if (u8sTransactionID != null) {
                // Each member is printed one level deeper, and null members are skipped instead of
                // being shown as empty.
                u8sTransactionID.Print(_out, "u8sTransactionID", _level + 1);
            }

            // print groupProfile
            if (groupProfile != null) {
                groupProfile.Print(_out, "groupProfile", _level + 1);
            }

            // print groupDefaultProfile
            if (groupDefaultProfile != null) {
                groupDefaultProfile.Print(_out, "groupDefaultProfile", _level + 1);
            }

            // print extension elements (if any)
            if (extElem1 != null) {
                extElem1.Print(_out, "extElem1", _level+1);
            }
            
            Indent(_out, _level);
            // The closing brace goes back to the caller's indent level so that nested output lines
            // up.
            _out.WriteLine("}");
        } /* Print */
  

    } /* AsnUMReplicatorSetGroupArgument */
} /* BradaZa */
