/*
 * Holds a sequence with one required list of UTF-8 contact strings plus any unknown trailing
 * elements, and converts it to and from BER. Decode reads the SEQUENCE header, resets the fields
 * through Init, takes the list, then gathers whatever follows into the open extension. Encode
 * writes the same parts back in reverse order, and Print dumps the fields as an indented tree.
 */
using Com.Garlabex.Asn1.Runtime;

using System;
using System.IO;
using System.Runtime.InteropServices;

namespace BradaZa
{
    [ComVisible(false)]
    public class AsnUnsubscribePresenceArgument : Asn1Type
    {
        /// <summary>
        /// Required: Decode throws if it is missing, and Encode calls it without a null check, so
        /// it must be set before encoding.
        /// </summary>
        public UTF8StringList seqContactIDs;
        /// <summary>
        /// Stays null unless decoded content follows the list; those trailing elements are kept
        /// here and written out again by Encode.
        /// </summary>
        public Asn1OpenExt extElem1;

        public AsnUnsubscribePresenceArgument()
        {
            SetKey(_UC_Server_Access_Protocol_PresenceV2Values._rtkey);
        }
        public AsnUnsubscribePresenceArgument(UTF8StringList seqContactIDs_)
        {
            seqContactIDs = seqContactIDs_;

            SetKey(_UC_Server_Access_Protocol_PresenceV2Values._rtkey);
        }

        public void Init ()
        {
            // Decode calls this first so a reused instance keeps nothing from an earlier decode.
            seqContactIDs = null;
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

            // Universal, constructed, number 16 is the SEQUENCE tag the list is encoded with; l
            // receives its length for the nested Decode.
            bool b = context.MatchElemTag ((short)0, 32, 16, l, false);
            if (b == true) {
                seqContactIDs = new UTF8StringList ();
                seqContactIDs.Decode (buffer, true, l.mValue);
            }
            else {
                throw new Asn1MissingRequiredException (buffer);
            }
 
            if (!context.Expired ()) {
                Asn1Tag peekTag = buffer.PeekTag ();
                bool isComponent = false;
                // A second SEQUENCE at this point would be a repeated root component, so it is
                // rejected as out of order rather than taken as an extension.
                isComponent = isComponent || peekTag.Equals ((short)0, 32, 16);

                if (isComponent)
                    throw new Asn1SeqOrderException ();
 
                extElem1 = new Asn1OpenExt ();

                while (!context.Expired ()) extElem1.DecodeComponent (buffer);
            }
            else extElem1 = null;

 
            // When the header gives -9999 the sequence is closed by an end-of-contents marker,
            // which must be consumed here so the next read starts after it.
            if (explicitTagging && len == -9999)
                MatchTag(buffer, Asn1Tag.EOC);
        }

        public override int Encode (
            Asn1BerEncodeBuffer buffer,
            bool explicitTagging)
        { 
            int encodedLength = 0;

            // Parts are written last to first, extension before the list and the header after
            // both, the reverse of what Decode reads.
            if (extElem1 != null) {
                int extElemLength = extElem1.Encode (buffer, false);
                encodedLength += extElemLength;
            }

            int seqContactIDsLength = seqContactIDs.Encode (buffer, true);
            encodedLength += seqContactIDsLength;
 
            // Example: a 10-byte list with a 2-byte header returns 12.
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

            if (seqContactIDs != null)
                seqContactIDs.Print (_out, "seqContactIDs", _level + 1);

            if (extElem1 != null)
                extElem1.Print (_out, "extElem1", _level + 1);

 
            Indent (_out, _level);
            _out.WriteLine ("}");
        }
    }
}
