/*
 * Reads and writes a BER SEQUENCE whose single required component is the UTF-8 string
 * u8sContactID, with any further components kept in extElem1. Decode resets the fields through
 * Init, requires the string first, and gathers the rest of the sequence as extension data. Encode
 * writes that extension, then the string, then an optional SEQUENCE header. Print lists the fields
 * that are set inside braces, one indent level deeper.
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
    /// File: BradaZa/AsnRetriggerFederationConnectionArgument.cs
    ///
    /// Command line: asnc UC-server-access-protocol.asn -type RetriggerFederationConnectionArgument -codefile BradaZa/AsnRetriggerFederationConnectionArgument.cs -typefile BradaZa/AsnRetriggerFederationConnectionArgument.java -init reset -root -csharp
    /// </summary>

    public class AsnRetriggerFederationConnectionArgument : Asn1Type
    {
        /* Constructors */

        public AsnRetriggerFederationConnectionArgument() 
            : base() {
            base.SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
        }

        public AsnRetriggerFederationConnectionArgument (
            Asn1UTF8String u8sContactID_)
            : base()
        {
            u8sContactID = u8sContactID_;
            base.SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
        }
        /// <summary>
        /// Wraps a plain string in an Asn1UTF8String, so callers need not build the ASN.1 wrapper
        /// themselves.
        /// </summary>
        public AsnRetriggerFederationConnectionArgument (String u8sContactID_)
            : base()
        {
            u8sContactID = new Asn1UTF8String(u8sContactID_);
            base.SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
        }

        /* Init methods */

        public void Init ()
        {
            u8sContactID = null;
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
            // Universal class, primitive form and tag number 12 make up the BER UTF8String tag.
            // Any other first element is treated as the required string being absent.
            if (sctxt.MatchElemTag (0, 0, 12, lenH, false)) {
                u8sContactID = new Asn1UTF8String ();
                u8sContactID.Decode (buffer, true, lenH.mValue);
            }
            else
                throw new Asn1MissingRequiredException (buffer);

            // If the sequence has more bytes, a second UTF8String here would be a duplicate
            // contact ID, so it raises an order error; any other tag starts the extension.
            if (! sctxt.Expired ()) {
                peekTag = buffer.PeekTag ();
                if (peekTag.Equals (0, 0, 12))
                    throw new Asn1SeqOrderException ();
                extElem1 = new Asn1OpenExt ();
                // The loop runs until the decode context reports the sequence length used up, so
                // every trailing component, whatever its tag, lands in extElem1.
                while (! sctxt.Expired ()) {
                    extElem1.DecodeComponent (buffer);
                }
            }
            else
                extElem1 = null;

            if (explicitTagging && decodeLength == Asn1Type.INDEFINITE_LENGTH)
                MatchTag (buffer, Asn1Tag.EOC);
        }

        /* Encode methods */

        public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int totalEncodedLength = 0, encodedLength;

            // Components are written back to front, extension before contact ID, because the
            // buffer fills from its end, as the header written afterwards shows. The bytes then
            // read front to back in declaration order.
            if (extElem1 != null) {
                encodedLength = extElem1.Encode (buffer, false);
                totalEncodedLength += encodedLength;
            }

            // u8sContactID is required here: a null value throws NullReferenceException, though
            // Print tolerates it.
            encodedLength = u8sContactID.Encode (buffer, true);
            totalEncodedLength += encodedLength;

            // If the type was implicitly tagged, or if the ASN.1
            // value is universal, adjust the encoded length only.
            if (explicitTagging) {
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
            if (u8sContactID != null) u8sContactID.Print(_out, "u8sContactID", _level+1);
            if (extElem1 != null) extElem1.Print (_out, "extElem1", _level+1);
            base.Indent (_out, _level);
            _out.WriteLine("}");
        }

        /* Data Members */

        public Asn1UTF8String  u8sContactID;
        public Asn1OpenExt     extElem1;
    }
}
