/*
 * Holds a three-part message (contact identifier, integer presence state, call information) and
 * converts it to and from BER as an extensible SEQUENCE. Decode reads the three required
 * components in fixed order, then collects any trailing unknown elements into extElem1. Encode
 * writes them back last-to-first, extensions first and the outer SEQUENCE header last, as a buffer
 * filled from its end requires. Print writes a nested, indented text dump.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
    public class AsnContactCallInformationChangedArgument:Asn1Type
    {
        public AsnContactID contactID;
        public Asn1Integer iPresenceState;
        public AsnContactCallInformation callinfo;
        public Asn1OpenExt extElem1;

        public AsnContactCallInformationChangedArgument ()
        {
            // Every constructor sets this same runtime key before the object is used.
            this.SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
        }

        public AsnContactCallInformationChangedArgument (
            AsnContactID contactID_, 
            Asn1Integer iPresenceState_, 
            AsnContactCallInformation callinfo_
        )
        {
            contactID = contactID_;
            iPresenceState = iPresenceState_;
            callinfo = callinfo_;
            this.SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
        }

        public AsnContactCallInformationChangedArgument (
            string contactID_, 
            long iPresenceState_, 
            AsnContactCallInformation callinfo_
        )
        {
            contactID = new AsnContactID (contactID_);
            iPresenceState = new Asn1Integer (iPresenceState_);
            callinfo = callinfo_;
            this.SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
        }

        /// <summary>
        /// Clears all fields so that decoding into a reused object leaves no stale values, notably
        /// no leftover extension elements.
        /// </summary>
        public void Init ()
        {
            contactID = null;
            iPresenceState = null;
            callinfo = null;
            extElem1 = null;
        }


        public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            // With explicit tagging the outer SEQUENCE tag is matched here and its length used;
            // otherwise the caller has already consumed the tag and passes the length in.
            int tlvByteCount = (explicitTagging) ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;
            this.Init ();
            Asn1BerDecodeContext subContext = new Asn1BerDecodeContext (buffer, tlvByteCount);
            IntHolder lenHolder = new IntHolder ();
            // Tags are matched in declaration order: universal 12 for the contact ID, universal 2
            // for the integer, then constructed (32) universal 16 for the call information; any
            // absent one aborts with a missing-required error.
            if (subContext.MatchElemTag (0, 0, 12, lenHolder, false)) {
                contactID  = new AsnContactID ();
                contactID.Decode (buffer, true, lenHolder.mValue);
            }
            else
                throw new Asn1MissingRequiredException (buffer);
            if (subContext.MatchElemTag (0, 0, 2, lenHolder, false)) {
                iPresenceState  = new Asn1Integer ();
                iPresenceState.Decode (buffer, true, lenHolder.mValue);
            }
            else
                throw new Asn1MissingRequiredException (buffer);
            if (subContext.MatchElemTag (0, 32, 16, lenHolder, false)) {
                callinfo  = new AsnContactCallInformation ();
                callinfo.Decode (buffer, true, lenHolder.mValue);
            }
            else
                throw new Asn1MissingRequiredException (buffer);
            // Content left inside the SEQUENCE after the three required components is treated as
            // extension data.
            if (!subContext.Expired ()) {
                Asn1Tag tag;
                tag = buffer.PeekTag ();
                // A leftover element carrying a root component's tag means a component is repeated
                // or out of order rather than a genuine extension, so it is rejected.
                if (tag.Equals (0, 0, 12) ||
                    tag.Equals (0, 0, 2) ||
                    tag.Equals (0, 32, 16))
                    throw new Asn1SeqOrderException ();
                extElem1 = new Asn1OpenExt ();
                while (!subContext.Expired ())
                    extElem1.DecodeComponent (buffer);
            }
            else
                extElem1 = null;
            // When the length came back as -9999, the content ends with an end-of-contents marker
            // that must be consumed here to leave the buffer positioned after this value.
            if (explicitTagging && tlvByteCount == -9999) {
                MatchTag (buffer, Asn1Tag.EOC);
            }
        }

        public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int totalEncodedLen = 0, encodedLen;
            if (extElem1 != null) {
                    encodedLen = extElem1.Encode (buffer, false);
                    totalEncodedLen += encodedLen;
                }
            // callinfo, iPresenceState and contactID are dereferenced without checks, so all three
            // must be set before encoding.
            encodedLen = callinfo.Encode (buffer, true);
            totalEncodedLen += encodedLen;
            encodedLen = iPresenceState.Encode (buffer, true);
            totalEncodedLen += encodedLen;
            encodedLen = contactID.Encode (buffer, true);
            totalEncodedLen += encodedLen;
            // Components are encoded with their own tags, so only the outer header depends on
            // explicitTagging; the returned count includes that header.
            if (explicitTagging) {
                totalEncodedLen += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE,
                                                              totalEncodedLen);
            }
            return totalEncodedLen;
        }
        /// <summary>
        /// Null components are skipped, and children print one indent level deeper.
        /// </summary>
        public override void Print (TextWriter _out, string _varName, int _level)
        {
            Indent (_out, _level);
            _out.WriteLine (_varName + " {");
            if (contactID != null) contactID.Print(_out, "contactID", _level + 1);
            if (iPresenceState != null) iPresenceState.Print(_out, "iPresenceState", _level + 1);
            if (callinfo != null) callinfo.Print(_out, "callinfo", _level + 1);
            if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
            Indent (_out, _level);
            _out.WriteLine ("}");
        }
    }
}
