/*
 * Holds one contact's details as an ASN.1 SEQUENCE and converts it to and from BER. A required
 * UTF-8 contact id comes first, followed by fourteen optional members, each marked with a
 * context-specific tag numbered 0 to 13 in field order. Decode clears every field through Init and
 * then fills only the members whose tags appear. Encode writes the present members backwards from
 * tag 13 to the id, and Print writes them as an indented tree. Nested members are themselves
 * Asn1Type objects whose Decode, Encode and Print this class calls in turn.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
    public class AsnContactDetails : Asn1Type
    {
        /// <summary>
        /// Only u8sContactId is required. A null optional field is left out of Encode and Print,
        /// and Decode leaves a field null when its tag is absent. Integer members use primitive
        /// context tags (form 0), and all other optional members use constructed ones (form 32).
        /// </summary>
        public Asn1UTF8String u8sContactId;
        public Asn1Integer iPresenceState;
        public AsnNetDatabaseContact asnRemoteContact;
        public AsnUserPropertyBag asnUserPropertyBag;
        public Asn1Integer iContactFeatureSet;
        public Asn1Integer iStaticRights;
        public Asn1Integer iMonitorAccessRights;
        public AsnAbsentState asnAbsentState;
        public AsnCustomNote asnCustomNote;
        public SEQAppointmentList seqActualAppointments;
        public AsnAppointmentEntry asnNextAppointment;
        public AsnContactDetailsLines seqPhoneLines;
        public AsnContactDetailsCalls seqCalls;
        public AsnContactDetailsForwards seqLineForwards;
        public AsnOptionalParameters optionalParams;

        /// <summary>
        /// Leaves every field null, so a caller must set at least u8sContactId before Encode, which
        /// writes it without a null check.
        /// </summary>
        public AsnContactDetails ()
        {
            SetKey (_UC_Server_Access_Protocol_ContactDetailsV2Values._rtkey);
        }

        /// <summary>
        /// Stores the given objects as they are, nulls included, so a null optional argument
        /// becomes an absent member.
        /// </summary>
        public AsnContactDetails (Asn1UTF8String u8sContactId_, Asn1Integer iPresenceState_, AsnNetDatabaseContact asnRemoteContact_, AsnUserPropertyBag asnUserPropertyBag_, Asn1Integer iContactFeatureSet_, Asn1Integer iStaticRights_, Asn1Integer iMonitorAccessRights_, AsnAbsentState asnAbsentState_, AsnCustomNote asnCustomNote_, SEQAppointmentList seqActualAppointments_, AsnAppointmentEntry asnNextAppointment_, AsnContactDetailsLines seqPhoneLines_, AsnContactDetailsCalls seqCalls_, AsnContactDetailsForwards seqLineForwards_, AsnOptionalParameters optionalParams_)
        {
            u8sContactId = u8sContactId_;
            iPresenceState = iPresenceState_;
            asnRemoteContact = asnRemoteContact_;
            asnUserPropertyBag = asnUserPropertyBag_;
            iContactFeatureSet = iContactFeatureSet_;
            iStaticRights = iStaticRights_;
            iMonitorAccessRights = iMonitorAccessRights_;
            asnAbsentState = asnAbsentState_;
            asnCustomNote = asnCustomNote_;
            seqActualAppointments = seqActualAppointments_;
            asnNextAppointment = asnNextAppointment_;
            seqPhoneLines = seqPhoneLines_;
            seqCalls = seqCalls_;
            seqLineForwards = seqLineForwards_;
            optionalParams = optionalParams_;

            SetKey (_UC_Server_Access_Protocol_ContactDetailsV2Values._rtkey);
        }

        /// <summary>
        /// Sets only the required id; all optional members stay null and are omitted on encode.
        /// </summary>
        public AsnContactDetails (Asn1UTF8String u8sContactId_)
        {
            u8sContactId = u8sContactId_;

            SetKey (_UC_Server_Access_Protocol_ContactDetailsV2Values._rtkey);
        }

        /// <summary>
        /// Works like the full constructor but wraps the string and the four long values in new
        /// Asn1UTF8String and Asn1Integer objects, so those five members are always present. For
        /// example, iPresenceState_ = 2 becomes an Asn1Integer that Encode writes under context tag
        /// 0.
        /// </summary>
        public AsnContactDetails (String u8sContactId_, long iPresenceState_, AsnNetDatabaseContact asnRemoteContact_, AsnUserPropertyBag asnUserPropertyBag_, long iContactFeatureSet_, long iStaticRights_, long iMonitorAccessRights_, AsnAbsentState asnAbsentState_, AsnCustomNote asnCustomNote_, SEQAppointmentList seqActualAppointments_, AsnAppointmentEntry asnNextAppointment_, AsnContactDetailsLines seqPhoneLines_, AsnContactDetailsCalls seqCalls_, AsnContactDetailsForwards seqLineForwards_, AsnOptionalParameters optionalParams_)
        {
            u8sContactId = new Asn1UTF8String (u8sContactId_);
            iPresenceState = new Asn1Integer (iPresenceState_);
            asnRemoteContact = asnRemoteContact_;
            asnUserPropertyBag = asnUserPropertyBag_;
            iContactFeatureSet = new Asn1Integer (iContactFeatureSet_);
            iStaticRights = new Asn1Integer (iStaticRights_);
            iMonitorAccessRights = new Asn1Integer (iMonitorAccessRights_);
            asnAbsentState = asnAbsentState_;
            asnCustomNote = asnCustomNote_;
            seqActualAppointments = seqActualAppointments_;
            asnNextAppointment = asnNextAppointment_;
            seqPhoneLines = seqPhoneLines_;
            seqCalls = seqCalls_;
            seqLineForwards = seqLineForwards_;
            optionalParams = optionalParams_;

            SetKey (_UC_Server_Access_Protocol_ContactDetailsV2Values._rtkey);
        }

        /// <summary>
        /// Wraps the plain string as the required id and leaves the optional members null.
        /// </summary>
        public AsnContactDetails (String u8sContactId_)
        {
            u8sContactId = new Asn1UTF8String (u8sContactId_);

            SetKey (_UC_Server_Access_Protocol_ContactDetailsV2Values._rtkey);
        }

        /// <summary>
        /// Resets every member to null. Decode calls it first so that values from an earlier decode
        /// do not survive for members missing from the new input.
        /// </summary>
        public void Init ()
        {
            u8sContactId = null;
            iPresenceState = null;
            asnRemoteContact = null;
            asnUserPropertyBag = null;
            iContactFeatureSet = null;
            iStaticRights = null;
            iMonitorAccessRights = null;
            asnAbsentState = null;
            asnCustomNote = null;
            seqActualAppointments = null;
            asnNextAppointment = null;
            seqPhoneLines = null;
            seqCalls = null;
            seqLineForwards = null;
            optionalParams = null;
        }

        public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            // With explicit tagging, the outer SEQUENCE tag is matched here and its length is
            // used. Otherwise the tag is not read here, and the length comes from implicitLength.
            int seqTermLen = explicitTagging?MatchTag (buffer, Asn1Tag.SEQUENCE):implicitLength;
            Init ();
            Asn1BerDecodeContext refContext_;
            // The context is bounded by seqTermLen, and MatchElemTag uses it to test the next
            // element's tag against each expected member in turn.
            refContext_ = new Asn1BerDecodeContext (buffer, seqTermLen);

            // berSeqTagLen is reused for every member. Each successful match overwrites it with
            // that member's length, which is then handed to the member's Decode.
            IntHolder berSeqTagLen = new IntHolder ();

            // The id is matched as universal class 0, primitive form, tag 12 (UTF8String). If it
            // is missing, the whole decode fails with Asn1MissingRequiredException.
            if (refContext_.MatchElemTag (0, 0, 12, berSeqTagLen, false))
            {
                u8sContactId = new Asn1UTF8String ();
                u8sContactId.Decode (buffer, true, berSeqTagLen.mValue);
            }
            else
                throw new Asn1MissingRequiredException (buffer);

            // Optional members are checked once each, in tag order 0 to 13. Each is decoded only
            // if the next element carries its context tag. explicitTagging is false because the
            // context tag stands in for the member's own tag.
            if (refContext_.MatchElemTag (128, 0, 0, berSeqTagLen, true))
            {
                iPresenceState = new Asn1Integer ();
                iPresenceState.Decode (buffer, false, berSeqTagLen.mValue);
            }

            if (refContext_.MatchElemTag (128, 32, 1, berSeqTagLen, true))
            {
                asnRemoteContact = new AsnNetDatabaseContact ();
                asnRemoteContact.Decode (buffer, false, berSeqTagLen.mValue);
                // After a constructed member, a reported length of -9999 is followed by an
                // end-of-contents tag. That tag must be consumed before the next member's tag can
                // be matched; the primitive integer members get no such check.
                if (berSeqTagLen.mValue == -9999)
                    MatchTag (buffer, Asn1Tag.EOC);
            }

            if (refContext_.MatchElemTag (128, 32, 2, berSeqTagLen, true))
            {
                asnUserPropertyBag = new AsnUserPropertyBag ();
                asnUserPropertyBag.Decode (buffer, false, berSeqTagLen.mValue);
                if (berSeqTagLen.mValue == -9999)
                    MatchTag (buffer, Asn1Tag.EOC);
            }

            if (refContext_.MatchElemTag (128, 0, 3, berSeqTagLen, true))
            {
                iContactFeatureSet = new Asn1Integer ();
                iContactFeatureSet.Decode (buffer, false, berSeqTagLen.mValue);
            }

            if (refContext_.MatchElemTag (128, 0, 4, berSeqTagLen, true))
            {
                iStaticRights = new Asn1Integer ();
                iStaticRights.Decode (buffer, false, berSeqTagLen.mValue);
            }

            if (refContext_.MatchElemTag (128, 0, 5, berSeqTagLen, true))
            {
                iMonitorAccessRights = new Asn1Integer ();
                iMonitorAccessRights.Decode (buffer, false, berSeqTagLen.mValue);
            }

            if (refContext_.MatchElemTag (128, 32, 6, berSeqTagLen, true))
            {
                asnAbsentState = new AsnAbsentState ();
                asnAbsentState.Decode (buffer, false, berSeqTagLen.mValue);
                if (berSeqTagLen.mValue == -9999)
                    MatchTag (buffer, Asn1Tag.EOC);
            }

            if (refContext_.MatchElemTag (128, 32, 7, berSeqTagLen, true))
            {
                asnCustomNote = new AsnCustomNote ();
                asnCustomNote.Decode (buffer, false, berSeqTagLen.mValue);
                if (berSeqTagLen.mValue == -9999)
                    MatchTag (buffer, Asn1Tag.EOC);
            }

            if (refContext_.MatchElemTag (128, 32, 8, berSeqTagLen, true))
            {
                seqActualAppointments = new SEQAppointmentList ();
                seqActualAppointments.Decode (buffer, false, berSeqTagLen.mValue);
                if (berSeqTagLen.mValue == -9999)
                    MatchTag (buffer, Asn1Tag.EOC);
            }

            if (refContext_.MatchElemTag (128, 32, 9, berSeqTagLen, true))
            {
                asnNextAppointment = new AsnAppointmentEntry ();
                asnNextAppointment.Decode (buffer, false, berSeqTagLen.mValue);
                if (berSeqTagLen.mValue == -9999)
                    MatchTag (buffer, Asn1Tag.EOC);
            }

            if (refContext_.MatchElemTag (128, 32, 10, berSeqTagLen, true))
            {
                seqPhoneLines = new AsnContactDetailsLines ();
                seqPhoneLines.Decode (buffer, false, berSeqTagLen.mValue);
                if (berSeqTagLen.mValue == -9999)
                    MatchTag (buffer, Asn1Tag.EOC);
            }

            if (refContext_.MatchElemTag (128, 32, 11, berSeqTagLen, true))
            {
                seqCalls = new AsnContactDetailsCalls ();
                seqCalls.Decode (buffer, false, berSeqTagLen.mValue);
                if (berSeqTagLen.mValue == -9999)
                    MatchTag (buffer, Asn1Tag.EOC);
            }

            if (refContext_.MatchElemTag (128, 32, 12, berSeqTagLen, true))
            {
                seqLineForwards = new AsnContactDetailsForwards ();
                seqLineForwards.Decode (buffer, false, berSeqTagLen.mValue);
                if (berSeqTagLen.mValue == -9999)
                    MatchTag (buffer, Asn1Tag.EOC);
            }

            if (refContext_.MatchElemTag (128, 32, 13, berSeqTagLen, true))
            {
                optionalParams = new AsnOptionalParameters ();
                optionalParams.Decode (buffer, false, berSeqTagLen.mValue);
                if (berSeqTagLen.mValue == -9999)
                    MatchTag (buffer, Asn1Tag.EOC);
            }

            // Only an explicitly tagged sequence whose length was reported as -9999 has a closing
            // end-of-contents tag of its own to consume here. With implicit tagging, no
            // end-of-contents is consumed by this method.
            if (explicitTagging)
            {
                if (seqTermLen == -9999)
                    MatchTag (buffer, Asn1Tag.EOC);
            }
        }

        /// <summary>
        /// Returns the number of bytes written. Members are written from the last (tag 13) to the
        /// first, each body before its own tag and length. The buffer therefore fills from its end
        /// toward its start, and the bytes come out in the order Decode reads them.
        /// </summary>
        public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int totalSize = 0;
            int size;

            // Each present member adds its body size plus the size of the tag-and-length header
            // built from that body size. For example, a 10-byte body with a one-byte tag and a
            // one-byte length adds 12 to totalSize.
            if (optionalParams != null)
            {
                size = optionalParams.Encode (buffer, false);
                totalSize += size;
                totalSize += buffer.EncodeTagAndLength (128, 32, 13, size);
            }

            if (seqLineForwards != null)
            {
                size = seqLineForwards.Encode (buffer, false);
                totalSize += size;
                totalSize += buffer.EncodeTagAndLength (128, 32, 12, size);
            }

            if (seqCalls != null)
            {
                size = seqCalls.Encode (buffer, false);
                totalSize += size;
                totalSize += buffer.EncodeTagAndLength (128, 32, 11, size);
            }

            if (seqPhoneLines != null)
            {
                size = seqPhoneLines.Encode (buffer, false);
                totalSize += size;
                totalSize += buffer.EncodeTagAndLength (128, 32, 10, size);
            }

            if (asnNextAppointment != null)
            {
                size = asnNextAppointment.Encode (buffer, false);
                totalSize += size;
                totalSize += buffer.EncodeTagAndLength (128, 32, 9, size);
            }

            if (seqActualAppointments != null)
            {
                size = seqActualAppointments.Encode (buffer, false);
                totalSize += size;
                totalSize += buffer.EncodeTagAndLength (128, 32, 8, size);
            }

            if (asnCustomNote != null)
            {
                size = asnCustomNote.Encode (buffer, false);
                totalSize += size;
                totalSize += buffer.EncodeTagAndLength (128, 32, 7, size);
            }

            if (asnAbsentState != null)
            {
                size = asnAbsentState.Encode (buffer, false);
                totalSize += size;
                totalSize += buffer.EncodeTagAndLength (128, 32, 6, size);
            }

            // The integer members use form 0 (primitive), where the members above use 32
            // (constructed). Tag class, form and number must match what Decode expects, or the
            // member will not be matched when read back.
            if (iMonitorAccessRights != null)
            {
                size = iMonitorAccessRights.Encode (buffer, false);
                totalSize += size;
                totalSize += buffer.EncodeTagAndLength (128, 0, 5, size);
            }

            if (iStaticRights != null)
            {
                size = iStaticRights.Encode (buffer, false);
                totalSize += size;
                totalSize += buffer.EncodeTagAndLength (128, 0, 4, size);
            }

            if (iContactFeatureSet != null)
            {
                size = iContactFeatureSet.Encode (buffer, false);
                totalSize += size;
                totalSize += buffer.EncodeTagAndLength (128, 0, 3, size);
            }

            if (asnUserPropertyBag != null)
            {
                size = asnUserPropertyBag.Encode (buffer, false);
                totalSize += size;
                totalSize += buffer.EncodeTagAndLength (128, 32, 2, size);
            }

            if (asnRemoteContact != null)
            {
                size = asnRemoteContact.Encode (buffer, false);
                totalSize += size;
                totalSize += buffer.EncodeTagAndLength (128, 32, 1, size);
            }

            if (iPresenceState != null)
            {
                size = iPresenceState.Encode (buffer, false);
                totalSize += size;
                totalSize += buffer.EncodeTagAndLength (128, 0, 0, size);
            }

            // The required id is encoded unconditionally with explicitTagging true, so it carries
            // its own UTF8String tag rather than a context tag. A null id here throws a
            // NullReferenceException.
            size = u8sContactId.Encode (buffer, true);
            totalSize += size;

            // totalSize already covers every member, so the SEQUENCE header written last sits in
            // front of them with their summed length. The returned value includes that header.
            if (explicitTagging)
            {
                totalSize += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalSize);
            }

            return totalSize;
        }

        /// <summary>
        /// Writes the name and an opening brace at _level, each present member one level deeper
        /// under its field name, and the closing brace back at _level. Null members are skipped, so
        /// an object just cleared by Init prints only the braces.
        /// </summary>
        public override void Print (System.IO.TextWriter _out, string _varName, int _level)
        {
            Indent (_out, _level);
            _out.WriteLine (_varName + " {");

            if (u8sContactId != null)
                u8sContactId.Print (_out, "u8sContactId", _level + 1);
            if (iPresenceState != null)
                iPresenceState.Print (_out, "iPresenceState", _level + 1);
            if (asnRemoteContact != null)
                asnRemoteContact.Print (_out, "asnRemoteContact", _level + 1);
            if (asnUserPropertyBag != null)
                asnUserPropertyBag.Print (_out, "asnUserPropertyBag", _level + 1);
            if (iContactFeatureSet != null)
                iContactFeatureSet.Print (_out, "iContactFeatureSet", _level + 1);
            if (iStaticRights != null)
                iStaticRights.Print (_out, "iStaticRights", _level + 1);
            if (iMonitorAccessRights != null)
                iMonitorAccessRights.Print (_out, "iMonitorAccessRights", _level + 1);
            if (asnAbsentState != null)
                asnAbsentState.Print (_out, "asnAbsentState", _level + 1);
            if (asnCustomNote != null)
                asnCustomNote.Print (_out, "asnCustomNote", _level + 1);
            if (seqActualAppointments != null)
                seqActualAppointments.Print (_out, "seqActualAppointments", _level + 1);
            if (asnNextAppointment != null)
                asnNextAppointment.Print (_out, "asnNextAppointment", _level + 1);
            if (seqPhoneLines != null)
                seqPhoneLines.Print (_out, "seqPhoneLines", _level + 1);
            if (seqCalls != null)
                seqCalls.Print (_out, "seqCalls", _level + 1);
            if (seqLineForwards != null)
                seqLineForwards.Print (_out, "seqLineForwards", _level + 1);
            if (optionalParams != null)
                optionalParams.Print (_out, "optionalParams", _level + 1);

            Indent (_out, _level);
            _out.WriteLine ("}");
        }
    }
}
