/*
 * Holds one record of a contact's call state and converts it to and from BER bytes through the
 * ASN.1 runtime. The fourteen leading fields are required and carry their own universal tags. Four
 * trailing fields are optional and carry context-specific tags, and any unknown elements after
 * them are kept as extension data. Decode clears the object with Init and reads fields strictly in
 * declaration order; Encode walks them in reverse because each element is written before its tag,
 * so the buffer fills from the end toward the front. Constructors only fill fields, so every
 * required field must be set before Encode.
 */
using Com.Garlabex.Asn1.Runtime;
using System;
using System.IO;

namespace BradaZa
{
    public class AsnContactCallInformationEx : Asn1Type
    {

        /// <summary>
        /// The fields from here through u8sCurrentNumberSC are required on the wire: Decode throws
        /// Asn1MissingRequiredException if any of them is absent, and Encode dereferences each one
        /// without a null check.
        /// </summary>
        public Asn1UTF8String u8sContactChangedId;
        public Asn1Integer iPresenceState;
        public Asn1UTF8String u8sConnectionID;
        public Asn1UTF8String u8sLinePhoneNumber;
        public Asn1UTF8String u8sCharging;
        public Asn1Integer iCallState;
        public Asn1Integer iDisconnectedReason;
        public Asn1Integer iFeatures;
        public Asn1Boolean bOutbound;
        public Asn1Boolean bInternal;
        public Asn1Boolean bPrivate;
        public Asn1Integer iCallRecordingState;
        public Asn1Boolean bConferenceCtlr;
        public Asn1UTF8String u8sCurrentNumberSC;
        /// <summary>
        /// The fields from here on are optional: null means the element was absent when decoding
        /// and is left out when encoding.
        /// </summary>
        public Asn1UTF8String pu8sRedirectingNumber;
        public AsnNetDatabaseContact pRemoteContact;
        public Asn1UTF8String u8sTrackerID;
        public Asn1Integer eJournalCallType;
        /// <summary>
        /// Holds unrecognised elements found after the last known field. Decode sets it only when
        /// such elements exist, and Encode writes them back at the end of the sequence.
        /// </summary>
        public Asn1OpenExt extElem1;

        /// <summary>
        /// Leaves every field null, so the object must be decoded into or have at least its
        /// required fields filled before Encode.
        /// </summary>
        public AsnContactCallInformationEx()
        {
            this.SetKey(_UC_Server_Access_Protocol_AsnContactCommonValues._rtkey);
        }

        /// <summary>
        /// Sets all eighteen declared fields from ready-made ASN.1 wrapper objects; extElem1 stays
        /// null.
        /// </summary>
        public AsnContactCallInformationEx(Asn1UTF8String u8sContactChangedId_, Asn1Integer iPresenceState_, Asn1UTF8String u8sConnectionID_, Asn1UTF8String u8sLinePhoneNumber_, Asn1UTF8String u8sCharging_, Asn1Integer iCallState_, Asn1Integer iDisconnectedReason_, Asn1Integer iFeatures_, Asn1Boolean bOutbound_, Asn1Boolean bInternal_, Asn1Boolean bPrivate_, Asn1Integer iCallRecordingState_, Asn1Boolean bConferenceCtlr_, Asn1UTF8String u8sCurrentNumberSC_, Asn1UTF8String pu8sRedirectingNumber_, AsnNetDatabaseContact pRemoteContact_, Asn1UTF8String u8sTrackerID_, Asn1Integer eJournalCallType_)
        {
            this.u8sContactChangedId = u8sContactChangedId_;
            this.iPresenceState = iPresenceState_;
            this.u8sConnectionID = u8sConnectionID_;
            this.u8sLinePhoneNumber = u8sLinePhoneNumber_;
            this.u8sCharging = u8sCharging_;
            this.iCallState = iCallState_;
            this.iDisconnectedReason = iDisconnectedReason_;
            this.iFeatures = iFeatures_;
            this.bOutbound = bOutbound_;
            this.bInternal = bInternal_;
            this.bPrivate = bPrivate_;
            this.iCallRecordingState = iCallRecordingState_;
            this.bConferenceCtlr = bConferenceCtlr_;
            this.u8sCurrentNumberSC = u8sCurrentNumberSC_;
            this.pu8sRedirectingNumber = pu8sRedirectingNumber_;
            this.pRemoteContact = pRemoteContact_;
            this.u8sTrackerID = u8sTrackerID_;
            this.eJournalCallType = eJournalCallType_;
            this.SetKey(_UC_Server_Access_Protocol_AsnContactCommonValues._rtkey);
        }

        /// <summary>
        /// Sets only the required fields and leaves the four optional ones null, so Encode omits
        /// them.
        /// </summary>
        public AsnContactCallInformationEx(Asn1UTF8String u8sContactChangedId_, Asn1Integer iPresenceState_, Asn1UTF8String u8sConnectionID_, Asn1UTF8String u8sLinePhoneNumber_, Asn1UTF8String u8sCharging_, Asn1Integer iCallState_, Asn1Integer iDisconnectedReason_, Asn1Integer iFeatures_, Asn1Boolean bOutbound_, Asn1Boolean bInternal_, Asn1Boolean bPrivate_, Asn1Integer iCallRecordingState_, Asn1Boolean bConferenceCtlr_, Asn1UTF8String u8sCurrentNumberSC_)
        {
            this.u8sContactChangedId = u8sContactChangedId_;
            this.iPresenceState = iPresenceState_;
            this.u8sConnectionID = u8sConnectionID_;
            this.u8sLinePhoneNumber = u8sLinePhoneNumber_;
            this.u8sCharging = u8sCharging_;
            this.iCallState = iCallState_;
            this.iDisconnectedReason = iDisconnectedReason_;
            this.iFeatures = iFeatures_;
            this.bOutbound = bOutbound_;
            this.bInternal = bInternal_;
            this.bPrivate = bPrivate_;
            this.iCallRecordingState = iCallRecordingState_;
            this.bConferenceCtlr = bConferenceCtlr_;
            this.u8sCurrentNumberSC = u8sCurrentNumberSC_;
            this.SetKey(_UC_Server_Access_Protocol_AsnContactCommonValues._rtkey);
        }

        /// <summary>
        /// Wraps plain .NET values in the runtime's ASN.1 types. pRemoteContact is stored as given
        /// because it is already an ASN.1 type.
        /// </summary>
        public AsnContactCallInformationEx(string u8sContactChangedId_, long iPresenceState_, string u8sConnectionID_, string u8sLinePhoneNumber_, string u8sCharging_, long iCallState_, long iDisconnectedReason_, long iFeatures_, bool bOutbound_, bool bInternal_, bool bPrivate_, long iCallRecordingState_, bool bConferenceCtlr_, string u8sCurrentNumberSC_, string pu8sRedirectingNumber_, AsnNetDatabaseContact pRemoteContact_, string u8sTrackerID_, long eJournalCallType_)
        {
            this.u8sContactChangedId = new Asn1UTF8String(u8sContactChangedId_);
            this.iPresenceState = new Asn1Integer(iPresenceState_);
            this.u8sConnectionID = new Asn1UTF8String(u8sConnectionID_);
            this.u8sLinePhoneNumber = new Asn1UTF8String(u8sLinePhoneNumber_);
            this.u8sCharging = new Asn1UTF8String(u8sCharging_);
            this.iCallState = new Asn1Integer(iCallState_);
            this.iDisconnectedReason = new Asn1Integer(iDisconnectedReason_);
            this.iFeatures = new Asn1Integer(iFeatures_);
            this.bOutbound = new Asn1Boolean(bOutbound_);
            this.bInternal = new Asn1Boolean(bInternal_);
            this.bPrivate = new Asn1Boolean(bPrivate_);
            this.iCallRecordingState = new Asn1Integer(iCallRecordingState_);
            this.bConferenceCtlr = new Asn1Boolean(bConferenceCtlr_);
            this.u8sCurrentNumberSC = new Asn1UTF8String(u8sCurrentNumberSC_);
            this.pu8sRedirectingNumber = new Asn1UTF8String(pu8sRedirectingNumber_);
            this.pRemoteContact = pRemoteContact_;
            this.u8sTrackerID = new Asn1UTF8String(u8sTrackerID_);
            this.eJournalCallType = new Asn1Integer(eJournalCallType_);
            this.SetKey(_UC_Server_Access_Protocol_AsnContactCommonValues._rtkey);
        }

        /// <summary>
        /// Wraps only the required values, so the optional fields stay null and are left out of the
        /// encoding.
        /// </summary>
        public AsnContactCallInformationEx(string u8sContactChangedId_, long iPresenceState_, string u8sConnectionID_, string u8sLinePhoneNumber_, string u8sCharging_, long iCallState_, long iDisconnectedReason_, long iFeatures_, bool bOutbound_, bool bInternal_, bool bPrivate_, long iCallRecordingState_, bool bConferenceCtlr_, string u8sCurrentNumberSC_)
        {
            this.u8sContactChangedId = new Asn1UTF8String(u8sContactChangedId_);
            this.iPresenceState = new Asn1Integer(iPresenceState_);
            this.u8sConnectionID = new Asn1UTF8String(u8sConnectionID_);
            this.u8sLinePhoneNumber = new Asn1UTF8String(u8sLinePhoneNumber_);
            this.u8sCharging = new Asn1UTF8String(u8sCharging_);
            this.iCallState = new Asn1Integer(iCallState_);
            this.iDisconnectedReason = new Asn1Integer(iDisconnectedReason_);
            this.iFeatures = new Asn1Integer(iFeatures_);
            this.bOutbound = new Asn1Boolean(bOutbound_);
            this.bInternal = new Asn1Boolean(bInternal_);
            this.bPrivate = new Asn1Boolean(bPrivate_);
            this.iCallRecordingState = new Asn1Integer(iCallRecordingState_);
            this.bConferenceCtlr = new Asn1Boolean(bConferenceCtlr_);
            this.u8sCurrentNumberSC = new Asn1UTF8String(u8sCurrentNumberSC_);
            this.SetKey(_UC_Server_Access_Protocol_AsnContactCommonValues._rtkey);
        }

        /// <summary>
        /// Resets every field, including extElem1, to null. Decode calls this first so that
        /// optional fields missing from new input do not keep values from an earlier decode into
        /// the same object.
        /// </summary>
        public void Init()
        {
            this.u8sContactChangedId = null;
            this.iPresenceState = null;
            this.u8sConnectionID = null;
            this.u8sLinePhoneNumber = null;
            this.u8sCharging = null;
            this.iCallState = null;
            this.iDisconnectedReason = null;
            this.iFeatures = null;
            this.bOutbound = null;
            this.bInternal = null;
            this.bPrivate = null;
            this.iCallRecordingState = null;
            this.bConferenceCtlr = null;
            this.u8sCurrentNumberSC = null;
            this.pu8sRedirectingNumber = null;
            this.pRemoteContact = null;
            this.u8sTrackerID = null;
            this.eJournalCallType = null;
            this.extElem1 = null;
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            // With explicit tagging the outer SEQUENCE tag is read here and its content length is
            // returned. Otherwise the caller has already consumed an implicit tag and passes that
            // tag's length in.
            int len = explicitTagging ? this.MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

            Init();
            // The context tracks where the sequence's content ends, so MatchElemTag and Expired
            // know when the fields run out.
            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, len);
            IntHolder lenHolder = new IntHolder();

            // Required fields are matched one at a time, in fixed order, by universal tag (class
            // 0: 12 is UTF8String, 2 is INTEGER, 1 is BOOLEAN). A mismatch, such as a BOOLEAN
            // arriving where a UTF8String is expected, ends decoding with
            // Asn1MissingRequiredException.
            if (context.MatchElemTag(0, 0, 12, lenHolder, false))
            {
                this.u8sContactChangedId = new Asn1UTF8String();
                this.u8sContactChangedId.Decode(buffer, true, lenHolder.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);

            // There is no fallback search: an INTEGER placed before u8sContactChangedId fails the
            // previous check rather than being picked up here.
            if (context.MatchElemTag(0, 0, 2, lenHolder, false))
            {
                this.iPresenceState = new Asn1Integer();
                this.iPresenceState.Decode(buffer, true, lenHolder.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);

            if (context.MatchElemTag(0, 0, 12, lenHolder, false))
            {
                this.u8sConnectionID = new Asn1UTF8String();
                this.u8sConnectionID.Decode(buffer, true, lenHolder.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);

            if (context.MatchElemTag(0, 0, 12, lenHolder, false))
            {
                this.u8sLinePhoneNumber = new Asn1UTF8String();
                this.u8sLinePhoneNumber.Decode(buffer, true, lenHolder.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);

            if (context.MatchElemTag(0, 0, 12, lenHolder, false))
            {
                this.u8sCharging = new Asn1UTF8String();
                this.u8sCharging.Decode(buffer, true, lenHolder.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);

            if (context.MatchElemTag(0, 0, 2, lenHolder, false))
            {
                this.iCallState = new Asn1Integer();
                this.iCallState.Decode(buffer, true, lenHolder.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);

            if (context.MatchElemTag(0, 0, 2, lenHolder, false))
            {
                this.iDisconnectedReason = new Asn1Integer();
                this.iDisconnectedReason.Decode(buffer, true, lenHolder.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);

            if (context.MatchElemTag(0, 0, 2, lenHolder, false))
            {
                this.iFeatures = new Asn1Integer();
                this.iFeatures.Decode(buffer, true, lenHolder.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);

            // bOutbound, bInternal and bPrivate share the same tag, so only their position tells
            // them apart; two of them swapped on the wire are decoded into each other's fields
            // without error.
            if (context.MatchElemTag(0, 0, 1, lenHolder, false))
            {
                this.bOutbound = new Asn1Boolean();
                this.bOutbound.Decode(buffer, true, lenHolder.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);

            if (context.MatchElemTag(0, 0, 1, lenHolder, false))
            {
                this.bInternal = new Asn1Boolean();
                this.bInternal.Decode(buffer, true, lenHolder.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);

            if (context.MatchElemTag(0, 0, 1, lenHolder, false))
            {
                this.bPrivate = new Asn1Boolean();
                this.bPrivate.Decode(buffer, true, lenHolder.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);

            if (context.MatchElemTag(0, 0, 2, lenHolder, false))
            {
                this.iCallRecordingState = new Asn1Integer();
                this.iCallRecordingState.Decode(buffer, true, lenHolder.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);

            if (context.MatchElemTag(0, 0, 1, lenHolder, false))
            {
                this.bConferenceCtlr = new Asn1Boolean();
                this.bConferenceCtlr.Decode(buffer, true, lenHolder.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);

            if (context.MatchElemTag(0, 0, 12, lenHolder, false))
            {
                this.u8sCurrentNumberSC = new Asn1UTF8String();
                this.u8sCurrentNumberSC.Decode(buffer, true, lenHolder.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);

            // Optional fields carry context-specific tags (class 128) numbered 0 to 3, and a
            // missing one is simply skipped, leaving the null set by Init. The context tag takes
            // the place of the type's own tag, so the value is decoded with explicitTagging false
            // and the length from the matched tag.
            if (context.MatchElemTag(128, 0, 0, lenHolder, true))
            {
                this.pu8sRedirectingNumber = new Asn1UTF8String();
                this.pu8sRedirectingNumber.Decode(buffer, false, lenHolder.mValue);
            }

            // Tag [1] has the constructed bit (32) set because the contact is a structured value.
            // When the matched length is the -9999 marker, the contact's content is followed by an
            // end-of-contents tag that is consumed here, so the next match starts at the following
            // element.
            if (context.MatchElemTag(128, 32, 1, lenHolder, true))
            {
                this.pRemoteContact = new AsnNetDatabaseContact();
                this.pRemoteContact.Decode(buffer, false, lenHolder.mValue);
                if (lenHolder.mValue == -9999)
                {
                    this.MatchTag(buffer, Asn1Tag.EOC);
                }
            }

            if (context.MatchElemTag(128, 0, 2, lenHolder, true))
            {
                this.u8sTrackerID = new Asn1UTF8String();
                this.u8sTrackerID.Decode(buffer, false, lenHolder.mValue);
            }

            if (context.MatchElemTag(128, 0, 3, lenHolder, true))
            {
                this.eJournalCallType = new Asn1Integer();
                this.eJournalCallType.Decode(buffer, false, lenHolder.mValue);
            }

            // Content left after the last known field is either a known element out of place or
            // extension data.
            if (!context.Expired())
            {
                Asn1Tag tag = buffer.PeekTag();
                // A tag this type already defines means an element arrived out of order. For
                // example, a UTF8String (0,0,12) after eJournalCallType fails with
                // Asn1SeqOrderException instead of being absorbed as an extension.
                if (tag.Equals(0, 0, 12) || 
                    tag.Equals(0, 0, 2) ||
                    tag.Equals(0, 0, 1) ||
                    tag.Equals(128, 0, 0) ||
                    tag.Equals(128, 32, 1) ||
                    tag.Equals(128, 0, 2) ||
                    tag.Equals(128, 0, 3))
                {
                    throw new Asn1SeqOrderException();
                }
                else
                {
                    // Every remaining element up to the end of the sequence is collected as an
                    // open extension.
                    this.extElem1 = new Asn1OpenExt();
                    while (!context.Expired())
                    {
                        extElem1.DecodeComponent(buffer);
                    }
                }

            }
            else
                this.extElem1 = null;
                
            // A sequence read with explicit tagging and the -9999 length marker ends with an
            // end-of-contents tag. That tag must be consumed so that the caller's buffer position
            // lands past this value.
            if (explicitTagging && len == -9999)
            {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        /// <summary>
        /// Returns the number of bytes written. Each content is encoded before its tag and length,
        /// so fields are visited in reverse declaration order, and u8sContactChangedId, written
        /// last, comes first in the output.
        /// </summary>
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int totalLen = 0, seqLen;

            // Extensions come last on the wire, so they are written first.
            if (this.extElem1 != null)
            {
                seqLen = this.extElem1.Encode(buffer, false);
                totalLen += seqLen;
            }

            // Optional values are encoded without their own tag (false) and then prefixed with
            // their context tag, using seqLen, the content length just written; totalLen counts
            // both. For example, a 3-byte tracker ID adds 3 content bytes plus one tag byte and
            // one short-form length byte, 5 bytes in all.
            if (this.eJournalCallType != null)
            {
                seqLen = this.eJournalCallType.Encode(buffer, false);
                totalLen += seqLen;
                totalLen += buffer.EncodeTagAndLength(128, 0, 3, seqLen);
            }

            if (this.u8sTrackerID != null)
            {
                seqLen = this.u8sTrackerID.Encode(buffer, false);
                totalLen += seqLen;
                totalLen += buffer.EncodeTagAndLength(128, 0, 2, seqLen);
            }

            if (this.pRemoteContact != null)
            {
                // The contact's context tag is written with the constructed bit (32), matching the
                // tag Decode expects for it.
                seqLen = this.pRemoteContact.Encode(buffer, false);
                totalLen += seqLen;
                totalLen += buffer.EncodeTagAndLength(128, 32, 1, seqLen);
            }


            if (this.pu8sRedirectingNumber != null)
            {
                seqLen = this.pu8sRedirectingNumber.Encode(buffer, false);
                totalLen += seqLen;
                totalLen += buffer.EncodeTagAndLength(128, 0, 0, seqLen);
            }

            // Required fields are written with their universal tags included (true), so seqLen
            // already covers tag, length and content. A null required field makes this step throw
            // a NullReferenceException.
            seqLen = this.u8sCurrentNumberSC.Encode(buffer, true);
            totalLen += seqLen;

            seqLen = this.bConferenceCtlr.Encode(buffer, true);
            totalLen += seqLen;

            seqLen = this.iCallRecordingState.Encode(buffer, true);
            totalLen += seqLen;

            seqLen = this.bPrivate.Encode(buffer, true);
            totalLen += seqLen;

            seqLen = this.bInternal.Encode(buffer, true);
            totalLen += seqLen;

            seqLen = this.bOutbound.Encode(buffer, true);
            totalLen += seqLen;

            seqLen = this.iFeatures.Encode(buffer, true);
            totalLen += seqLen;

            seqLen = this.iDisconnectedReason.Encode(buffer, true);
            totalLen += seqLen;

            seqLen = this.iCallState.Encode(buffer, true);
            totalLen += seqLen;

            seqLen = this.u8sCharging.Encode(buffer, true);
            totalLen += seqLen;

            seqLen = this.u8sLinePhoneNumber.Encode(buffer, true);
            totalLen += seqLen;

            seqLen = this.u8sConnectionID.Encode(buffer, true);
            totalLen += seqLen;

            seqLen = this.iPresenceState.Encode(buffer, true);
            totalLen += seqLen;

            seqLen = this.u8sContactChangedId.Encode(buffer, true);
            totalLen += seqLen;
        
            // The SEQUENCE tag and overall length are added only with explicit tagging. An
            // implicitly tagged caller wraps the content in its own tag instead, the way the
            // optional fields here are wrapped by their context tags.
            if (explicitTagging)
            {
                totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);
            }
            return totalLen;
        }

        /// <summary>
        /// Writes a readable tree: the name and an opening brace at _level, then each non-null
        /// field one level deeper in declaration order, then a closing brace. Absent optional
        /// fields are left out.
        /// </summary>
        public override void Print(TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");

            if (this.u8sContactChangedId != null)
                this.u8sContactChangedId.Print(_out, "u8sContactChangedId", _level + 1);
            if (this.iPresenceState != null)
                this.iPresenceState.Print(_out, "iPresenceState", _level + 1);
            if (this.u8sConnectionID != null)
                this.u8sConnectionID.Print(_out, "u8sConnectionID", _level + 1);
            if (this.u8sLinePhoneNumber != null)
                this.u8sLinePhoneNumber.Print(_out, "u8sLinePhoneNumber", _level + 1);
            if (this.u8sCharging != null)
                this.u8sCharging.Print(_out, "u8sCharging", _level + 1);
            if (this.iCallState != null)
                this.iCallState.Print(_out, "iCallState", _level + 1);
            if (this.iDisconnectedReason != null)
                this.iDisconnectedReason.Print(_out, "iDisconnectedReason", _level + 1);
            if (this.iFeatures != null)
                this.iFeatures.Print(_out, "iFeatures", _level + 1);
            if (this.bOutbound != null)
                this.bOutbound.Print(_out, "bOutbound", _level + 1);
            if (this.bInternal != null)
                this.bInternal.Print(_out, "bInternal", _level + 1);
            if (this.bPrivate != null)
                this.bPrivate.Print(_out, "bPrivate", _level + 1);
            if (this.iCallRecordingState != null)
                this.iCallRecordingState.Print(_out, "iCallRecordingState", _level + 1);
            if (this.bConferenceCtlr != null)
                this.bConferenceCtlr.Print(_out, "bConferenceCtlr", _level + 1);
            if (this.u8sCurrentNumberSC != null)
                this.u8sCurrentNumberSC.Print(_out, "u8sCurrentNumberSC", _level + 1);
            if (this.pu8sRedirectingNumber != null)
                this.pu8sRedirectingNumber.Print(_out, "pu8sRedirectingNumber", _level + 1);
            if (this.pRemoteContact != null)
                this.pRemoteContact.Print(_out, "pRemoteContact", _level + 1);
            if (this.u8sTrackerID != null)
                this.u8sTrackerID.Print(_out, "u8sTrackerID", _level + 1);
            if (this.eJournalCallType != null)
                this.eJournalCallType.Print(_out, "eJournalCallType", _level + 1);
            if (this.extElem1 != null)
                this.extElem1.Print(_out, "extElem1", _level + 1);

            Indent(_out, _level); _out.WriteLine("}");
        }

    }

}
