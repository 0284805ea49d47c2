/*
 * Holds the arguments for starting a replication transaction and converts them to and from BER as
 * a SEQUENCE of three required parts in fixed order: an ENUMERATED operation mode, an INTEGER
 * source type and a UTF8String source computer name, followed by any extension elements. Decode
 * clears every field through Init, demands each root part in turn inside a context bounded by the
 * SEQUENCE length, and collects the rest as extensions. Encode writes the same parts from last to
 * first. Print lists the set fields one level deeper.
 */
namespace BradaZa
{
    using System;
    using System.IO;
    using Com.Garlabex.Asn1.Runtime;
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public class AsnUMReplicatorStartTransactionArgument : Asn1Type
    {
        /// <summary>
        /// This part is required, like the two below it. Encode calls all three without null
        /// checks, so the default constructor must be followed by assignment or by Decode.
        /// </summary>
        public AsnUMReplicatorStartTransactionArgument_enuOperationmode enuOperationmode = null;

        // SEQUENCE attributes
        public Asn1Integer iSourceType = null;
        /// <summary>
        /// Required source computer name, encoded as a universal UTF8String.
        /// </summary>
        public Asn1UTF8String u8sSourceComputerName = null;
        // list of extension elements of type Asn1OpenExt
        public Asn1OpenExt extElem1 = null;

        /// <summary>
        /// Leaves all three root parts null, so they must be set before Encode is called.
        /// </summary>
        public AsnUMReplicatorStartTransactionArgument() :
            base()
        {
            this.SetKey(_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
        }
        /// <summary>
        /// The given wrappers are stored as passed, and there is no optional part to leave out.
        /// </summary>
        public AsnUMReplicatorStartTransactionArgument(
            AsnUMReplicatorStartTransactionArgument_enuOperationmode enuOperationmode_,
            Asn1Integer iSourceType_,
            Asn1UTF8String u8sSourceComputerName_) : 
            base()
        {
            enuOperationmode = enuOperationmode_;
            iSourceType = iSourceType_;
            u8sSourceComputerName = u8sSourceComputerName_;
            this.SetKey(_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
        }
        /// <summary>
        /// Builds the ASN.1 wrappers from plain values. The int goes to the enumerated type as is
        /// and should be fullsync (0) or incremental (1), and the Int64 becomes the INTEGER source
        /// type.
        /// </summary>
        public AsnUMReplicatorStartTransactionArgument(int enuOperationmode_, Int64 iSourceType_, string u8sSourceComputerName_) : 
            base()
        {
            enuOperationmode = new AsnUMReplicatorStartTransactionArgument_enuOperationmode(enuOperationmode_);
            iSourceType = new Asn1Integer(iSourceType_);
            u8sSourceComputerName = new Asn1UTF8String(u8sSourceComputerName_);
            this.SetKey(_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
        }

        /* initialize to default/starting state */
        public void Init() 
        {
            // Resetting matters because Decode reuses the object, and the extension list in
            // particular must not carry over from an earlier decode.
            enuOperationmode = null;
            iSourceType = null;
            u8sSourceComputerName = null;
            extElem1 = null;
        }


  
        /*
         * Decode method for type "SEQUENCE".  Decodes BER bytes from the
         * specified decode buffer and stores the result in this object.
         */
        public override void Decode
            (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            // The SEQUENCE tag is read only with explicit tagging. Otherwise the caller supplies
            // the length, which may be INDEFINITE_LEN.
            int len = explicitTagging ?
                MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

            /* initialize components to default states */
            Init();
            // Member reads are limited to len bytes, so Expired marks the end of the SEQUENCE
            // contents.
            Asn1BerDecodeContext context = 
                new Asn1BerDecodeContext(buffer, len);
            IntHolder lenHolder = new IntHolder();


            // decode enuOperationmode component
            if (context.MatchElemTag((short)0x00, (short)0, (int)Asn1Tag.ENUMERATED, 
                lenHolder, false)) {
                // The tag is universal and primitive (form 0) with the ENUMERATED number, and the
                // mode is decoded including that tag.
                enuOperationmode = new AsnUMReplicatorStartTransactionArgument_enuOperationmode();
                enuOperationmode.Decode(buffer, true, lenHolder.mValue);
            }
            else {
                // No part here is optional, so a first element that is not an ENUMERATED is
                // rejected at once.
                throw new Asn1MissingRequiredException(buffer);
            }

            // decode iSourceType component
            if (context.MatchElemTag((short)0x00, (short)0, (int)Asn1Tag.INTEGER, 
                lenHolder, false)) {
                iSourceType = new Asn1Integer();
                // The source type is read with its own INTEGER tag. The constructor shows that the
                // wrapper also takes 64-bit values.
                iSourceType.Decode(buffer, true, lenHolder.mValue);
            }
            else {
                throw new Asn1MissingRequiredException(buffer);
            }

            // decode u8sSourceComputerName component
            if (context.MatchElemTag((short)0x00, (short)0x00, (int)Asn1Tag.UTF8_STRING, 
                lenHolder, false)) {
                u8sSourceComputerName = new Asn1UTF8String();
                u8sSourceComputerName.Decode(buffer, true, lenHolder.mValue);
            }
            else {
                // A missing computer name is rejected just like the other two root parts.
                throw new Asn1MissingRequiredException(buffer);
            }


  
            /* decode extension elements */
            if (!context.Expired()) {

                /* check for out-of-order root elements */
                Asn1Tag tempTag = buffer.PeekTag();
                // The three root tags are checked again: any of them appearing after the root
                // parts, such as a second INTEGER, means the order was broken.
                if (tempTag.Equals((short)0x00, (short)0, (int)Asn1Tag.ENUMERATED) || 
                    tempTag.Equals((short)0x00, (short)0, (int)Asn1Tag.INTEGER) || 
                    tempTag.Equals((short)0x00, (short)0x00, (int)Asn1Tag.UTF8_STRING))
                    throw new Asn1SeqOrderException();

                // Every remaining element up to the end of the context is kept in one
                // open-extension list.
                extElem1 = new Asn1OpenExt();
                while (!context.Expired()) {
                    extElem1.DecodeComponent(buffer);
                }
            }
            else { /* otherwise, set list to empty */
                // With nothing left, the list stays null and no extension bytes are encoded.
                extElem1 = null;
            }

            // For an indefinite-length outer SEQUENCE, the closing end-of-contents octets are
            // consumed here.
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
                // Headers are written after their contents, so the buffer is built from the back.
                // Extensions are encoded first so they end up last.
                int tmp = extElem1.Encode(buffer, false);
                bytesEncoded += tmp;
            }

            // encode u8sSourceComputerName
            int enclen = u8sSourceComputerName.Encode(buffer, true);
            // Each root part carries its own tag, so each enclen already includes that header.
            bytesEncoded += enclen;

            // encode iSourceType
            enclen = iSourceType.Encode(buffer, true);
            bytesEncoded += enclen;

            // encode enuOperationmode
            enclen = enuOperationmode.Encode(buffer, true);
            // The mode is encoded last so that it appears first, matching the order Decode
            // expects.
            bytesEncoded += enclen;

            // Example: parts of 3, 3 and 8 bytes give 14. A one-byte SEQUENCE tag and a one-byte
            // short-form length raise the total to 16.
            if (explicitTagging) {
                bytesEncoded +=
                    buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, bytesEncoded);
            }

            // The count includes every header, so an enclosing type can use it as this value's
            // length.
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

            // print enuOperationmode
            if (enuOperationmode != null) {
                // Members are printed one level deeper, and null ones are skipped.
                enuOperationmode.Print(_out, "enuOperationmode", _level + 1);
            }

            // print iSourceType
            if (iSourceType != null) {
                iSourceType.Print(_out, "iSourceType", _level + 1);
            }

            // print u8sSourceComputerName
            if (u8sSourceComputerName != null) {
                u8sSourceComputerName.Print(_out, "u8sSourceComputerName", _level + 1);
            }

            // print extension elements (if any)
            if (extElem1 != null) {
                extElem1.Print(_out, "extElem1", _level+1);
            }
            
            Indent(_out, _level);
            // The closing brace returns to the caller's indent level.
            _out.WriteLine("}");
        } /* Print */
  

    } /* AsnUMReplicatorStartTransactionArgument */
} /* BradaZa */
