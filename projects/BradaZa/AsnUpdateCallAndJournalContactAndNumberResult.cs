/*
 * Holds two required boolean outcomes plus any unknown trailing elements as one BER sequence.
 * Decode matches the SEQUENCE header, clears the fields, reads both booleans in a fixed order and
 * puts any remaining elements into the open extension. Encode writes the same parts from last to
 * first and wraps them in a header if asked, and Print lists them indented.
 */
using Com.Garlabex.Asn1.Runtime;

using System;
using System.IO;
using System.Runtime.InteropServices;

namespace BradaZa
{
    [ComVisible(false)]
    public class AsnUpdateCallAndJournalContactAndNumberResult : Asn1Type
    {
        /// <summary>
        /// Both booleans are required; they share one tag, so their position alone decides which
        /// field each one fills.
        /// </summary>
        public Asn1Boolean bResultCallInfoUpdate;
        public Asn1Boolean bResultJournalUpdate;
        public Asn1OpenExt extElem1;

        public AsnUpdateCallAndJournalContactAndNumberResult()
        {
            SetKey(_UC_Server_Access_Protocol_JournalValues._rtkey);
        }
        public AsnUpdateCallAndJournalContactAndNumberResult(Asn1Boolean bResultCallInfoUpdate_, Asn1Boolean bResultJournalUpdate_)
        {
            bResultCallInfoUpdate = bResultCallInfoUpdate_;
            bResultJournalUpdate = bResultJournalUpdate_;

            SetKey(_UC_Server_Access_Protocol_JournalValues._rtkey);
        }
        /// <summary>
        /// Wraps each plain bool in a new Asn1Boolean.
        /// </summary>
        public AsnUpdateCallAndJournalContactAndNumberResult(Boolean bResultCallInfoUpdate_, Boolean bResultJournalUpdate_)
        {
            bResultCallInfoUpdate = new Asn1Boolean (bResultCallInfoUpdate_);
            bResultJournalUpdate = new Asn1Boolean (bResultJournalUpdate_);

            SetKey(_UC_Server_Access_Protocol_JournalValues._rtkey);
        }

        public void Init ()
        {
            // Decode calls this first so a reused instance starts with every field null.
            bResultCallInfoUpdate = null;
            bResultJournalUpdate = null;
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

            // Universal, primitive, number 1 is the BOOLEAN tag; the first match goes to
            // bResultCallInfoUpdate, and the next match below goes to bResultJournalUpdate.
            bool b = context.MatchElemTag ((short)0, 0, 1, l, false);
            if (b == true) {
                bResultCallInfoUpdate = new Asn1Boolean ();
                bResultCallInfoUpdate.Decode (buffer, true, l.mValue);
            }
            else {
                throw new Asn1MissingRequiredException (buffer);
            }

            b = context.MatchElemTag ((short)0, 0, 1, l, false);
            if (b == true) {
                bResultJournalUpdate = new Asn1Boolean ();
                bResultJournalUpdate.Decode (buffer, true, l.mValue);
            }
            else {
                throw new Asn1MissingRequiredException (buffer);
            }
 
            if (!context.Expired ()) {
                Asn1Tag peekTag = buffer.PeekTag ();
                bool isComponent = false;
                // A third BOOLEAN would repeat a root component, so it raises
                // Asn1SeqOrderException rather than being kept as an extension.
                isComponent = isComponent || peekTag.Equals ((short)0, 0, 1);

                if (isComponent)
                    throw new Asn1SeqOrderException ();
 
                extElem1 = new Asn1OpenExt ();

                while (!context.Expired ()) extElem1.DecodeComponent (buffer);
            }
            else extElem1 = null;

 
            // When the length is -9999 the content is closed by an end-of-contents marker, which
            // is consumed here.
            if (explicitTagging && len == -9999)
                MatchTag(buffer, Asn1Tag.EOC);
        }

        public override int Encode (
            Asn1BerEncodeBuffer buffer,
            bool explicitTagging)
        { 
            int encodedLength = 0;

            // The extension is written first because Encode works from the last wire element back
            // to the first.
            if (extElem1 != null) {
                int extElemLength = extElem1.Encode (buffer, false);
                encodedLength += extElemLength;
            }

            // The journal flag is encoded before the call-info flag, the reverse of Decode; a null
            // flag throws NullReferenceException.
            int bResultJournalUpdateLength = bResultJournalUpdate.Encode (buffer, true);
            encodedLength += bResultJournalUpdateLength;
 
            int bResultCallInfoUpdateLength = bResultCallInfoUpdate.Encode (buffer, true);
            encodedLength += bResultCallInfoUpdateLength;
 
            // Example: each boolean takes 3 bytes (tag, length, one content byte), giving 6, and a
            // 2-byte header makes the return value 8.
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
 
            // Each field prints only when it is set, one level deeper than the braces.
            if (bResultCallInfoUpdate != null)
                bResultCallInfoUpdate.Print (_out, "bResultCallInfoUpdate", _level + 1);

            if (bResultJournalUpdate != null)
                bResultJournalUpdate.Print (_out, "bResultJournalUpdate", _level + 1);

            if (extElem1 != null)
                extElem1.Print (_out, "extElem1", _level + 1);

 
            Indent (_out, _level);
            _out.WriteLine ("}");
        }
    }
}
