/*
 * Carries a connection identifier and a local contact record as one BER sequence, with room for
 * unknown trailing elements. Decode matches the SEQUENCE header, clears the fields, reads both
 * required components in order, then gathers what remains into the open extension. Encode writes
 * the parts back in reverse and adds the header when asked, and Print shows them as an indented
 * tree.
 */
using Com.Garlabex.Asn1.Runtime;

using System;
using System.IO;
using System.Runtime.InteropServices;

namespace BradaZa
{
    [ComVisible(false)]
    public class AsnUpdateCallLocalContactArgument : Asn1Type
    {
        /// <summary>
        /// Both fields are required: Decode throws if either is missing, and Encode uses them
        /// without null checks.
        /// </summary>
        public Asn1UTF8String u8sConnectionID;
        public AsnNetDatabaseContact localContact;
        public Asn1OpenExt extElem1;

        public AsnUpdateCallLocalContactArgument()
        {
            SetKey(_UC_Server_Access_Protocol_JournalValues._rtkey);
        }
        public AsnUpdateCallLocalContactArgument(Asn1UTF8String u8sConnectionID_, AsnNetDatabaseContact localContact_)
        {
            u8sConnectionID = u8sConnectionID_;
            localContact = localContact_;

            SetKey(_UC_Server_Access_Protocol_JournalValues._rtkey);
        }
        /// <summary>
        /// Wraps the text in a new Asn1UTF8String; the contact is kept as it is passed.
        /// </summary>
        public AsnUpdateCallLocalContactArgument(String u8sConnectionID_, AsnNetDatabaseContact localContact_)
        {
            u8sConnectionID = new Asn1UTF8String (u8sConnectionID_);
            localContact = localContact_;

            SetKey(_UC_Server_Access_Protocol_JournalValues._rtkey);
        }

        public void Init ()
        {
            // Run at the start of Decode so values from an earlier decode are not kept.
            u8sConnectionID = null;
            localContact = null;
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

            // UTF8String tag 12 must come first; if it is absent, decoding fails with
            // Asn1MissingRequiredException.
            bool b = context.MatchElemTag ((short)0, 0, 12, l, false);
            if (b == true) {
                u8sConnectionID = new Asn1UTF8String ();
                u8sConnectionID.Decode (buffer, true, l.mValue);
            }
            else {
                throw new Asn1MissingRequiredException (buffer);
            }

            // The contact is a constructed SEQUENCE (number 16) and must follow the ID directly.
            b = context.MatchElemTag ((short)0, 32, 16, l, false);
            if (b == true) {
                localContact = new AsnNetDatabaseContact ();
                localContact.Decode (buffer, true, l.mValue);
            }
            else {
                throw new Asn1MissingRequiredException (buffer);
            }
 
            if (!context.Expired ()) {
                Asn1Tag peekTag = buffer.PeekTag ();
                bool isComponent = false;
                // A leftover tag that equals either root component means a repeated or misplaced
                // part, so it is rejected; any other tag starts the extension.
                isComponent = isComponent || peekTag.Equals ((short)0, 0, 12);
                isComponent = isComponent || peekTag.Equals ((short)0, 32, 16);

                if (isComponent)
                    throw new Asn1SeqOrderException ();
 
                extElem1 = new Asn1OpenExt ();

                while (!context.Expired ()) extElem1.DecodeComponent (buffer);
            }
            else extElem1 = null;

 
            // A length of -9999 means an end-of-contents marker ends the sequence, and it is read
            // off here.
            if (explicitTagging && len == -9999)
                MatchTag(buffer, Asn1Tag.EOC);
        }

        public override int Encode (
            Asn1BerEncodeBuffer buffer,
            bool explicitTagging)
        { 
            int encodedLength = 0;

            // Encode fills in reverse: extension, then contact, then connection ID, and the header
            // last.
            if (extElem1 != null) {
                int extElemLength = extElem1.Encode (buffer, false);
                encodedLength += extElemLength;
            }

            // A null contact or ID throws NullReferenceException here.
            int localContactLength = localContact.Encode (buffer, true);
            encodedLength += localContactLength;
 
            int u8sConnectionIDLength = u8sConnectionID.Encode (buffer, true);
            encodedLength += u8sConnectionIDLength;
 
            // Example: a 25-byte contact and a 10-byte ID give 35, and with a 2-byte header the
            // method returns 37.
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
            if (u8sConnectionID != null)
                u8sConnectionID.Print (_out, "u8sConnectionID", _level + 1);

            if (localContact != null)
                localContact.Print (_out, "localContact", _level + 1);

            if (extElem1 != null)
                extElem1.Print (_out, "extElem1", _level + 1);

 
            Indent (_out, _level);
            _out.WriteLine ("}");
        }
    }
}
