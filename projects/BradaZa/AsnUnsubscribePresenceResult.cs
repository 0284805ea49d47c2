/*
 * Holds a result sequence made of one required integer plus any unknown trailing elements, and
 * converts it to and from BER. Decode matches the SEQUENCE header, clears the fields, reads the
 * integer, and then collects the remainder into the open extension. Encode writes the parts back
 * from last to first, and Print lists them indented by level.
 */
using Com.Garlabex.Asn1.Runtime;

using System;
using System.IO;
using System.Runtime.InteropServices;

namespace BradaZa
{
    [ComVisible(false)]
    public class AsnUnsubscribePresenceResult : Asn1Type
    {
        /// <summary>
        /// Required: a missing INTEGER makes Decode throw, and Encode uses it without a null check.
        /// </summary>
        public Asn1Integer iResult;
        public Asn1OpenExt extElem1;

        public AsnUnsubscribePresenceResult()
        {
            SetKey(_UC_Server_Access_Protocol_PresenceV2Values._rtkey);
        }
        public AsnUnsubscribePresenceResult(Asn1Integer iResult_)
        {
            iResult = iResult_;

            SetKey(_UC_Server_Access_Protocol_PresenceV2Values._rtkey);
        }
        /// <summary>
        /// Wraps the plain number in a new Asn1Integer so callers need not build one.
        /// </summary>
        public AsnUnsubscribePresenceResult(long iResult_)
        {
            iResult = new Asn1Integer (iResult_);

            SetKey(_UC_Server_Access_Protocol_PresenceV2Values._rtkey);
        }

        public void Init ()
        {
            // Run at the start of Decode so fields from a previous decode cannot survive.
            iResult = null;
            extElem1 = null;
        }

        public override void Decode (
            Asn1BerDecodeBuffer buffer,
            bool explicitTagging,
            int implicitLength)
        {
            int len =
                (explicitTagging) ? MatchTag (buffer, Asn1Tag.SEQUENCE) :
                    implicitLength;
            Init ();

            Asn1BerDecodeContext context =
                new Asn1BerDecodeContext (buffer, len);

            IntHolder l = new IntHolder ();

            // Universal, primitive, number 2 is the INTEGER tag; the matched length in l is handed
            // to the integer's Decode.
            bool b = context.MatchElemTag ((short)0, 0, 2, l, false);
            if (b == true) {
                iResult = new Asn1Integer ();
                iResult.Decode (buffer, true, l.mValue);
            }
            else {
                throw new Asn1MissingRequiredException (buffer);
            }
 
            if (!context.Expired ()) {
                Asn1Tag peekTag = buffer.PeekTag ();
                bool isComponent = false;
                // A second INTEGER after the first is a repeated root component, so it raises
                // Asn1SeqOrderException instead of going into the extension.
                isComponent = isComponent || peekTag.Equals ((short)0, 0, 2);

                if (isComponent)
                    throw new Asn1SeqOrderException ();
 
                extElem1 = new Asn1OpenExt ();

                while (!context.Expired ()) extElem1.DecodeComponent (buffer);
            }
            else extElem1 = null;

 
            // A length of -9999 means the content ends with an end-of-contents marker, which is
            // read off here to keep the buffer aligned.
            if (explicitTagging && len == -9999)
                MatchTag(buffer, Asn1Tag.EOC);
        }

        public override int Encode (
            Asn1BerEncodeBuffer buffer,
            bool explicitTagging)
        { 
            int encodedLength = 0;

            // The extension goes in first and the integer after it because Encode writes in the
            // reverse of wire order.
            if (extElem1 != null) {
                int extElemLength = extElem1.Encode (buffer, false);
                encodedLength += extElemLength;
            }

            // A null iResult throws NullReferenceException here, so it must be set through a
            // constructor or Decode.
            int iResultLength = iResult.Encode (buffer, true);
            encodedLength += iResultLength;
 
            // Example: a 3-byte integer plus a 2-byte header returns 5.
            if (explicitTagging)
                encodedLength +=
                    buffer.EncodeTagAndLength (
                                Asn1Tag.SEQUENCE, encodedLength);
            return encodedLength;
        }

        public override void Print (
            TextWriter _out,
            String _varName,
            int _level)
        {
            Indent (_out, _level);
            _out.WriteLine (_varName + " {");

            // Null fields are skipped, so a partly built object still prints.
            if (iResult != null)
                iResult.Print (_out, "iResult", _level + 1);

            if (extElem1 != null)
                extElem1.Print (_out, "extElem1", _level + 1);

 
            Indent (_out, _level);
            _out.WriteLine ("}");
        }
    }
}
