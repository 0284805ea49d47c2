/*
 * Holds one notification-settings record as a BER-encoded ASN.1 SEQUENCE: e-mail and SMS options
 * for unanswered calls, two exclusion lists, a language number and a UTF-8 link prefix, plus any
 * trailing extension elements. Decode clears the object, then reads the twelve root components in
 * fixed order, each required, and collects whatever follows into extElem1. Encode writes the same
 * components last-to-first and then prepends the SEQUENCE header, so each Encode call places its
 * bytes in front of those already in the buffer. Print walks the fields in wire order for a
 * readable dump.
 */
using System;
using System.IO;
using BradaZa;
using Com.Garlabex.Asn1.Runtime;
//-----------------------------------------------------------------------------
// UC_Server_Access_Protocol_Management
//-----------------------------------------------------------------------------
namespace BradaZa
{
    public class AsnMgmtNotificationSettings : Asn1Type
    {
        /// <summary>
        /// Fields are declared in wire order; Decode expects them in exactly this order and Encode
        /// writes them in the reverse of it.
        /// </summary>
        public Asn1Integer iUnansweredCallEMailNotification;
        public Asn1Boolean bEMailNotificationUseCallerMailAddress;
        public Asn1Boolean bEMailNotificationSendEMailsClientSide;
        public Asn1Boolean bEMailNotificationAttacheVCard;
        public Asn1Boolean bEMailNotificationSendEMailsThirdPartyPickup;
        public Asn1Boolean bEMailNotificationUseTelephonyLinkPrefix;
        /// <summary>
        /// Encoded as a constructed SEQUENCE whose own Decode and Encode handle its contents; the
        /// SMS list at objSMSNotificationExclusions uses the same type and tag.
        /// </summary>
        public BradaZa.AsnMgmtNotificationSettingsExclusions emailNotificationExclusions;
        public Asn1Integer iUnansweredCallSMSNotification;
        public Asn1Boolean bSMSNotificationUseCallerNumberAsOriginator;
        public BradaZa.AsnMgmtNotificationSettingsExclusions objSMSNotificationExclusions;
        public Asn1Integer iLanguage;
        public Asn1UTF8String u8sUserDefinedTelephonyLinkPrefix;
        /// <summary>
        /// Collects every element found after the twelve root components; it stays null when there
        /// are none, and no constructor sets it.
        /// </summary>
        public Asn1OpenExt extElem1;



        /*    Constructors */

        public AsnMgmtNotificationSettings()
        {
            // Every constructor ends with this same SetKey call, so no way of building an instance
            // skips it.
            SetKey(BradaZa._UC_Server_Access_Protocol_ManagementValues._rtkey);
        }
        public AsnMgmtNotificationSettings(
            Asn1Integer iUnansweredCallEMailNotification_, 
            Asn1Boolean bEMailNotificationUseCallerMailAddress_, 
            Asn1Boolean bEMailNotificationSendEMailsClientSide_, 
            Asn1Boolean bEMailNotificationAttacheVCard_, 
            Asn1Boolean bEMailNotificationSendEMailsThirdPartyPickup_, 
            Asn1Boolean bEMailNotificationUseTelephonyLinkPrefix_, 
            BradaZa.AsnMgmtNotificationSettingsExclusions emailNotificationExclusions_, 
            Asn1Integer iUnansweredCallSMSNotification_, 
            Asn1Boolean bSMSNotificationUseCallerNumberAsOriginator_, 
            BradaZa.AsnMgmtNotificationSettingsExclusions objSMSNotificationExclusions_, 
            Asn1Integer iLanguage_, 
            Asn1UTF8String u8sUserDefinedTelephonyLinkPrefix_)
        {
            // References are stored as given, with no null checks; Encode later dereferences all
            // twelve, so a null argument only fails at encode time.
            iUnansweredCallEMailNotification = iUnansweredCallEMailNotification_;
            bEMailNotificationUseCallerMailAddress = bEMailNotificationUseCallerMailAddress_;
            bEMailNotificationSendEMailsClientSide = bEMailNotificationSendEMailsClientSide_;
            bEMailNotificationAttacheVCard = bEMailNotificationAttacheVCard_;
            bEMailNotificationSendEMailsThirdPartyPickup = bEMailNotificationSendEMailsThirdPartyPickup_;
            bEMailNotificationUseTelephonyLinkPrefix = bEMailNotificationUseTelephonyLinkPrefix_;
            emailNotificationExclusions = emailNotificationExclusions_;
            iUnansweredCallSMSNotification = iUnansweredCallSMSNotification_;
            bSMSNotificationUseCallerNumberAsOriginator = bSMSNotificationUseCallerNumberAsOriginator_;
            objSMSNotificationExclusions = objSMSNotificationExclusions_;
            iLanguage = iLanguage_;
            u8sUserDefinedTelephonyLinkPrefix = u8sUserDefinedTelephonyLinkPrefix_;

            SetKey(BradaZa._UC_Server_Access_Protocol_ManagementValues._rtkey);
        }
        public AsnMgmtNotificationSettings(
            long iUnansweredCallEMailNotification_,
            bool bEMailNotificationUseCallerMailAddress_,
            bool bEMailNotificationSendEMailsClientSide_,
            bool bEMailNotificationAttacheVCard_,
            bool bEMailNotificationSendEMailsThirdPartyPickup_,
            bool bEMailNotificationUseTelephonyLinkPrefix_,
            BradaZa.AsnMgmtNotificationSettingsExclusions emailNotificationExclusions_,
            long iUnansweredCallSMSNotification_,
            bool bSMSNotificationUseCallerNumberAsOriginator_,
            BradaZa.AsnMgmtNotificationSettingsExclusions objSMSNotificationExclusions_,
            long iLanguage_,
            string u8sUserDefinedTelephonyLinkPrefix_)
        {
            // Primitive values are wrapped in fresh ASN.1 objects, but both exclusion lists are
            // stored by reference, so later changes to those objects show up here.
            iUnansweredCallEMailNotification = new Asn1Integer(iUnansweredCallEMailNotification_);
            bEMailNotificationUseCallerMailAddress = new Asn1Boolean(bEMailNotificationUseCallerMailAddress_);
            bEMailNotificationSendEMailsClientSide = new Asn1Boolean(bEMailNotificationSendEMailsClientSide_);
            bEMailNotificationAttacheVCard = new Asn1Boolean(bEMailNotificationAttacheVCard_);
            bEMailNotificationSendEMailsThirdPartyPickup = new Asn1Boolean(bEMailNotificationSendEMailsThirdPartyPickup_);
            bEMailNotificationUseTelephonyLinkPrefix = new Asn1Boolean(bEMailNotificationUseTelephonyLinkPrefix_);
            emailNotificationExclusions = emailNotificationExclusions_;
            iUnansweredCallSMSNotification = new Asn1Integer(iUnansweredCallSMSNotification_);
            bSMSNotificationUseCallerNumberAsOriginator = new Asn1Boolean(bSMSNotificationUseCallerNumberAsOriginator_);
            objSMSNotificationExclusions = objSMSNotificationExclusions_;
            iLanguage = new Asn1Integer(iLanguage_);
            u8sUserDefinedTelephonyLinkPrefix = new Asn1UTF8String(u8sUserDefinedTelephonyLinkPrefix_);

            SetKey(BradaZa._UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public void Init()
        {
            // Decode calls this first, so values from an earlier decode never survive into a new
            // one; if decoding throws partway, components read so far stay set and the rest stay
            // null.
            iUnansweredCallEMailNotification = null;
            bEMailNotificationUseCallerMailAddress = null;
            bEMailNotificationSendEMailsClientSide = null;
            bEMailNotificationAttacheVCard = null;
            bEMailNotificationSendEMailsThirdPartyPickup = null;
            bEMailNotificationUseTelephonyLinkPrefix = null;
            emailNotificationExclusions = null;
            iUnansweredCallSMSNotification = null;
            bSMSNotificationUseCallerNumberAsOriginator = null;
            objSMSNotificationExclusions = null;
            iLanguage = null;
            u8sUserDefinedTelephonyLinkPrefix = null;
            extElem1 = null;
        }



        /*	Decode method */

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            // With explicit tagging the universal SEQUENCE tag is read here and its content length
            // returned, which may be Asn1Type.Indefinite; otherwise the caller has already read an
            // implicit tag and passes the content length in.
            int len = (
                (explicitTagging)
                ?MatchTag(buffer, Asn1Tag.SEQUENCE)
                :implicitLength);
            Init();

            // decode sequence

            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, len);
            // The context limits element matching to the len bytes of this SEQUENCE, and lenHolder
            // is reused to receive each matched element's length.
            IntHolder lenHolder = new IntHolder();

            // The three numbers are tag class, form and tag number: class 0 is universal, form 0
            // primitive, and number 2 is INTEGER; later checks use 1 for BOOLEAN, 12 for
            // UTF8String and form 32 with number 16 for a constructed SEQUENCE.
            if (context.MatchElemTag(0, 0, 2, lenHolder, false))
            {
                iUnansweredCallEMailNotification = new Asn1Integer();
                iUnansweredCallEMailNotification.Decode(buffer, true, lenHolder.mValue);
            }
            else throw new Asn1MissingRequiredException(buffer);

            // The five BOOLEANs that follow share one tag, so only their position tells them
            // apart. If the wire holds just four BOOLEANs before the exclusions SEQUENCE, the
            // fifth check at the UseTelephonyLinkPrefix step sees the SEQUENCE tag and throws
            // Asn1MissingRequiredException.
            if (context.MatchElemTag(0, 0, 1, lenHolder, false))
            {
                bEMailNotificationUseCallerMailAddress = new Asn1Boolean();
                bEMailNotificationUseCallerMailAddress.Decode(buffer, true, lenHolder.mValue);
            }
            else throw new Asn1MissingRequiredException(buffer);

            if (context.MatchElemTag(0, 0, 1, lenHolder, false))
            {
                bEMailNotificationSendEMailsClientSide = new Asn1Boolean();
                bEMailNotificationSendEMailsClientSide.Decode(buffer, true, lenHolder.mValue);
            }
            else throw new Asn1MissingRequiredException(buffer);

            if (context.MatchElemTag(0, 0, 1, lenHolder, false))
            {
                bEMailNotificationAttacheVCard = new Asn1Boolean();
                bEMailNotificationAttacheVCard.Decode(buffer, true, lenHolder.mValue);
            }
            else throw new Asn1MissingRequiredException(buffer);

            if (context.MatchElemTag(0, 0, 1, lenHolder, false))
            {
                bEMailNotificationSendEMailsThirdPartyPickup = new Asn1Boolean();
                bEMailNotificationSendEMailsThirdPartyPickup.Decode(buffer, true, lenHolder.mValue);
            }
            else throw new Asn1MissingRequiredException(buffer);

            if (context.MatchElemTag(0, 0, 1, lenHolder, false))
            {
                bEMailNotificationUseTelephonyLinkPrefix = new Asn1Boolean();
                bEMailNotificationUseTelephonyLinkPrefix.Decode(buffer, true, lenHolder.mValue);
            }
            else throw new Asn1MissingRequiredException(buffer);

            // A constructed universal SEQUENCE is expected here; its contents are parsed by the
            // exclusions type's own Decode.
            if (context.MatchElemTag(0, 32, 16, lenHolder, false))
            {
                emailNotificationExclusions = new BradaZa.AsnMgmtNotificationSettingsExclusions();
                emailNotificationExclusions.Decode(buffer, true, lenHolder.mValue);
            }
            else throw new Asn1MissingRequiredException(buffer);

            // Any element with an unexpected tag at this point ends the decode with
            // Asn1MissingRequiredException, because no root component is optional.
            if (context.MatchElemTag(0, 0, 2, lenHolder, false))
            {
                iUnansweredCallSMSNotification = new Asn1Integer();
                iUnansweredCallSMSNotification.Decode(buffer, true, lenHolder.mValue);
            }
            else throw new Asn1MissingRequiredException(buffer);

            if (context.MatchElemTag(0, 0, 1, lenHolder, false))
            {
                bSMSNotificationUseCallerNumberAsOriginator = new Asn1Boolean();
                bSMSNotificationUseCallerNumberAsOriginator.Decode(buffer, true, lenHolder.mValue);
            }
            else throw new Asn1MissingRequiredException(buffer);

            if (context.MatchElemTag(0, 32, 16, lenHolder, false))
            {
                objSMSNotificationExclusions = new BradaZa.AsnMgmtNotificationSettingsExclusions();
                objSMSNotificationExclusions.Decode(buffer, true, lenHolder.mValue);
            }
            else throw new Asn1MissingRequiredException(buffer);

            if (context.MatchElemTag(0, 0, 2, lenHolder, false))
            {
                iLanguage = new Asn1Integer();
                iLanguage.Decode(buffer, true, lenHolder.mValue);
            }
            else throw new Asn1MissingRequiredException(buffer);

            // This is the last root component; after it only extension elements may follow.
            if (context.MatchElemTag(0, 0, 12, lenHolder, false))
            {
                u8sUserDefinedTelephonyLinkPrefix = new Asn1UTF8String();
                u8sUserDefinedTelephonyLinkPrefix.Decode(buffer, true, lenHolder.mValue);
            }
            else throw new Asn1MissingRequiredException(buffer);

            // Bytes left inside the SEQUENCE after the twelve root components are treated as
            // extension additions.
            if (!context.Expired())
            {
                Asn1Tag nextTag = buffer.PeekTag();
                // A tag that matches a root component type here means a root element repeated or
                // out of place, so it is rejected instead of stored as an extension; for example,
                // a thirteenth BOOLEAN raises Asn1SeqOrderException.
                if ((nextTag.Equals(0, 0, 2) ||
                     nextTag.Equals(0, 0, 1) ||
                     nextTag.Equals(0, 32, 16) ||
                     nextTag.Equals(0, 0, 12)))
                {
                    throw new Asn1SeqOrderException();
                }

                // decode extensions
                extElem1 = new Asn1OpenExt();
                // Each remaining element is appended to extElem1 in turn until the SEQUENCE's
                // length is used up.
                while (!context.Expired())
                {
                    extElem1.DecodeComponent(buffer);
                }
            }
            else extElem1 = null;

            // An explicitly tagged SEQUENCE of indefinite length ends with an end-of-contents
            // marker, which must be consumed here; with implicit tagging the caller owns that
            // marker.
            if (explicitTagging && (len == Asn1Type.Indefinite))
            {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }


        /*  Encode methods  */

        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            // totalBytes sums every byte written for this SEQUENCE, including its header when one
            // is added.
            int totalBytes = 0, encodedLengthOfElement;

            // Extension elements go last on the wire, so they are written first; passing false
            // writes them without an extra tag of their own.
            if (extElem1 != null)
            {
                encodedLengthOfElement = extElem1.Encode(buffer, false);
                totalBytes += encodedLengthOfElement;
            }

            // From here every root component is dereferenced without a null check, so all twelve
            // must be set, as they are after a successful Decode or either full constructor but
            // not after the default constructor or Init.
            encodedLengthOfElement = u8sUserDefinedTelephonyLinkPrefix.Encode(buffer, true);
            totalBytes += encodedLengthOfElement;

            encodedLengthOfElement = iLanguage.Encode(buffer, true);
            totalBytes += encodedLengthOfElement;

            // Exclusion lists are encoded by their own type, which writes its own SEQUENCE tag and
            // length because explicit tagging is requested.
            encodedLengthOfElement = objSMSNotificationExclusions.Encode(buffer, true);
            totalBytes += encodedLengthOfElement;

            encodedLengthOfElement = bSMSNotificationUseCallerNumberAsOriginator.Encode(buffer, true);
            totalBytes += encodedLengthOfElement;

            encodedLengthOfElement = iUnansweredCallSMSNotification.Encode(buffer, true);
            totalBytes += encodedLengthOfElement;

            encodedLengthOfElement = emailNotificationExclusions.Encode(buffer, true);
            totalBytes += encodedLengthOfElement;

            encodedLengthOfElement = bEMailNotificationUseTelephonyLinkPrefix.Encode(buffer, true);
            totalBytes += encodedLengthOfElement;

            encodedLengthOfElement = bEMailNotificationSendEMailsThirdPartyPickup.Encode(buffer, true);
            totalBytes += encodedLengthOfElement;

            encodedLengthOfElement = bEMailNotificationAttacheVCard.Encode(buffer, true);
            totalBytes += encodedLengthOfElement;

            encodedLengthOfElement = bEMailNotificationSendEMailsClientSide.Encode(buffer, true);
            totalBytes += encodedLengthOfElement;

            encodedLengthOfElement = bEMailNotificationUseCallerMailAddress.Encode(buffer, true);
            totalBytes += encodedLengthOfElement;

            // The first component on the wire is written last, since each call puts its bytes
            // before those already written.
            encodedLengthOfElement = iUnansweredCallEMailNotification.Encode(buffer, true);
            totalBytes += encodedLengthOfElement;

            // The header is added only with explicit tagging; a caller using an implicit tag
            // writes its own tag around the returned length.
            if (explicitTagging)
            {
                // The length covers only the content bytes summed so far. For 40 content bytes the
                // header is one tag byte plus one short-form length byte, giving a return value of
                // 42.
                totalBytes += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalBytes);
            };
            return totalBytes;
        }


        /*  Print methods   */

        public override void Print(TextWriter _out, string _varName, int _level)
        {
            // Output opens with the variable name and a brace at the current indent, with each
            // component nested one level deeper.
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");

            // Null components are skipped, so printing works on a partly decoded or default-built
            // object even though Encode would fail on one.
            if (iUnansweredCallEMailNotification != null) iUnansweredCallEMailNotification.Print(_out, "iUnansweredCallEMailNotification", _level + 1);
            if (bEMailNotificationUseCallerMailAddress != null) bEMailNotificationUseCallerMailAddress.Print(_out, "bEMailNotificationUseCallerMailAddress", _level + 1);
            if (bEMailNotificationSendEMailsClientSide != null) bEMailNotificationSendEMailsClientSide.Print(_out, "bEMailNotificationSendEMailsClientSide", _level + 1);
            if (bEMailNotificationAttacheVCard != null) bEMailNotificationAttacheVCard.Print(_out, "bEMailNotificationAttacheVCard", _level + 1);
            if (bEMailNotificationSendEMailsThirdPartyPickup != null) bEMailNotificationSendEMailsThirdPartyPickup.Print(_out, "bEMailNotificationSendEMailsThirdPartyPickup", _level + 1);
            if (bEMailNotificationUseTelephonyLinkPrefix != null) bEMailNotificationUseTelephonyLinkPrefix.Print(_out, "bEMailNotificationUseTelephonyLinkPrefix", _level + 1);
            if (emailNotificationExclusions != null) emailNotificationExclusions.Print(_out, "emailNotificationExclusions", _level + 1);
            if (iUnansweredCallSMSNotification != null) iUnansweredCallSMSNotification.Print(_out, "iUnansweredCallSMSNotification", _level + 1);
            if (bSMSNotificationUseCallerNumberAsOriginator != null) bSMSNotificationUseCallerNumberAsOriginator.Print(_out, "bSMSNotificationUseCallerNumberAsOriginator", _level + 1);
            if (objSMSNotificationExclusions != null) objSMSNotificationExclusions.Print(_out, "objSMSNotificationExclusions", _level + 1);
            if (iLanguage != null) iLanguage.Print(_out, "iLanguage", _level + 1);
            if (u8sUserDefinedTelephonyLinkPrefix != null) u8sUserDefinedTelephonyLinkPrefix.Print(_out, "u8sUserDefinedTelephonyLinkPrefix", _level + 1);
            if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);

            // The closing brace goes back to the original indent so nested SEQUENCE dumps line up.
            Indent(_out, _level); _out.WriteLine("}");
        }

    }




}
