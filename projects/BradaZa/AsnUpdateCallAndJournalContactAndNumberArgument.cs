/*
 * Carries a connection identifier, a remote number string and a remote contact record as one BER
 * sequence, with room for unknown trailing elements. Decode reads the three components in a fixed
 * order, each of them required, then collects anything left into the open extension. Encode writes
 * them back in the opposite order and adds a SEQUENCE header when asked, and Print shows them as
 * an indented tree. The two string fields share a tag, so only their position tells them apart.
 */
using Com.Garlabex.Asn1.Runtime;

using System;
using System.IO;
using System.Runtime.InteropServices;

namespace BradaZa
{
    [ComVisible(false)]
    public class AsnUpdateCallAndJournalContactAndNumberArgument : Asn1Type
    {
        /// <summary>
        /// Both strings are required: Decode throws if either is missing, and Encode uses them
        /// without null checks.
        /// </summary>
        public Asn1UTF8String u8sConnectionID;
        public Asn1UTF8String u8sRemoteNumberSC;
        public AsnNetDatabaseContact remoteContact;
        public Asn1OpenExt extElem1;

        public AsnUpdateCallAndJournalContactAndNumberArgument()
        {
            SetKey(_UC_Server_Access_Protocol_JournalValues._rtkey);
        }
        public AsnUpdateCallAndJournalContactAndNumberArgument(Asn1UTF8String u8sConnectionID_, Asn1UTF8String u8sRemoteNumberSC_, AsnNetDatabaseContact remoteContact_)
        {
            u8sConnectionID = u8sConnectionID_;
            u8sRemoteNumberSC = u8sRemoteNumberSC_;
            remoteContact = remoteContact_;

            SetKey(_UC_Server_Access_Protocol_JournalValues._rtkey);
        }
        /// <summary>
        /// Wraps each text in a new Asn1UTF8String; the contact is stored as it is passed.
        /// </summary>
        public AsnUpdateCallAndJournalContactAndNumberArgument(String u8sConnectionID_, String u8sRemoteNumberSC_, AsnNetDatabaseContact remoteContact_)
        {
            u8sConnectionID = new Asn1UTF8String (u8sConnectionID_);
            u8sRemoteNumberSC = new Asn1UTF8String(u8sRemoteNumberSC_);
            remoteContact = remoteContact_;

            SetKey(_UC_Server_Access_Protocol_JournalValues._rtkey);
        }

        public void Init ()
        {
            // Cleared at the start of Decode so nothing from an earlier decode remains.
            u8sConnectionID = null;
            u8sRemoteNumberSC = null;
            remoteContact = null;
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

            // Both strings carry UTF8String tag 12, so the first match is taken as the connection
            // ID and the second as the number; which is which depends only on order.
            bool b = context.MatchElemTag ((short)0, 0, 12, l, false);
            if (b == true) {
                u8sConnectionID = new Asn1UTF8String ();
                u8sConnectionID.Decode (buffer, true, l.mValue);
            }
            else {
                throw new Asn1MissingRequiredException (buffer);
            }

            b = context.MatchElemTag ((short)0, 0, 12, l, false);
            if (b == true) {
                u8sRemoteNumberSC = new Asn1UTF8String ();
                u8sRemoteNumberSC.Decode (buffer, true, l.mValue);
            }
            else {
                throw new Asn1MissingRequiredException (buffer);
            }

            // The contact is a constructed SEQUENCE (number 16); if it is missing, decoding throws
            // just as it does for the strings.
            b = context.MatchElemTag ((short)0, 32, 16, l, false);
            if (b == true) {
                remoteContact = new AsnNetDatabaseContact ();
                remoteContact.Decode (buffer, true, l.mValue);
            }
            else {
                throw new Asn1MissingRequiredException (buffer);
            }
 
            if (!context.Expired ()) {
                Asn1Tag peekTag = buffer.PeekTag ();
                bool isComponent = false;
                // After all three are read, a tag equal to any root component means a repeated or
                // misplaced component, so decoding stops with Asn1SeqOrderException; any other tag
                // starts the extension.
                isComponent = isComponent || peekTag.Equals ((short)0, 0, 12);
                isComponent = isComponent || peekTag.Equals ((short)0, 32, 16);

                if (isComponent)
                    throw new Asn1SeqOrderException ();
 
                extElem1 = new Asn1OpenExt ();

                while (!context.Expired ()) extElem1.DecodeComponent (buffer);
            }
            else extElem1 = null;

 
            // A length of -9999 means the sequence ends with an end-of-contents marker, which must
            // be consumed before returning.
            if (explicitTagging && len == -9999)
                MatchTag(buffer, Asn1Tag.EOC);
        }

        public override int Encode (
            Asn1BerEncodeBuffer buffer,
            bool explicitTagging)
        { 
            int encodedLength = 0;

            // Written first because Encode fills in reverse: extension, then contact, number and
            // connection ID, and the header last.
            if (extElem1 != null) {
                int extElemLength = extElem1.Encode (buffer, false);
                encodedLength += extElemLength;
            }

            // A null required field throws NullReferenceException at its Encode call.
            int remoteContactLength = remoteContact.Encode (buffer, true);
            encodedLength += remoteContactLength;
 
            int u8sRemoteNumberSCLength = u8sRemoteNumberSC.Encode (buffer, true);
            encodedLength += u8sRemoteNumberSCLength;
 
            int u8sConnectionIDLength = u8sConnectionID.Encode (buffer, true);
            encodedLength += u8sConnectionIDLength;
 
            // Example: a contact of 20 bytes, a number of 8 and an ID of 6 give 34, and with a
            // 2-byte header the method returns 36.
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

            // Null fields are skipped, so printing a half-filled object does not fail.
            if (u8sConnectionID != null)
                u8sConnectionID.Print (_out, "u8sConnectionID", _level + 1);

            if (u8sRemoteNumberSC != null)
                u8sRemoteNumberSC.Print (_out, "u8sRemoteNumberSC", _level + 1);

            if (remoteContact != null)
                remoteContact.Print (_out, "remoteContact", _level + 1);

            if (extElem1 != null)
                extElem1.Print (_out, "extElem1", _level + 1);

 
            Indent (_out, _level);
            _out.WriteLine ("}");
        }
    }
}
