/*
 * Maps a settings record to an ASN.1 SEQUENCE and converts it to and from BER. Seven leading
 * INTEGER and UTF8String fields with universal tags are required. Five context-tagged strings and
 * a context-tagged string list are optional, and any trailing elements are kept as opaque
 * extension data. Decode clears every field through Init, then rebuilds them from the buffer in
 * declaration order. Encode writes them back in reverse so the back-filled buffer comes out in
 * declaration order, and Print dumps the same public fields as indented text.
 */
using System;
using System.Runtime.InteropServices;
using Com.Garlabex.Asn1.Runtime;
using System.IO;
using System.IO.Compression;

namespace BradaZa
{
    [ComVisibleAttribute(false)]
    public class AsnMSTeamsSettings : Asn1Type
    {
        /* INTEGER */
        public Asn1Integer bEnabled;
        /* UTF8String */
        public Asn1UTF8String u8sTenant;
        /* UTF8String */
        public Asn1UTF8String u8sTokenCache;
        /* INTEGER */
        public Asn1Integer iPollingRate;
        /* INTEGER */
        public Asn1Integer bSendToTeams;
        /* INTEGER */
        public Asn1Integer bGetFromTeams;
        /* INTEGER */
        public Asn1Integer iLogLevel;
        /* UTF8String :: [0] IMPLICIT */
        public Asn1UTF8String u8sClientID;
        /* UTF8String :: [1] IMPLICIT */
        public Asn1UTF8String u8sClientSecret;
        /* UTF8String :: [2] IMPLICIT */
        public Asn1UTF8String u8sProxyAddress;
        /* UTF8String :: [3] IMPLICIT */
        public Asn1UTF8String u8sProxyUserName;
        /* UTF8String :: [4] IMPLICIT */
        public Asn1UTF8String u8sProxyPassword;
        /* AsnUTF8StringList :: SEQUENCE | [5] IMPLICIT */
        public UTF8StringList u8sProxyBypassList;
  /* External extension elements */
  public Asn1OpenExt extElem1;
        /// <summary>
        /// Leaves every field null, ready for Decode to fill; Encode needs the seven required
        /// fields set first. Like every constructor here, it calls SetKey with the same runtime key
        /// value.
        /// </summary>
        public AsnMSTeamsSettings()
        {
            SetKey(_UC_Server_Access_Protocol_ExternalPresenceProviderValues._rtkey);
        }
        /// <summary>
        /// Stores the passed objects by reference without checks, so a null required field only
        /// surfaces when Encode dereferences it. The five optional strings and the list may be null
        /// and are then left out of the encoding.
        /// </summary>
        public AsnMSTeamsSettings(Asn1Integer bEnabled_,
            Asn1UTF8String u8sTenant_,
            Asn1UTF8String u8sTokenCache_,
            Asn1Integer iPollingRate_,
            Asn1Integer bSendToTeams_,
            Asn1Integer bGetFromTeams_,
            Asn1Integer iLogLevel_,
            Asn1UTF8String u8sClientID_,
            Asn1UTF8String u8sClientSecret_,
            Asn1UTF8String u8sProxyAddress_,
            Asn1UTF8String u8sProxyUserName_,
            Asn1UTF8String u8sProxyPassword_,
            UTF8StringList u8sProxyBypassList_)
        {
            bEnabled = bEnabled_;
            u8sTenant = u8sTenant_;
            u8sTokenCache = u8sTokenCache_;
            iPollingRate = iPollingRate_;
            bSendToTeams = bSendToTeams_;
            bGetFromTeams = bGetFromTeams_;
            iLogLevel = iLogLevel_;
            u8sClientID = u8sClientID_;
            u8sClientSecret = u8sClientSecret_;
            u8sProxyAddress = u8sProxyAddress_;
            u8sProxyUserName = u8sProxyUserName_;
            u8sProxyPassword = u8sProxyPassword_;
            u8sProxyBypassList = u8sProxyBypassList_;
            SetKey(_UC_Server_Access_Protocol_ExternalPresenceProviderValues._rtkey);
        }
        /// <summary>
        /// Required-only form: the optional strings, the bypass list and extElem1 stay null, so
        /// Encode writes only the seven universal-tagged elements.
        /// </summary>
        public AsnMSTeamsSettings(Asn1Integer bEnabled_,
            Asn1UTF8String u8sTenant_,
            Asn1UTF8String u8sTokenCache_,
            Asn1Integer iPollingRate_,
            Asn1Integer bSendToTeams_,
            Asn1Integer bGetFromTeams_,
            Asn1Integer iLogLevel_)
        {
            bEnabled = bEnabled_;
            u8sTenant = u8sTenant_;
            u8sTokenCache = u8sTokenCache_;
            iPollingRate = iPollingRate_;
            bSendToTeams = bSendToTeams_;
            bGetFromTeams = bGetFromTeams_;
            iLogLevel = iLogLevel_;
            SetKey(_UC_Server_Access_Protocol_ExternalPresenceProviderValues._rtkey);
        }
        /// <summary>
        /// Wraps plain values in new Asn1Integer and Asn1UTF8String objects. The optional strings
        /// are always wrapped, so passing null for one still produces a present element on Encode;
        /// the Asn1 overload with a null argument is the way to omit it.
        /// </summary>
        public AsnMSTeamsSettings(Int64 bEnabled_,
            String u8sTenant_,
            String u8sTokenCache_,
            Int64 iPollingRate_,
            Int64 bSendToTeams_,
            Int64 bGetFromTeams_,
            Int64 iLogLevel_,
            String u8sClientID_,
            String u8sClientSecret_,
            String u8sProxyAddress_,
            String u8sProxyUserName_,
            String u8sProxyPassword_,
            UTF8StringList u8sProxyBypassList_)
        {
            bEnabled = new Asn1Integer(bEnabled_);
            u8sTenant = new Asn1UTF8String(u8sTenant_);
            u8sTokenCache = new Asn1UTF8String(u8sTokenCache_);
            iPollingRate = new Asn1Integer(iPollingRate_);
            bSendToTeams = new Asn1Integer(bSendToTeams_);
            bGetFromTeams = new Asn1Integer(bGetFromTeams_);
            iLogLevel = new Asn1Integer(iLogLevel_);
            u8sClientID = new Asn1UTF8String(u8sClientID_);
            u8sClientSecret = new Asn1UTF8String(u8sClientSecret_);
            u8sProxyAddress = new Asn1UTF8String(u8sProxyAddress_);
            u8sProxyUserName = new Asn1UTF8String(u8sProxyUserName_);
            u8sProxyPassword = new Asn1UTF8String(u8sProxyPassword_);
            // The list is taken as given rather than wrapped, so a null here does omit the [5]
            // element.
            u8sProxyBypassList = u8sProxyBypassList_;
            SetKey(_UC_Server_Access_Protocol_ExternalPresenceProviderValues._rtkey);
        }
        /// <summary>
        /// Plain-value form of the required-only constructor; the optional fields and extElem1 stay
        /// null.
        /// </summary>
        public AsnMSTeamsSettings(Int64 bEnabled_,
            String u8sTenant_,
            String u8sTokenCache_,
            Int64 iPollingRate_,
            Int64 bSendToTeams_,
            Int64 bGetFromTeams_,
            Int64 iLogLevel_)
        {
            bEnabled = new Asn1Integer(bEnabled_);
            u8sTenant = new Asn1UTF8String(u8sTenant_);
            u8sTokenCache = new Asn1UTF8String(u8sTokenCache_);
            iPollingRate = new Asn1Integer(iPollingRate_);
            bSendToTeams = new Asn1Integer(bSendToTeams_);
            bGetFromTeams = new Asn1Integer(bGetFromTeams_);
            iLogLevel = new Asn1Integer(iLogLevel_);
            SetKey(_UC_Server_Access_Protocol_ExternalPresenceProviderValues._rtkey);
        }
        
        /// <summary>
        /// Resets every field, extElem1 included, to null. Decode calls it first so values from an
        /// earlier decode on the same object cannot survive into the new result.
        /// </summary>
        public void Init()
        {
            bEnabled = null;
            u8sTenant = null;
            u8sTokenCache = null;
            iPollingRate = null;
            bSendToTeams = null;
            bGetFromTeams = null;
            iLogLevel = null;
            u8sClientID = null;
            u8sClientSecret = null;
            u8sProxyAddress = null;
            u8sProxyUserName = null;
            u8sProxyPassword = null;
            u8sProxyBypassList = null;
            extElem1 = null;
        }
        
        /// <summary>
        /// With explicitTagging, the universal SEQUENCE tag is matched here and its length replaces
        /// implicitLength. Without it, the caller has already consumed an outer tag and passes the
        /// content length. Fields must then appear in declaration order within that length.
        /// </summary>
        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            if (explicitTagging)
            {
                int len = MatchTag(buffer, Asn1Tag.SEQUENCE);
                implicitLength = len;
            }
            Init();
            // Bounds all element matching to this SEQUENCE's content, and lets Expired report when
            // that content is used up.
            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, implicitLength);
            // Receives the length of each matched element for that element's own Decode call.
            IntHolder len_ = new IntHolder();
            // Class 0, primitive, tag 2 is the universal INTEGER tag, and 12 below is UTF8String.
            // Each of the seven required fields must match in turn; otherwise
            // Asn1MissingRequiredException stops the decode, with the fields read so far left set.
            if (context.MatchElemTag(0, 0x0, 2, len_, false))
            {
                bEnabled = new Asn1Integer();
                bEnabled.Decode(buffer, true, len_.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }
            // Tenant and token cache share tag 12, so only their position tells them apart; input
            // with the two swapped decodes without error into the wrong fields.
            if (context.MatchElemTag(0, 0x0, 12, len_, false))
            {
                u8sTenant = new Asn1UTF8String();
                u8sTenant.Decode(buffer, true, len_.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }
            if (context.MatchElemTag(0, 0x0, 12, len_, false))
            {
                u8sTokenCache = new Asn1UTF8String();
                u8sTokenCache.Decode(buffer, true, len_.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }
            // Four INTEGERs in a row share tag 2 and are likewise told apart only by order.
            if (context.MatchElemTag(0, 0x0, 2, len_, false))
            {
                iPollingRate = new Asn1Integer();
                iPollingRate.Decode(buffer, true, len_.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }
            if (context.MatchElemTag(0, 0x0, 2, len_, false))
            {
                bSendToTeams = new Asn1Integer();
                bSendToTeams.Decode(buffer, true, len_.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }
            if (context.MatchElemTag(0, 0x0, 2, len_, false))
            {
                bGetFromTeams = new Asn1Integer();
                bGetFromTeams.Decode(buffer, true, len_.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }
            if (context.MatchElemTag(0, 0x0, 2, len_, false))
            {
                iLogLevel = new Asn1Integer();
                iLogLevel.Decode(buffer, true, len_.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }
            // From here every field is optional, context-specific (class 128) and implicitly
            // tagged [0] to [4]. A missing tag leaves the field null and decoding moves on.
            // Matching only goes forward, so a tag that follows a higher one is not picked up
            // here.
            if (context.MatchElemTag(128, 0x0, 0, len_, true))
            {
                u8sClientID = new Asn1UTF8String();
                // Decoded with false because the [0] tag replaced the UTF8String tag, so only len_
                // bytes of content are read.
                u8sClientID.Decode(buffer, false, len_.mValue);
            }
            if (context.MatchElemTag(128, 0x0, 1, len_, true))
            {
                u8sClientSecret = new Asn1UTF8String();
                u8sClientSecret.Decode(buffer, false, len_.mValue);
            }
            if (context.MatchElemTag(128, 0x0, 2, len_, true))
            {
                u8sProxyAddress = new Asn1UTF8String();
                u8sProxyAddress.Decode(buffer, false, len_.mValue);
            }
            if (context.MatchElemTag(128, 0x0, 3, len_, true))
            {
                u8sProxyUserName = new Asn1UTF8String();
                u8sProxyUserName.Decode(buffer, false, len_.mValue);
            }
            if (context.MatchElemTag(128, 0x0, 4, len_, true))
            {
                u8sProxyPassword = new Asn1UTF8String();
                u8sProxyPassword.Decode(buffer, false, len_.mValue);
            }
            // 0x20 marks [5] as constructed, as its SEQUENCE content needs; a primitive [5] does
            // not match.
            if (context.MatchElemTag(128, 0x20, 5, len_, true))
            {
                u8sProxyBypassList = new UTF8StringList();
                u8sProxyBypassList.Decode(buffer, false, len_.mValue);
                // A length of -9999 comes with an end-of-contents marker after the list. It is
                // consumed here so the next match starts after it.
                if (len_.mValue == -9999)
                    MatchTag(buffer, Asn1Tag.EOC);
            }
            // Leftover content is either a known field out of order or extension data.
            if (!context.Expired())
            {
                Asn1Tag tag = buffer.PeekTag();
                // Any tag this type knows, seen after the in-order pass, is a duplicate or
                // misplaced field and is rejected. Example: for input [1], [0], the [0] check
                // fails and [1] matches as u8sClientSecret. Then [2] to [5] fail against [0], the
                // peek finds [0] here, and Asn1SeqOrderException is thrown.
                if ((tag.Equals(0, 0x0, 2)) || (tag.Equals(0, 0x0, 12)) || (tag.Equals(128, 0x0, 0)) || (tag.Equals(128, 0x0, 1)) || (tag.Equals(128, 0x0, 2)) || (tag.Equals(128, 0x0, 3)) || (tag.Equals(128, 0x0, 4)) || (tag.Equals(128, 0x20, 5)))
                    throw new Asn1SeqOrderException();
                // Every other remaining element is kept undecoded in extElem1, in input order,
                // until the content length is used up.
                extElem1 = new Asn1OpenExt();
                while (!context.Expired())
                    extElem1.DecodeComponent(buffer);
            }
            else
            {
                extElem1 = null;
            }
            // Only when this method matched the SEQUENCE tag itself does it consume the closing
            // end-of-contents for an indefinite length; with implicit tagging, the caller handles
            // that marker.
            if (explicitTagging && implicitLength == -9999)
                MatchTag(buffer, Asn1Tag.EOC);
        }
        
        /// <summary>
        /// Returns the bytes added. Elements are written last-first, and each tag and length after
        /// its content, so the buffer fills from its end and the finished bytes read in declaration
        /// order. Example: a [3] user name "ab" adds 2 content bytes, then the header 0x83 0x02,
        /// for 4 in total.
        /// </summary>
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int totalEncodedLength = 0;
            int encodedLength;
            if (extElem1 != null)
            {
                // Extension data is written first so it lands last in the output, after all known
                // fields, where Decode looks for it.
                encodedLength = extElem1.Encode(buffer, false);
                totalEncodedLength += encodedLength;
            }
            if (u8sProxyBypassList != null)
            {
                // Encoded with false so the list writes no SEQUENCE header of its own; the
                // constructed [5] header written next takes its place.
                encodedLength = u8sProxyBypassList.Encode(buffer, false);
                totalEncodedLength += encodedLength;
                totalEncodedLength += buffer.EncodeTagAndLength(128, 0x20, 5, encodedLength);
            }
            if (u8sProxyPassword != null)
            {
                encodedLength = u8sProxyPassword.Encode(buffer, false);
                totalEncodedLength += encodedLength;
                totalEncodedLength += buffer.EncodeTagAndLength(128, 0x0, 4, encodedLength);
            }
            if (u8sProxyUserName != null)
            {
                encodedLength = u8sProxyUserName.Encode(buffer, false);
                totalEncodedLength += encodedLength;
                totalEncodedLength += buffer.EncodeTagAndLength(128, 0x0, 3, encodedLength);
            }
            if (u8sProxyAddress != null)
            {
                encodedLength = u8sProxyAddress.Encode(buffer, false);
                totalEncodedLength += encodedLength;
                totalEncodedLength += buffer.EncodeTagAndLength(128, 0x0, 2, encodedLength);
            }
            if (u8sClientSecret != null)
            {
                encodedLength = u8sClientSecret.Encode(buffer, false);
                totalEncodedLength += encodedLength;
                totalEncodedLength += buffer.EncodeTagAndLength(128, 0x0, 1, encodedLength);
            }
            if (u8sClientID != null)
            {
                encodedLength = u8sClientID.Encode(buffer, false);
                totalEncodedLength += encodedLength;
                totalEncodedLength += buffer.EncodeTagAndLength(128, 0x0, 0, encodedLength);
            }
            // The seven required fields are encoded without a null check and with their universal
            // tags (true), so each must be set before Encode or the call throws.
            encodedLength = iLogLevel.Encode(buffer, true);
            totalEncodedLength += encodedLength;
            encodedLength = bGetFromTeams.Encode(buffer, true);
            totalEncodedLength += encodedLength;
            encodedLength = bSendToTeams.Encode(buffer, true);
            totalEncodedLength += encodedLength;
            encodedLength = iPollingRate.Encode(buffer, true);
            totalEncodedLength += encodedLength;
            encodedLength = u8sTokenCache.Encode(buffer, true);
            totalEncodedLength += encodedLength;
            encodedLength = u8sTenant.Encode(buffer, true);
            totalEncodedLength += encodedLength;
            encodedLength = bEnabled.Encode(buffer, true);
            totalEncodedLength += encodedLength;
            // Only with explicitTagging does a SEQUENCE header wrap everything written so far;
            // otherwise the caller adds its own tag over the returned length.
            if (explicitTagging)
            {
                totalEncodedLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalEncodedLength);
            }
            return totalEncodedLength;
        }
        
        /// <summary>
        /// Writes the variable name and an opening brace at _level, each non-null field one level
        /// deeper in declaration order, then the closing brace. Unlike Encode, it tolerates null
        /// required fields by skipping them.
        /// </summary>
        public override void Print(System.IO.TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");
            if (bEnabled != null)
            {
                bEnabled.Print(_out, "bEnabled", _level + 1);
            }
            if (u8sTenant != null)
            {
                u8sTenant.Print(_out, "u8sTenant", _level + 1);
            }
            if (u8sTokenCache != null)
            {
                u8sTokenCache.Print(_out, "u8sTokenCache", _level + 1);
            }
            if (iPollingRate != null)
            {
                iPollingRate.Print(_out, "iPollingRate", _level + 1);
            }
            if (bSendToTeams != null)
            {
                bSendToTeams.Print(_out, "bSendToTeams", _level + 1);
            }
            if (bGetFromTeams != null)
            {
                bGetFromTeams.Print(_out, "bGetFromTeams", _level + 1);
            }
            if (iLogLevel != null)
            {
                iLogLevel.Print(_out, "iLogLevel", _level + 1);
            }
            if (u8sClientID != null)
            {
                u8sClientID.Print(_out, "u8sClientID", _level + 1);
            }
            if (u8sClientSecret != null)
            {
                u8sClientSecret.Print(_out, "u8sClientSecret", _level + 1);
            }
            if (u8sProxyAddress != null)
            {
                u8sProxyAddress.Print(_out, "u8sProxyAddress", _level + 1);
            }
            if (u8sProxyUserName != null)
            {
                u8sProxyUserName.Print(_out, "u8sProxyUserName", _level + 1);
            }
            if (u8sProxyPassword != null)
            {
                u8sProxyPassword.Print(_out, "u8sProxyPassword", _level + 1);
            }
            if (u8sProxyBypassList != null)
            {
                u8sProxyBypassList.Print(_out, "u8sProxyBypassList", _level + 1);
            }
            // Extension data prints last, matching its position in the encoding.
            if (extElem1 != null)
            {
                extElem1.Print(_out, "extElem1", _level + 1);
            }
            Indent(_out, _level);
            _out.WriteLine("}");
        }
    }
}
