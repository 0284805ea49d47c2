/*
 * Maps a BER SEQUENCE of fifteen required members plus an optional tail of extension elements onto
 * a mutable object and back. Decode matches the outer header, clears every field through Init,
 * reads the members strictly in declaration order while checking each against its universal tag,
 * and gathers whatever is left into extElem1. Encode visits the same members in reverse, starting
 * with the extensions. It does so because the buffer is filled from the end toward the start, and
 * the SEQUENCE header is added last so that it lands in front. Print writes a nested, indented
 * dump of the fields that are set.
 */
using Com.Garlabex.Asn1.Runtime;
using System;
using System.Runtime.InteropServices;

namespace BradaZa
{
    [ComVisible(false)]
    public class AsnMgmtUCConnectSettings : Asn1Type
    {




        /// <summary>
        /// This is the first member on the wire, so a SEQUENCE whose first element is not a
        /// universal INTEGER fails Decode with Asn1MissingRequiredException.
        /// </summary>
        public Asn1Integer iMobileAccessOption;
        /// <summary>
        /// The UTF8String members all share one tag, so Decode tells them apart only by position.
        /// The field order, the order of checks in Decode and the reversed order in Encode must
        /// stay aligned.
        /// </summary>
        public Asn1UTF8String u8sUCSID;
        public Asn1UTF8String u8sControllerAddress;
        public Asn1UTF8String u8sUCSPassword;
        public Asn1UTF8String u8sAccountMail;
        public Asn1Integer iTurnEnabled;
        public Asn1UTF8String u8sPushServiceAddress;
        public Asn1Integer iPushPolicyAccepted;
        public Asn1UTF8String u8sPortalAddress;
        public AsnMgmtWebServiceAccessParams webServiceExternalAccess;
        public Asn1Integer bUseProxy;
        public Asn1UTF8String u8sProxyServer;
        public Asn1UTF8String u8sProxyUser;
        public Asn1UTF8String u8sProxyPassword;
        public Asn1UTF8String u8sBypassServer;
        /* open type extension marker */
        public Asn1OpenExt extElem1;




        /// <summary>
        /// Leaves every member null, which is the state Decode fills in. An object built this way
        /// needs its members assigned before Encode is called.
        /// </summary>
        public AsnMgmtUCConnectSettings()
        {
            // Each constructor ends with this same SetKey call on the module-level value, so an
            // added constructor should make it as well.
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /// <summary>
        /// Stores the given wrapper objects by reference, so later changes made through another
        /// reference to them show up in this object's Print and Encode output.
        /// </summary>
        public AsnMgmtUCConnectSettings(
            Asn1Integer iMobileAccessOption_,
            Asn1UTF8String u8sUCSID_,
            Asn1UTF8String u8sControllerAddress_,
            Asn1UTF8String u8sUCSPassword_,
            Asn1UTF8String u8sAccountMail_,
            Asn1Integer iTurnEnabled_,
            Asn1UTF8String u8sPushServiceAddress_,
            Asn1Integer iPushPolicyAccepted_,
            Asn1UTF8String u8sPortalAddress_,
            AsnMgmtWebServiceAccessParams webServiceExternalAccess_,
            Asn1Integer bUseProxy_,
            Asn1UTF8String u8sProxyServer_,
            Asn1UTF8String u8sProxyUser_,
            Asn1UTF8String u8sProxyPassword_,
            Asn1UTF8String u8sBypassServer_)
        {
            iMobileAccessOption = iMobileAccessOption_;
            u8sUCSID = u8sUCSID_;
            u8sControllerAddress = u8sControllerAddress_;
            u8sUCSPassword = u8sUCSPassword_;
            u8sAccountMail = u8sAccountMail_;
            iTurnEnabled = iTurnEnabled_;
            u8sPushServiceAddress = u8sPushServiceAddress_;
            iPushPolicyAccepted = iPushPolicyAccepted_;
            u8sPortalAddress = u8sPortalAddress_;
            webServiceExternalAccess = webServiceExternalAccess_;
            bUseProxy = bUseProxy_;
            u8sProxyServer = u8sProxyServer_;
            u8sProxyUser = u8sProxyUser_;
            u8sProxyPassword = u8sProxyPassword_;
            u8sBypassServer = u8sBypassServer_;
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /// <summary>
        /// Wraps each long in a new Asn1Integer and each string in a new Asn1UTF8String. extElem1
        /// stays null, so an object built here encodes no extension elements.
        /// </summary>
        public AsnMgmtUCConnectSettings(
            long iMobileAccessOption_,
            string u8sUCSID_,
            string u8sControllerAddress_,
            string u8sUCSPassword_,
            string u8sAccountMail_,
            long iTurnEnabled_,
            string u8sPushServiceAddress_,
            long iPushPolicyAccepted_,
            string u8sPortalAddress_,
            AsnMgmtWebServiceAccessParams webServiceExternalAccess_,
            long bUseProxy_,
            string u8sProxyServer_,
            string u8sProxyUser_,
            string u8sProxyPassword_,
            string u8sBypassServer_)
        {
            this.iMobileAccessOption = new Asn1Integer(iMobileAccessOption_);
            this.u8sUCSID = new Asn1UTF8String(u8sUCSID_);
            this.u8sControllerAddress = new Asn1UTF8String(u8sControllerAddress_);
            this.u8sUCSPassword = new Asn1UTF8String(u8sUCSPassword_);
            this.u8sAccountMail = new Asn1UTF8String(u8sAccountMail_);
            this.iTurnEnabled = new Asn1Integer(iTurnEnabled_);
            this.u8sPushServiceAddress = new Asn1UTF8String(u8sPushServiceAddress_);
            this.iPushPolicyAccepted = new Asn1Integer(iPushPolicyAccepted_);
            this.u8sPortalAddress = new Asn1UTF8String(u8sPortalAddress_);
            // Already a runtime type, so it is stored as given. A null passed here is kept and
            // only fails once Encode reaches this member.
            this.webServiceExternalAccess = webServiceExternalAccess_;
            this.bUseProxy = new Asn1Integer(bUseProxy_);
            this.u8sProxyServer = new Asn1UTF8String(u8sProxyServer_);
            this.u8sProxyUser = new Asn1UTF8String(u8sProxyUser_);
            this.u8sProxyPassword = new Asn1UTF8String(u8sProxyPassword_);
            this.u8sBypassServer = new Asn1UTF8String(u8sBypassServer_);
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /// <summary>
        /// Clears all sixteen fields, extElem1 included, so decoding into a reused object cannot
        /// leave values from an earlier message behind.
        /// </summary>
        public void Init()
        {
            iMobileAccessOption = null;
            u8sUCSID = null;
            u8sControllerAddress = null;
            u8sUCSPassword = null;
            u8sAccountMail = null;
            iTurnEnabled = null;
            u8sPushServiceAddress = null;
            iPushPolicyAccepted = null;
            u8sPortalAddress = null;
            webServiceExternalAccess = null;
            bUseProxy = null;
            u8sProxyServer = null;
            u8sProxyUser = null;
            u8sProxyPassword = null;
            u8sBypassServer = null;
            extElem1 = null;
        }

        /// <summary>
        /// With explicitTagging the SEQUENCE tag and length are read from the buffer; otherwise
        /// implicitLength, supplied by an enclosing decoder, bounds the content. A required member
        /// with a missing or different tag stops decoding with an exception. The members read
        /// before it stay set and the rest stay null.
        /// </summary>
        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            // MatchTag checks the outer SEQUENCE tag and yields the content length that bounds the
            // members.
            int totalLength = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
            Init();

            // The context limits reading to the totalLength content bytes. Its Expired test is how
            // the extension step below learns whether anything follows the root members.
            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, totalLength);
            IntHolder tagLen = new IntHolder();

            // decode member data

            if (context.MatchElemTag(0, 0, 2, tagLen, false))
            {
                // Arguments 0, 0, 2 give the universal class, primitive form and tag number 2,
                // which is the BER INTEGER tag. The element's length arrives through tagLen.
                iMobileAccessOption = new Asn1Integer();
                iMobileAccessOption.Decode(buffer, true, tagLen.mValue);
            }
            else throw new Asn1MissingRequiredException(buffer);

            if (context.MatchElemTag(0, 0, 12, tagLen, false))
            {
                // Tag number 12 is the BER UTF8String tag. Because every string member carries it,
                // an omitted string is caught only where a differently tagged member is due. If
                // u8sUCSID were left out, each following string would shift up one slot, and the
                // check for u8sAccountMail would meet iTurnEnabled's INTEGER and throw.
                u8sUCSID = new Asn1UTF8String();
                u8sUCSID.Decode(buffer, true, tagLen.mValue);
            }
            else throw new Asn1MissingRequiredException(buffer);

            if (context.MatchElemTag(0, 0, 12, tagLen, false))
            {
                u8sControllerAddress = new Asn1UTF8String();
                u8sControllerAddress.Decode(buffer, true, tagLen.mValue);
            }
            else throw new Asn1MissingRequiredException(buffer);

            if (context.MatchElemTag(0, 0, 12, tagLen, false))
            {
                u8sUCSPassword = new Asn1UTF8String();
                u8sUCSPassword.Decode(buffer, true, tagLen.mValue);
            }
            else throw new Asn1MissingRequiredException(buffer);

            if (context.MatchElemTag(0, 0, 12, tagLen, false))
            {
                u8sAccountMail = new Asn1UTF8String();
                u8sAccountMail.Decode(buffer, true, tagLen.mValue);
            }
            else throw new Asn1MissingRequiredException(buffer);

            if (context.MatchElemTag(0, 0, 2, tagLen, false))
            {
                iTurnEnabled = new Asn1Integer();
                iTurnEnabled.Decode(buffer, true, tagLen.mValue);
            }
            else throw new Asn1MissingRequiredException(buffer);

            if (context.MatchElemTag(0, 0, 12, tagLen, false))
            {
                u8sPushServiceAddress = new Asn1UTF8String();
                u8sPushServiceAddress.Decode(buffer, true, tagLen.mValue);
            }
            else throw new Asn1MissingRequiredException(buffer);

            if (context.MatchElemTag(0, 0, 2, tagLen, false))
            {
                iPushPolicyAccepted = new Asn1Integer();
                iPushPolicyAccepted.Decode(buffer, true, tagLen.mValue);
            }
            else throw new Asn1MissingRequiredException(buffer);

            if (context.MatchElemTag(0, 0, 12, tagLen, false))
            {
                u8sPortalAddress = new Asn1UTF8String();
                u8sPortalAddress.Decode(buffer, true, tagLen.mValue);
            }
            else throw new Asn1MissingRequiredException(buffer);

            if (context.MatchElemTag(0, 32, 16, tagLen, false))
            {
                // Flags 32 and number 16 are the constructed form and the SEQUENCE tag. Whatever
                // constructed SEQUENCE sits at this position is handed to
                // AsnMgmtWebServiceAccessParams to decode.
                webServiceExternalAccess = new AsnMgmtWebServiceAccessParams();
                webServiceExternalAccess.Decode(buffer, true, tagLen.mValue);
            }
            else throw new Asn1MissingRequiredException(buffer);

            if (context.MatchElemTag(0, 0, 2, tagLen, false))
            {
                bUseProxy = new Asn1Integer();
                bUseProxy.Decode(buffer, true, tagLen.mValue);
            }
            else throw new Asn1MissingRequiredException(buffer);

            if (context.MatchElemTag(0, 0, 12, tagLen, false))
            {
                u8sProxyServer = new Asn1UTF8String();
                u8sProxyServer.Decode(buffer, true, tagLen.mValue);
            }
            else throw new Asn1MissingRequiredException(buffer);

            if (context.MatchElemTag(0, 0, 12, tagLen, false))
            {
                u8sProxyUser = new Asn1UTF8String();
                u8sProxyUser.Decode(buffer, true, tagLen.mValue);
            }
            else throw new Asn1MissingRequiredException(buffer);

            if (context.MatchElemTag(0, 0, 12, tagLen, false))
            {
                u8sProxyPassword = new Asn1UTF8String();
                u8sProxyPassword.Decode(buffer, true, tagLen.mValue);
            }
            else throw new Asn1MissingRequiredException(buffer);

            if (context.MatchElemTag(0, 0, 12, tagLen, false))
            {
                // This is the last root member; bytes still left inside the SEQUENCE after it are
                // treated as extension elements.
                u8sBypassServer = new Asn1UTF8String();
                u8sBypassServer.Decode(buffer, true, tagLen.mValue);
            }
            else throw new Asn1MissingRequiredException(buffer);

            // decode extension elements
            if (!context.Expired())
            {
                Asn1Tag tag = buffer.PeekTag();
                // A leftover element tagged INTEGER, UTF8String or constructed SEQUENCE (the tags
                // the root members use) is rejected with Asn1SeqOrderException rather than kept as
                // an extension. For example, a sixteenth UTF8String after u8sBypassServer fails
                // here, while an element with any other tag is accepted. Only the first leftover
                // element's tag is checked.
                if (tag.Equals(0, 0, 2) || tag.Equals(0, 0, 12) || tag.Equals(0, 32, 16))
                    throw new Asn1SeqOrderException();
                // Every remaining component up to the end of the content is gathered into this one
                // Asn1OpenExt, which Encode later writes back after the root members.
                extElem1 = new Asn1OpenExt();
                while (!context.Expired()) extElem1.DecodeComponent(buffer);
            }
            else extElem1 = null;

            // A totalLength of -9999 is the case where the sequence is closed by a BER
            // end-of-contents marker rather than a counted length. The marker is matched here, but
            // only when this call read the header itself.
            if (explicitTagging && totalLength == -9999)
                MatchTag(buffer, Asn1Tag.EOC);

        } // decode

        /// <summary>
        /// Returns the number of bytes this value adds to the buffer. Each root member is called
        /// without a null check, so all must be set; only extElem1 may be absent.
        /// </summary>
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int totalEncodedLength = 0;
            int encodedLength;

            // encode extension elements
            if (extElem1 != null)
            {
                encodedLength = extElem1.Encode(buffer, false);
                totalEncodedLength += encodedLength;
            }

            // Root members are encoded with explicitTagging true, so each brings its own tag and
            // length for Decode to match one by one.
            encodedLength = u8sBypassServer.Encode(buffer, true);
            totalEncodedLength += encodedLength;

            encodedLength = u8sProxyPassword.Encode(buffer, true);
            totalEncodedLength += encodedLength;

            encodedLength = u8sProxyUser.Encode(buffer, true);
            totalEncodedLength += encodedLength;

            encodedLength = u8sProxyServer.Encode(buffer, true);
            totalEncodedLength += encodedLength;

            encodedLength = bUseProxy.Encode(buffer, true);
            totalEncodedLength += encodedLength;

            encodedLength = webServiceExternalAccess.Encode(buffer, true);
            totalEncodedLength += encodedLength;

            encodedLength = u8sPortalAddress.Encode(buffer, true);
            totalEncodedLength += encodedLength;

            encodedLength = iPushPolicyAccepted.Encode(buffer, true);
            totalEncodedLength += encodedLength;

            encodedLength = u8sPushServiceAddress.Encode(buffer, true);
            totalEncodedLength += encodedLength;

            encodedLength = iTurnEnabled.Encode(buffer, true);
            totalEncodedLength += encodedLength;

            encodedLength = u8sAccountMail.Encode(buffer, true);
            totalEncodedLength += encodedLength;

            encodedLength = u8sUCSPassword.Encode(buffer, true);
            totalEncodedLength += encodedLength;

            encodedLength = u8sControllerAddress.Encode(buffer, true);
            totalEncodedLength += encodedLength;

            encodedLength = u8sUCSID.Encode(buffer, true);
            totalEncodedLength += encodedLength;

            encodedLength = iMobileAccessOption.Encode(buffer, true);
            totalEncodedLength += encodedLength;

            if (explicitTagging)
            {
                // The header is sized for the content total so far, and its own size is then
                // added, so the result covers tag, length and content. For instance, 200 content
                // bytes take a one-byte tag and the two-byte long-form length 0x81 0xC8, giving
                // 203.
                totalEncodedLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalEncodedLength);
            }

            return totalEncodedLength;
        } // encode

        /// <summary>
        /// Writes the variable name and an opening brace at _level, then each non-null member one
        /// level deeper under its field name, then a closing brace. Null members are skipped, so a
        /// freshly initialized or partly decoded object prints without failing.
        /// </summary>
        public override void Print(System.IO.TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");
            if (iMobileAccessOption != null)
            {
                iMobileAccessOption.Print(_out, "iMobileAccessOption", _level + 1);
            }
            if (u8sUCSID != null)
            {
                u8sUCSID.Print(_out, "u8sUCSID", _level + 1);
            }
            if (u8sControllerAddress != null)
            {
                u8sControllerAddress.Print(_out, "u8sControllerAddress", _level + 1);
            }
            if (u8sUCSPassword != null)
            {
                u8sUCSPassword.Print(_out, "u8sUCSPassword", _level + 1);
            }
            if (u8sAccountMail != null)
            {
                u8sAccountMail.Print(_out, "u8sAccountMail", _level + 1);
            }
            if (iTurnEnabled != null)
            {
                iTurnEnabled.Print(_out, "iTurnEnabled", _level + 1);
            }
            if (u8sPushServiceAddress != null)
            {
                u8sPushServiceAddress.Print(_out, "u8sPushServiceAddress", _level + 1);
            }
            if (iPushPolicyAccepted != null)
            {
                iPushPolicyAccepted.Print(_out, "iPushPolicyAccepted", _level + 1);
            }
            if (u8sPortalAddress != null)
            {
                u8sPortalAddress.Print(_out, "u8sPortalAddress", _level + 1);
            }
            if (webServiceExternalAccess != null)
            {
                webServiceExternalAccess.Print(_out, "webServiceExternalAccess", _level + 1);
            }
            if (bUseProxy != null)
            {
                bUseProxy.Print(_out, "bUseProxy", _level + 1);
            }
            if (u8sProxyServer != null)
            {
                u8sProxyServer.Print(_out, "u8sProxyServer", _level + 1);
            }
            if (u8sProxyUser != null)
            {
                u8sProxyUser.Print(_out, "u8sProxyUser", _level + 1);
            }
            if (u8sProxyPassword != null)
            {
                u8sProxyPassword.Print(_out, "u8sProxyPassword", _level + 1);
            }
            if (u8sBypassServer != null)
            {
                u8sBypassServer.Print(_out, "u8sBypassServer", _level + 1);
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
