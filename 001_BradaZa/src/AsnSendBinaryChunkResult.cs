/*
 * Reads and writes a BER SEQUENCE holding one required integer, iNewPosition, followed by any
 * unrecognised trailing components kept in extElem1. Decode clears both fields through Init,
 * requires the integer, then collects whatever remains in the sequence. Encode writes the
 * extension, then the integer, then the SEQUENCE header when tagged explicitly. Print shows the
 * set fields in an indented block.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
    /// <summary>
    /// ASN.1 COMPILER V8.4.0.0
    ///
    /// From ASN.1 module: UC-Server-Access-Protocol
    /// File: BradaZa/AsnSendBinaryChunkResult.cs
    ///
    /// Command line: asnc UC-server-access-protocol.asn -type SendBinaryChunkResult -codefile BradaZa/AsnSendBinaryChunkResult.cs -typefile BradaZa/AsnSendBinaryChunkResult.java -init reset -root -csharp
    /// </summary>

    public class AsnSendBinaryChunkResult : Asn1Type
    {
        /* Constructors */

        public AsnSendBinaryChunkResult() 
            : base() {
            base.SetKey(_UC_Server_Access_Protocol_BinaryTransferValues._rtkey);
        }

        public AsnSendBinaryChunkResult (
            Asn1Integer iNewPosition_)
            : base()
        {
            iNewPosition = iNewPosition_;
            base.SetKey (_UC_Server_Access_Protocol_BinaryTransferValues._rtkey);
        }
        /// <summary>
        /// Takes a plain long and wraps it in an Asn1Integer.
        /// </summary>
        public AsnSendBinaryChunkResult (long iNewPosition_)
            : base()
        {
            iNewPosition = new Asn1Integer(iNewPosition_);
            base.SetKey (_UC_Server_Access_Protocol_BinaryTransferValues._rtkey);
        }

        /* Init methods */

        public void Init ()
        {
            iNewPosition = null;
            extElem1 = null;
        }

        /* Decode methods */

        public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            int decodeLength;
            Asn1BerDecodeContext sctxt;
            IntHolder lenH = new IntHolder ();
            Asn1Tag peekTag;

            // Implicit or explicit tag?
            decodeLength = (explicitTagging) ? 
                MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;

            Init ();

            // Decode sequence open tag
            sctxt = new Asn1BerDecodeContext (buffer, decodeLength);
            // Tag class 0, form 0 and number 2 make up the BER universal INTEGER tag. If the first
            // element has another tag, the required integer is missing and an exception is thrown.
            if (sctxt.MatchElemTag (0, 0, 2, lenH, false)) {
                iNewPosition = new Asn1Integer ();
                iNewPosition.Decode (buffer, true, lenH.mValue);
            }
            else
                throw new Asn1MissingRequiredException (buffer);

            if (! sctxt.Expired ()) {
                peekTag = buffer.PeekTag ();
                // A second INTEGER after iNewPosition is rejected as an order error. Any other tag
                // starts the extension, which is read until the sequence length runs out.
                if (peekTag.Equals (0, 0, 2))
                    throw new Asn1SeqOrderException ();
                extElem1 = new Asn1OpenExt ();
                while (! sctxt.Expired ()) {
                    extElem1.DecodeComponent (buffer);
                }
            }
            else
                extElem1 = null;

            // The end-of-contents marker exists only for an explicitly tagged indefinite-length
            // encoding, and it must be consumed to leave the buffer past this value.
            if (explicitTagging && decodeLength == Asn1Type.INDEFINITE_LENGTH)
                MatchTag (buffer, Asn1Tag.EOC);
        }

        /* Encode methods */

        public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int totalEncodedLength = 0, encodedLength;

            if (extElem1 != null) {
                encodedLength = extElem1.Encode (buffer, false);
                totalEncodedLength += encodedLength;
            }

            // iNewPosition must be set: a null value throws NullReferenceException here.
            encodedLength = iNewPosition.Encode (buffer, true);
            totalEncodedLength += encodedLength;

            // If the type was implicitly tagged, or if the ASN.1
            // value is universal, adjust the encoded length only.
            if (explicitTagging) {
                // Example: an integer of 300 takes two content bytes, so 4 bytes with its own
                // header. The SEQUENCE header adds 2 for a return of 6; with explicitTagging
                // false, 4 is returned.
                totalEncodedLength += buffer.EncodeTagAndLength
                    (Asn1Tag.SEQUENCE, totalEncodedLength);
            }

            return totalEncodedLength;
        }

        /* Print methods */

        public override void Print(TextWriter _out, string _varName, int _level)
        {
            base.Indent(_out, _level);
            _out.WriteLine(_varName + " {");
            if (iNewPosition != null) iNewPosition.Print(_out, "iNewPosition", _level+1);
            if (extElem1 != null) extElem1.Print (_out, "extElem1", _level+1);
            base.Indent (_out, _level);
            _out.WriteLine("}");
        }

        /* Data Members */

        public Asn1Integer  iNewPosition;
        public Asn1OpenExt  extElem1;
    }
}
