/*
 * Reads and writes a BER SEQUENCE of three required components plus optional trailing extension
 * data. The components are, in order, the UTF-8 string u8sTransferID, the integer iDataOffset and
 * the octet string osChunkData. Decode resets the fields with Init, requires each component in
 * turn, and collects leftover sequence content into extElem1. Encode writes the extension and the
 * three components in reverse order before an optional SEQUENCE header, and Print dumps the fields
 * that are set.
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
    /// File: BradaZa/AsnSendBinaryChunkArgument.cs
    ///
    /// Command line: asnc UC-server-access-protocol.asn -type SendBinaryChunkArgument -codefile BradaZa/AsnSendBinaryChunkArgument.cs -typefile BradaZa/AsnSendBinaryChunkArgument.java -init reset -root -csharp
    /// </summary>

    public class AsnSendBinaryChunkArgument : Asn1Type
    {
        /* Constructors */

        public AsnSendBinaryChunkArgument() 
            : base() {
            base.SetKey(_UC_Server_Access_Protocol_BinaryTransferValues._rtkey);
        }

        public AsnSendBinaryChunkArgument (
            Asn1UTF8String u8sTransferID_, 
            Asn1Integer iDataOffset_, 
            Asn1OctetString osChunkData_)
            : base()
        {
            u8sTransferID = u8sTransferID_;
            iDataOffset = iDataOffset_;
            osChunkData = osChunkData_;
            base.SetKey (_UC_Server_Access_Protocol_BinaryTransferValues._rtkey);
        }
        /// <summary>
        /// Wraps plain values: the string in Asn1UTF8String, the long in Asn1Integer and the byte
        /// array in Asn1OctetString.
        /// </summary>
        public AsnSendBinaryChunkArgument (
            String u8sTransferID_, 
            long iDataOffset_, 
            byte[] osChunkData_)
            : base()
        {
            u8sTransferID = new Asn1UTF8String(u8sTransferID_);
            iDataOffset = new Asn1Integer(iDataOffset_);
            osChunkData = new Asn1OctetString(osChunkData_);
            base.SetKey (_UC_Server_Access_Protocol_BinaryTransferValues._rtkey);
        }

        /* Init methods */

        public void Init ()
        {
            u8sTransferID = null;
            iDataOffset = null;
            osChunkData = null;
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
            // The tags here are universal and primitive: 12 is UTF8String, 2 is INTEGER and 4 is
            // OCTET STRING. Since each component has a distinct tag, a component out of place
            // fails its match and raises a missing-required error.
            if (sctxt.MatchElemTag (0, 0, 12, lenH, false)) {
                u8sTransferID = new Asn1UTF8String ();
                u8sTransferID.Decode (buffer, true, lenH.mValue);
            }
            else
                throw new Asn1MissingRequiredException (buffer);

            if (sctxt.MatchElemTag (0, 0, 2, lenH, false)) {
                iDataOffset = new Asn1Integer ();
                iDataOffset.Decode (buffer, true, lenH.mValue);
            }
            else
                throw new Asn1MissingRequiredException (buffer);

            if (sctxt.MatchElemTag (0, 0, 4, lenH, false)) {
                osChunkData = new Asn1OctetString ();
                osChunkData.Decode (buffer, true, lenH.mValue);
            }
            else
                throw new Asn1MissingRequiredException (buffer);

            if (! sctxt.Expired ()) {
                peekTag = buffer.PeekTag ();
                // Only the three known tags are refused. Any other tag after osChunkData begins
                // extension content, which is read until the sequence length runs out.
                if (peekTag.Equals (0, 0, 12) || peekTag.Equals (0, 0, 2) ||
                    peekTag.Equals (0, 0, 4))
                    throw new Asn1SeqOrderException ();
                extElem1 = new Asn1OpenExt ();
                while (! sctxt.Expired ()) {
                    extElem1.DecodeComponent (buffer);
                }
            }
            else
                extElem1 = null;

            // For an explicit, indefinite-length sequence, the closing end-of-contents marker is
            // consumed here so the next read starts past this value.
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

            // osChunkData is written first and u8sTransferID last because the buffer fills from
            // its end, which puts the transfer ID first on the wire. All three fields must be
            // non-null here, or a NullReferenceException results.
            encodedLength = osChunkData.Encode (buffer, true);
            totalEncodedLength += encodedLength;
            encodedLength = iDataOffset.Encode (buffer, true);
            totalEncodedLength += encodedLength;
            encodedLength = u8sTransferID.Encode (buffer, true);
            totalEncodedLength += encodedLength;

            // If the type was implicitly tagged, or if the ASN.1
            // value is universal, adjust the encoded length only.
            if (explicitTagging) {
                // Example: with their own headers, a 5-byte transfer ID takes 7 bytes, an offset
                // of 100 takes 3 and 3 chunk bytes take 5, giving 15. The SEQUENCE header adds 2,
                // so 17 is returned.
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
            // Print skips null fields, so it also works on a value whose decode stopped part way.
            if (u8sTransferID != null) u8sTransferID.Print(_out, "u8sTransferID", _level+1);
            if (iDataOffset != null) iDataOffset.Print(_out, "iDataOffset", _level+1);
            if (osChunkData != null) osChunkData.Print(_out, "osChunkData", _level+1);
            if (extElem1 != null) extElem1.Print (_out, "extElem1", _level+1);
            base.Indent (_out, _level);
            _out.WriteLine("}");
        }

        /* Data Members */

        public Asn1UTF8String  u8sTransferID;
        public Asn1Integer     iDataOffset;
        public Asn1OctetString osChunkData;
        public Asn1OpenExt     extElem1;
    }
}
