/*
 * Holds one call-information record as an ASN.1 SEQUENCE and converts it to and from BER, with
 * fourteen required components, four optional context-tagged ones, and any trailing extension
 * components kept unparsed in extElem1. Decode first clears every field with Init and then reads
 * the components in declaration order through one decode context, throwing when a required one is
 * absent. Encode writes them back from last to first so that the output follows the order Decode
 * reads. Print walks the same fields to write an indented text dump, and every constructor ends by
 * calling SetKey with the same shared key.
 */
namespace BradaZa
{
    using System;
    using Com.Garlabex.Asn1.Runtime;

    [System.Runtime.InteropServices.ComVisible(false)]
    public class AsnContactCallInformationEx : Asn1Type
    {

        /// <summary>
        /// The first fourteen fields, from here through u8sCurrentNumberSC, are required. Decode
        /// throws when any of them is missing, and Encode calls each one without a null check, so
        /// all must be set before encoding or a NullReferenceException results.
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
        /// These four fields are optional. Decode leaves them null when their context tags are
        /// absent, and Encode and Print skip them while they are null.
        /// </summary>
        public Asn1UTF8String pu8sRedirectingNumber;
        public AsnNetDatabaseContact pRemoteContact;
        public Asn1UTF8String u8sTrackerID;
        public Asn1Integer eJournalCallType;

        /// <summary>
        /// Receives, unparsed, any components that follow the known ones in a decoded value. Encode
        /// writes them back after all other fields and leaves them out when this is null.
        /// </summary>
        public Asn1OpenExt extElem1;

        /// <summary>
        /// Leaves every field null, so the instance must be filled by Decode or by assignment
        /// before Encode is called.
        /// </summary>
        public AsnContactCallInformationEx()
        {
            SetKey(_UC_Server_Access_Protocol_AsnContactCommonValues._rtkey);
        }


        /// <summary>
        /// Stores the given ASN.1 object references as they are for all fourteen required and four
        /// optional fields; extElem1 stays null.
        /// </summary>
        public AsnContactCallInformationEx(Asn1UTF8String u8sContactChangedId_,
                Asn1Integer iPresenceState_,
                Asn1UTF8String u8sConnectionID_,
                Asn1UTF8String u8sLinePhoneNumber_,
                Asn1UTF8String u8sCharging_,
                Asn1Integer iCallState_,
                Asn1Integer iDisconnectedReason_,
                Asn1Integer iFeatures_,
                Asn1Boolean bOutbound_,
                Asn1Boolean bInternal_,
                Asn1Boolean bPrivate_,
                Asn1Integer iCallRecordingState_,
                Asn1Boolean bConferenceCtlr_,
                Asn1UTF8String u8sCurrentNumberSC_,

                Asn1UTF8String pu8sRedirectingNumber_,
                AsnNetDatabaseContact pRemoteContact_,

                Asn1UTF8String u8sTrackerID_,

                Asn1Integer eJournalCallType_
            )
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

            SetKey(_UC_Server_Access_Protocol_AsnContactCommonValues._rtkey);
        }

        /// <summary>
        /// Sets only the required fields. The four optional ones and extElem1 stay null, so Encode
        /// omits them.
        /// </summary>
        public AsnContactCallInformationEx(Asn1UTF8String u8sContactChangedId_,
                Asn1Integer iPresenceState_,
                Asn1UTF8String u8sConnectionID_,
                Asn1UTF8String u8sLinePhoneNumber_,
                Asn1UTF8String u8sCharging_,
                Asn1Integer iCallState_,
                Asn1Integer iDisconnectedReason_,
                Asn1Integer iFeatures_,
                Asn1Boolean bOutbound_,
                Asn1Boolean bInternal_,
                Asn1Boolean bPrivate_,
                Asn1Integer iCallRecordingState_,
                Asn1Boolean bConferenceCtlr_,
                Asn1UTF8String u8sCurrentNumberSC_
            )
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



            SetKey(_UC_Server_Access_Protocol_AsnContactCommonValues._rtkey);
        }


        /// <summary>
        /// Wraps plain .NET values in new ASN.1 objects, except pRemoteContact, which is stored as
        /// passed.
        /// </summary>
        public AsnContactCallInformationEx(
            String u8sContactChangedId_,
            long iPresenceState_,
            String u8sConnectionID_,
            String u8sLinePhoneNumber_,
            String u8sCharging_,
            long iCallState_,
            long iDisconnectedReason_,
            long iFeatures_,
            bool bOutbound_,
            bool bInternal_,
            bool bPrivate_,
            long iCallRecordingState_,
            bool bConferenceCtlr_,
            String u8sCurrentNumberSC_,

            String pu8sRedirectingNumber_,
            AsnNetDatabaseContact pRemoteContact_,

            String u8sTrackerID_,

            long eJournalCallType_


        )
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

            SetKey(_UC_Server_Access_Protocol_AsnContactCommonValues._rtkey);
        }

        /// <summary>
        /// Does the same wrapping as the longer string-based constructor, but the four optional
        /// fields and extElem1 stay null.
        /// </summary>
        public AsnContactCallInformationEx(
            String u8sContactChangedId_,
            long iPresenceState_,
            String u8sConnectionID_,
            String u8sLinePhoneNumber_,
            String u8sCharging_,
            long iCallState_,
            long iDisconnectedReason_,
            long iFeatures_,
            bool bOutbound_,
            bool bInternal_,
            bool bPrivate_,
            long iCallRecordingState_,
            bool bConferenceCtlr_,
            String u8sCurrentNumberSC_



        )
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


            SetKey(_UC_Server_Access_Protocol_AsnContactCommonValues._rtkey);
        }




        /// <summary>
        /// Resets every field, optional ones and extElem1 included, to null. Decode calls this
        /// first so that a reused instance keeps no optional component or extension from an earlier
        /// value.
        /// </summary>
        public void Init()
        {
            u8sContactChangedId = null;
            iPresenceState = null;
            u8sConnectionID = null;
            u8sLinePhoneNumber = null;
            u8sCharging = null;
            iCallState = null;
            iDisconnectedReason = null;
            iFeatures = null;
            bOutbound = null;
            bInternal = null;
            bPrivate = null;
            iCallRecordingState = null;
            bConferenceCtlr = null;
            u8sCurrentNumberSC = null;
            pu8sRedirectingNumber = null;
            pRemoteContact = null;
            u8sTrackerID = null;
            eJournalCallType = null;
            extElem1 = null;
        }


        public override void Decode(Asn1BerDecodeBuffer buffer,
                    Boolean explicitTagging, int implicitLength)
        {
            int bufInfo;
            // Shared by every MatchElemTag call below; each match overwrites mValue with the
            // length of the component just found.
            IntHolder lenHolder = new IntHolder();

            // With explicit tagging, the outer SEQUENCE tag is read here and its length becomes
            // the bound for the context. Otherwise the caller has already read the tag and passes
            // the length in.
            bufInfo = (explicitTagging) ?
                MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

            Init();
            // The context tracks how much of that length is left, and each MatchElemTag below
            // tests the next tag within it.
            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, bufInfo);


            // Tags (0, 0, 12), (0, 0, 2) and (0, 0, 1) are the universal tags for UTF8String,
            // INTEGER and BOOLEAN. Five required components share the UTF8String tag and several
            // share INTEGER or BOOLEAN, so only their position tells them apart. The wire order
            // must therefore match the field order exactly, and a tag that does not match at its
            // turn raises Asn1MissingRequiredException.
            if (context.MatchElemTag(0, 0, 12, lenHolder, false))
            {
                u8sContactChangedId = new Asn1UTF8String();
                u8sContactChangedId.Decode(buffer, true, lenHolder.mValue);

            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }
            if (context.MatchElemTag(0, 0, 2, lenHolder, false))
            {
                iPresenceState = new Asn1Integer();
                iPresenceState.Decode(buffer, true, lenHolder.mValue);

            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }
            if (context.MatchElemTag(0, 0, 12, lenHolder, false))
            {
                u8sConnectionID = new Asn1UTF8String();
                u8sConnectionID.Decode(buffer, true, lenHolder.mValue);

            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }
            if (context.MatchElemTag(0, 0, 12, lenHolder, false))
            {
                u8sLinePhoneNumber = new Asn1UTF8String();
                u8sLinePhoneNumber.Decode(buffer, true, lenHolder.mValue);

            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }
            if (context.MatchElemTag(0, 0, 12, lenHolder, false))
            {
                u8sCharging = new Asn1UTF8String();
                u8sCharging.Decode(buffer, true, lenHolder.mValue);

            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }
            if (context.MatchElemTag(0, 0, 2, lenHolder, false))
            {
                iCallState = new Asn1Integer();
                iCallState.Decode(buffer, true, lenHolder.mValue);

            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }
            if (context.MatchElemTag(0, 0, 2, lenHolder, false))
            {
                iDisconnectedReason = new Asn1Integer();
                iDisconnectedReason.Decode(buffer, true, lenHolder.mValue);

            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }
            if (context.MatchElemTag(0, 0, 2, lenHolder, false))
            {
                iFeatures = new Asn1Integer();
                iFeatures.Decode(buffer, true, lenHolder.mValue);

            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }
            if (context.MatchElemTag(0, 0, 1, lenHolder, false))
            {
                bOutbound = new Asn1Boolean();
                bOutbound.Decode(buffer, true, lenHolder.mValue);

            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }
            if (context.MatchElemTag(0, 0, 1, lenHolder, false))
            {
                bInternal = new Asn1Boolean();
                bInternal.Decode(buffer, true, lenHolder.mValue);

            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }
            if (context.MatchElemTag(0, 0, 1, lenHolder, false))
            {
                bPrivate = new Asn1Boolean();
                bPrivate.Decode(buffer, true, lenHolder.mValue);

            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }
            if (context.MatchElemTag(0, 0, 2, lenHolder, false))
            {
                iCallRecordingState = new Asn1Integer();
                iCallRecordingState.Decode(buffer, true, lenHolder.mValue);

            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }
            if (context.MatchElemTag(0, 0, 1, lenHolder, false))
            {
                bConferenceCtlr = new Asn1Boolean();
                bConferenceCtlr.Decode(buffer, true, lenHolder.mValue);

            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }
            if (context.MatchElemTag(0, 0, 12, lenHolder, false))
            {
                u8sCurrentNumberSC = new Asn1UTF8String();
                u8sCurrentNumberSC.Decode(buffer, true, lenHolder.mValue);

            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }
            // Optional components carry the context-specific tags [0] to [3] (class 0x80) in place
            // of their universal tags. They are decoded with explicitTagging false, using the
            // length from lenHolder, and an absent one leaves its field null after Init.
            if (context.MatchElemTag(0x80, 0, 0, lenHolder, true))
            {
                pu8sRedirectingNumber = new Asn1UTF8String();
                pu8sRedirectingNumber.Decode(buffer, false, lenHolder.mValue);

            }

            // Tag [1] is matched with the constructed flag 0x20, unlike [0], [2] and [3], which
            // are primitive.
            if (context.MatchElemTag(0x80, 0x20, 1, lenHolder, true))
            {
                pRemoteContact = new AsnNetDatabaseContact();
                pRemoteContact.Decode(buffer, false, lenHolder.mValue);

                // When the matched length is -9999, the contact is followed by an end-of-contents
                // tag. It is consumed here so that the next tag check sees the following
                // component.
                if (lenHolder.mValue == -9999)
                {
                    MatchTag(buffer, Asn1Tag.EOC);
                }

            }
            if (context.MatchElemTag(0x80, 0x00, 2, lenHolder, true))
            {
                u8sTrackerID = new Asn1UTF8String();
                u8sTrackerID.Decode(buffer, false, lenHolder.mValue);

            }

            if (context.MatchElemTag(0x80, 0x00, 3, lenHolder, true))
            {
                eJournalCallType = new Asn1Integer();
                    eJournalCallType.Decode(buffer, false, lenHolder.mValue);
            }

            // Any content left after the last known component is treated as extensions. If the
            // next tag is one that a known component uses, Asn1SeqOrderException is raised because
            // such an element is out of place at this point.
            if (!context.Expired())
            {
                Asn1Tag tmpTag = buffer.PeekTag();
                if (tmpTag.Equals(0, 0, 12) ||
                    tmpTag.Equals(0, 0, 2) ||
                    tmpTag.Equals(0, 0, 1) ||
                    tmpTag.Equals(0x80, 0, 0) ||
                    tmpTag.Equals(0x80, 0x20, 1) ||
                    tmpTag.Equals(0x80, 0x00, 2) ||
                    tmpTag.Equals(0x80, 0x00, 3) ||
                    false)
                {
                    throw new Asn1SeqOrderException();
                }
                // Only the first leftover tag is checked above. Each further component is stored
                // as it comes until the context length runs out.
                extElem1 = new Asn1OpenExt();
                while (!context.Expired())
                    extElem1.DecodeComponent(buffer);
            }
            else
                extElem1 = null;


            // A closing end-of-contents tag is consumed only on the explicit-tag path, and only
            // when the SEQUENCE length read at the start equals -9999.
            if (explicitTagging && bufInfo == -9999)
            {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }


        /// <summary>
        /// Returns the number of bytes written. Components go in from last to first, and each
        /// optional one is written as content first and then its tag and length, so the buffer must
        /// fill from the end toward the front for the output to follow the order Decode reads. For
        /// example, a u8sTrackerID of "AB" adds 2 content bytes plus a one-byte tag and a one-byte
        /// length, 4 in all.
        /// </summary>
        public override int Encode(Asn1BerEncodeBuffer buffer, Boolean explicitTagging)
        {
            int encLen = 0;

            // Extensions are written first so that they land after every known component in the
            // output.
            if (extElem1 != null)
            {
                int xinitialLength = extElem1.Encode(buffer, false);
                encLen += xinitialLength;
            }

            // Each optional component is encoded without its own tag, and its context tag and
            // length are then added around it. Tag (0x80, 0x00, 3) is the primitive context tag
            // [3], which mirrors the match in Decode.
            if (this.eJournalCallType != null)
            {
                int xinitialLength2 = this.eJournalCallType.Encode(buffer, false);
                encLen += xinitialLength2;
                encLen += buffer.EncodeTagAndLength(0x80, 0x00, 3, xinitialLength2);
            }



            if (this.u8sTrackerID != null)
            {
                int xinitialLength3 = this.u8sTrackerID.Encode(buffer, false);
                encLen += xinitialLength3;
                encLen += buffer.EncodeTagAndLength(0x80, 0x00, 2, xinitialLength3);
            }

            if (pRemoteContact != null)
            {
                int xinitialLength = pRemoteContact.Encode(buffer, false);
                encLen += xinitialLength;
                // The contact's tag sets the constructed flag 0x20, matching the tag Decode
                // expects for [1].
                encLen += buffer.EncodeTagAndLength(0x80, 0x20, 1, xinitialLength);
            }
            if (pu8sRedirectingNumber != null)
            {
                int xinitialLength = pu8sRedirectingNumber.Encode(buffer, false);
                encLen += xinitialLength;
                encLen += buffer.EncodeTagAndLength(0x80, 0, 0, xinitialLength);
            }

            // Required components are encoded with their own universal tags, in reverse
            // declaration order from u8sCurrentNumberSC back to u8sContactChangedId.
            int initialLength;
            initialLength = u8sCurrentNumberSC.Encode(buffer, true);
            encLen += initialLength;
            initialLength = bConferenceCtlr.Encode(buffer, true);
            encLen += initialLength;
            initialLength = iCallRecordingState.Encode(buffer, true);
            encLen += initialLength;
            initialLength = bPrivate.Encode(buffer, true);
            encLen += initialLength;
            initialLength = bInternal.Encode(buffer, true);
            encLen += initialLength;
            initialLength = bOutbound.Encode(buffer, true);
            encLen += initialLength;
            initialLength = iFeatures.Encode(buffer, true);
            encLen += initialLength;
            initialLength = iDisconnectedReason.Encode(buffer, true);
            encLen += initialLength;
            initialLength = iCallState.Encode(buffer, true);
            encLen += initialLength;
            initialLength = u8sCharging.Encode(buffer, true);
            encLen += initialLength;
            initialLength = u8sLinePhoneNumber.Encode(buffer, true);
            encLen += initialLength;
            initialLength = u8sConnectionID.Encode(buffer, true);
            encLen += initialLength;
            initialLength = iPresenceState.Encode(buffer, true);
            encLen += initialLength;
            initialLength = u8sContactChangedId.Encode(buffer, true);
            encLen += initialLength;

            // The SEQUENCE tag and length wrap the total only with explicit tagging. Otherwise the
            // caller supplies the outer tag and uses the returned length for it.
            if (explicitTagging)
            {
                encLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encLen);
            }
            return encLen;
        }


        /// <summary>
        /// Writes the name and an opening brace at _level, then each non-null field at _level + 1
        /// under its own name, then the closing brace. Null fields are left out, so a freshly
        /// decoded value without optional components prints only the required ones.
        /// </summary>
        public override void Print(System.IO.TextWriter _out, String _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");
            if (u8sContactChangedId != null)
            {
                u8sContactChangedId.Print(_out, "u8sContactChangedId", _level + 1);
            }
            if (iPresenceState != null)
            {
                iPresenceState.Print(_out, "iPresenceState", _level + 1);
            }
            if (u8sConnectionID != null)
            {
                u8sConnectionID.Print(_out, "u8sConnectionID", _level + 1);
            }
            if (u8sLinePhoneNumber != null)
            {
                u8sLinePhoneNumber.Print(_out, "u8sLinePhoneNumber", _level + 1);
            }
            if (u8sCharging != null)
            {
                u8sCharging.Print(_out, "u8sCharging", _level + 1);
            }
            if (iCallState != null)
            {
                iCallState.Print(_out, "iCallState", _level + 1);
            }
            if (iDisconnectedReason != null)
            {
                iDisconnectedReason.Print(_out, "iDisconnectedReason", _level + 1);
            }
            if (iFeatures != null)
            {
                iFeatures.Print(_out, "iFeatures", _level + 1);
            }
            if (bOutbound != null)
            {
                bOutbound.Print(_out, "bOutbound", _level + 1);
            }
            if (bInternal != null)
            {
                bInternal.Print(_out, "bInternal", _level + 1);
            }
            if (bPrivate != null)
            {
                bPrivate.Print(_out, "bPrivate", _level + 1);
            }
            if (iCallRecordingState != null)
            {
                iCallRecordingState.Print(_out, "iCallRecordingState", _level + 1);
            }
            if (bConferenceCtlr != null)
            {
                bConferenceCtlr.Print(_out, "bConferenceCtlr", _level + 1);
            }
            if (u8sCurrentNumberSC != null)
            {
                u8sCurrentNumberSC.Print(_out, "u8sCurrentNumberSC", _level + 1);
            }
            if (pu8sRedirectingNumber != null)
            {
                pu8sRedirectingNumber.Print(_out, "pu8sRedirectingNumber", _level + 1);
            }
            if (pRemoteContact != null)
            {
                pRemoteContact.Print(_out, "pRemoteContact", _level + 1);
            }
            if (u8sTrackerID != null)
            {
                u8sTrackerID.Print(_out, "u8sTrackerID", _level + 1);
            }
            if (eJournalCallType != null)
            {
                eJournalCallType.Print(_out, "eJournalCallType", _level + 1);
            }
            if (extElem1 != null)
            {
                extElem1.Print(_out, "extElem1", _level + 1);
            }
            Indent(_out, _level);
            _out.WriteLine("}");
        }


    }

}
