/*
 * Carries a journal list, an integer of flags, an optional parameter sequence and any unknown
 * trailing elements as one BER sequence. Decode reads the list and flags, which are required, then
 * takes the parameters if a SEQUENCE follows, and collects the rest into the open extension.
 * Encode writes these back from last to first, skipping absent parameters, and Print lists
 * whatever is set. The list and the parameters share the SEQUENCE tag, so position alone tells
 * them apart.
 */
using Com.Garlabex.Asn1.Runtime;

using System;
using System.IO;
using System.Runtime.InteropServices;

namespace BradaZa
{
    [ComVisible(false)]
    public class AsnUpdateJournalArgument: Asn1Type
    {
        public AsnNetDatabaseJournalList journalList;
        public Asn1Integer iFlags;
        /// <summary>
        /// Optional: Decode leaves it null when absent, and Encode omits it when null.
        /// </summary>
        public AsnOptionalParameters optionalParams;
        public Asn1OpenExt extElem1;

        public AsnUpdateJournalArgument()
        {
            SetKey(_UC_Server_Access_Protocol_JournalValues._rtkey);
        }
        public AsnUpdateJournalArgument(AsnNetDatabaseJournalList journalList_, Asn1Integer iFlags_, AsnOptionalParameters optionalParams_)
        {
            journalList = journalList_;
            iFlags = iFlags_;
            optionalParams = optionalParams_;

            SetKey(_UC_Server_Access_Protocol_JournalValues._rtkey);
        }
        /// <summary>
        /// Leaves optionalParams null, so Encode writes only the list and the flags.
        /// </summary>
        public AsnUpdateJournalArgument(AsnNetDatabaseJournalList journalList_, Asn1Integer iFlags_)
        {
            journalList = journalList_;
            iFlags = iFlags_;
 
            SetKey(_UC_Server_Access_Protocol_JournalValues._rtkey);
        }
        /// <summary>
        /// Wraps the plain flag number in a new Asn1Integer; the list and parameters are stored as
        /// they are passed.
        /// </summary>
        public AsnUpdateJournalArgument(AsnNetDatabaseJournalList journalList_, long iFlags_, AsnOptionalParameters optionalParams_)
        {
            journalList = journalList_;
            iFlags = new Asn1Integer (iFlags_);
            optionalParams = optionalParams_;

            SetKey(_UC_Server_Access_Protocol_JournalValues._rtkey);
        }
        public AsnUpdateJournalArgument(AsnNetDatabaseJournalList journalList_, long iFlags_)
        {
            journalList = journalList_;
            iFlags = new Asn1Integer (iFlags_);
 
            SetKey(_UC_Server_Access_Protocol_JournalValues._rtkey);
        }

        public void Init ()
        {
            // Decode calls this first, so an optionalParams from an earlier decode cannot linger
            // when the new input lacks one.
            journalList = null;
            iFlags = null;
            optionalParams = null;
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

            // The journal list must come first as a constructed SEQUENCE (number 16), or decoding
            // throws.
            bool b = context.MatchElemTag ((short)0, 32, 16, l, false);
            if (b == true) {
                journalList = new AsnNetDatabaseJournalList ();
                journalList.Decode (buffer, true, l.mValue);
            }
            else {
                throw new Asn1MissingRequiredException (buffer);
            }

            // iFlags must follow as INTEGER (tag 2); if it is missing, decoding fails.
            b = context.MatchElemTag ((short)0, 0, 2, l, false);
            if (b == true) {
                iFlags = new Asn1Integer ();
                iFlags.Decode (buffer, true, l.mValue);
            }
            else {
                throw new Asn1MissingRequiredException (buffer);
            }

            // A SEQUENCE after the flags is taken as the parameters; with no else branch, its
            // absence is not an error.
            b = context.MatchElemTag ((short)0, 32, 16, l, false);
            if (b == true) {
                optionalParams = new AsnOptionalParameters ();
                optionalParams.Decode (buffer, true, l.mValue);
            }
 
            if (!context.Expired ()) {
                Asn1Tag peekTag = buffer.PeekTag ();
                bool isComponent = false;
                // Example: list, flags and parameters followed by another SEQUENCE or INTEGER
                // means a repeated root component, which raises Asn1SeqOrderException.
                isComponent = isComponent || peekTag.Equals ((short)0, 32, 16);
                isComponent = isComponent || peekTag.Equals ((short)0, 0, 2);

                if (isComponent)
                    throw new Asn1SeqOrderException ();
 
                extElem1 = new Asn1OpenExt ();

                while (!context.Expired ()) extElem1.DecodeComponent (buffer);
            }
            else extElem1 = null;

 
            // A length of -9999 means an end-of-contents marker closes the sequence, and it is
            // consumed here.
            if (explicitTagging && len == -9999)
                MatchTag(buffer, Asn1Tag.EOC);
        }

        public override int Encode (
            Asn1BerEncodeBuffer buffer,
            bool explicitTagging)
        { 
            int encodedLength = 0;

            // The extension is written first because Encode fills from the last wire element back
            // to the first.
            if (extElem1 != null) {
                int extElemLength = extElem1.Encode (buffer, false);
                encodedLength += extElemLength;
            }

            // The parameters go in only when present, between the extension and the flags, so
            // their wire position after iFlags is kept.
            if (optionalParams != null) {
                int optionalParamsLength = optionalParams.Encode (buffer, true);
                encodedLength += optionalParamsLength;
            }
            // The flags and list have no null checks, so a missing one throws
            // NullReferenceException.
            int iFlagsLength = iFlags.Encode (buffer, true);
            encodedLength += iFlagsLength;
 
            int journalListLength = journalList.Encode (buffer, true);
            encodedLength += journalListLength;
 
            // Example: a 30-byte list and 3-byte flags with no parameters give 33, and with a
            // 2-byte header the method returns 35.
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

            if (journalList != null)
                journalList.Print (_out, "journalList", _level + 1);

            if (iFlags != null)
                iFlags.Print (_out, "iFlags", _level + 1);

            // The parameters print only when set, so arguments built without them show just the
            // list and flags.
            if (optionalParams != null)
                optionalParams.Print (_out, "optionalParams", _level + 1);

            if (extElem1 != null)
                extElem1.Print (_out, "extElem1", _level + 1);

 
            Indent (_out, _level);
            _out.WriteLine ("}");
        }
    }
}
