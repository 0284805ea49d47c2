/*
 * Holds one record of directory connection settings as ASN.1 component objects and converts it to
 * and from BER. Decode reads fourteen required components in a fixed order, then three optional
 * context-tagged filter strings, then collects any further components into extElem1. Encode writes
 * the same layout from the last component to the first, and Print dumps the non-null fields as an
 * indented tree. Every constructor makes the same SetKey call. Decode starts with Init, so any
 * field absent from the input ends up null, while Encode needs all fourteen required fields set.
 */
using System;

namespace BradaZa
{
    /// <summary>
    /// Field order here matches the decode order, and Encode walks it backwards, so a new component
    /// has to be added in the same position in Decode, Encode, Init and Print.
    /// </summary>
    public class AsnMgmtUserManagerActiveDirectorySettings : Com.Garlabex.Asn1.Runtime.Asn1Type
    {
        /// <summary>
        /// The fourteen fields from u8sHost to iLastErrorCode are required: Decode throws if any is
        /// missing, and Encode calls each one without a null check.
        /// </summary>
        public Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sHost;
        public Com.Garlabex.Asn1.Runtime.Asn1Integer iPort;
        public Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sDomain;
        public Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sUsername;
        public Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sPassword;
        public Com.Garlabex.Asn1.Runtime.Asn1Integer iForceLDAPS;
        public Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sBaseDNUsers;
        public Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sBaseDNComputers;
        public Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sBaseDNGroups;
        public Com.Garlabex.Asn1.Runtime.Asn1Boolean bLDAPBaseAttributeWriteBackEnabled;
        public AsnMgmtUserManagerLDAPAttributeList objAttributeMapping;
        public Com.Garlabex.Asn1.Runtime.Asn1Integer iPhoneNumberPreformatFormat;
        public Com.Garlabex.Asn1.Runtime.Asn1Integer iExtensionVersion;
        public Com.Garlabex.Asn1.Runtime.Asn1Integer iLastErrorCode;
        /// <summary>
        /// Optional: on the wire it carries the context-specific tag [0] in place of the UTF8String
        /// tag, and null means the component is absent.
        /// </summary>
        public Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sLDAPFilterUsers;
        /// <summary>
        /// Optional, with context-specific tag [1]; null means absent.
        /// </summary>
        public Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sLDAPFilterGroups;
        /// <summary>
        /// Optional, with context-specific tag [2]; null means absent.
        /// </summary>
        public Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sLDAPFilterComputers;
        /// <summary>
        /// Receives every component found after the known ones during Decode and is written back
        /// unchanged by Encode; null when the input had none.
        /// </summary>
        public Com.Garlabex.Asn1.Runtime.Asn1OpenExt extElem1;

        public AsnMgmtUserManagerActiveDirectorySettings()
        {
            // Every constructor ends with this same SetKey call with the same key, so a new
            // constructor should make it too.
            base.SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /// <summary>
        /// Stores the caller's component objects as given rather than copying them, so later
        /// changes to those objects show up in this record.
        /// </summary>
        public AsnMgmtUserManagerActiveDirectorySettings(Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sHost_, Com.Garlabex.Asn1.Runtime.Asn1Integer iPort_, Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sDomain_, Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sUsername_, Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sPassword_, Com.Garlabex.Asn1.Runtime.Asn1Integer iForceLDAPS_, Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sBaseDNUsers_, Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sBaseDNComputers_, Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sBaseDNGroups_, Com.Garlabex.Asn1.Runtime.Asn1Boolean bLDAPBaseAttributeWriteBackEnabled_, AsnMgmtUserManagerLDAPAttributeList objAttributeMapping_, Com.Garlabex.Asn1.Runtime.Asn1Integer iPhoneNumberPreformatFormat_, Com.Garlabex.Asn1.Runtime.Asn1Integer iExtensionVersion_, Com.Garlabex.Asn1.Runtime.Asn1Integer iLastErrorCode_, Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sLDAPFilterUsers_, Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sLDAPFilterGroups_, Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sLDAPFilterComputers_)
        {
            this.u8sHost = u8sHost_;
            this.iPort = iPort_;
            this.u8sDomain = u8sDomain_;
            this.u8sUsername = u8sUsername_;
            this.u8sPassword = u8sPassword_;
            this.iForceLDAPS = iForceLDAPS_;
            this.u8sBaseDNUsers = u8sBaseDNUsers_;
            this.u8sBaseDNComputers = u8sBaseDNComputers_;
            this.u8sBaseDNGroups = u8sBaseDNGroups_;
            this.bLDAPBaseAttributeWriteBackEnabled = bLDAPBaseAttributeWriteBackEnabled_;
            this.objAttributeMapping = objAttributeMapping_;
            this.iPhoneNumberPreformatFormat = iPhoneNumberPreformatFormat_;
            this.iExtensionVersion = iExtensionVersion_;
            this.iLastErrorCode = iLastErrorCode_;
            this.u8sLDAPFilterUsers = u8sLDAPFilterUsers_;
            this.u8sLDAPFilterGroups = u8sLDAPFilterGroups_;
            this.u8sLDAPFilterComputers = u8sLDAPFilterComputers_;
            base.SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /// <summary>
        /// Leaves the three filter fields and extElem1 null, so Encode omits them and emits only
        /// the fourteen required components.
        /// </summary>
        public AsnMgmtUserManagerActiveDirectorySettings(Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sHost_, Com.Garlabex.Asn1.Runtime.Asn1Integer iPort_, Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sDomain_, Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sUsername_, Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sPassword_, Com.Garlabex.Asn1.Runtime.Asn1Integer iForceLDAPS_, Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sBaseDNUsers_, Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sBaseDNComputers_, Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sBaseDNGroups_, Com.Garlabex.Asn1.Runtime.Asn1Boolean bLDAPBaseAttributeWriteBackEnabled_, AsnMgmtUserManagerLDAPAttributeList objAttributeMapping_, Com.Garlabex.Asn1.Runtime.Asn1Integer iPhoneNumberPreformatFormat_, Com.Garlabex.Asn1.Runtime.Asn1Integer iExtensionVersion_, Com.Garlabex.Asn1.Runtime.Asn1Integer iLastErrorCode_)
        {
            this.u8sHost = u8sHost_;
            this.iPort = iPort_;
            this.u8sDomain = u8sDomain_;
            this.u8sUsername = u8sUsername_;
            this.u8sPassword = u8sPassword_;
            this.iForceLDAPS = iForceLDAPS_;
            this.u8sBaseDNUsers = u8sBaseDNUsers_;
            this.u8sBaseDNComputers = u8sBaseDNComputers_;
            this.u8sBaseDNGroups = u8sBaseDNGroups_;
            this.bLDAPBaseAttributeWriteBackEnabled = bLDAPBaseAttributeWriteBackEnabled_;
            this.objAttributeMapping = objAttributeMapping_;
            this.iPhoneNumberPreformatFormat = iPhoneNumberPreformatFormat_;
            this.iExtensionVersion = iExtensionVersion_;
            this.iLastErrorCode = iLastErrorCode_;
            base.SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /// <summary>
        /// Wraps each plain value in a new component object, except objAttributeMapping, which is
        /// stored as passed and must be non-null before Encode.
        /// </summary>
        public AsnMgmtUserManagerActiveDirectorySettings(string u8sHost_, long iPort_, string u8sDomain_, string u8sUsername_, string u8sPassword_, long iForceLDAPS_, string u8sBaseDNUsers_, string u8sBaseDNComputers_, string u8sBaseDNGroups_, bool bLDAPBaseAttributeWriteBackEnabled_, AsnMgmtUserManagerLDAPAttributeList objAttributeMapping_, long iPhoneNumberPreformatFormat_, long iExtensionVersion_, long iLastErrorCode_, string u8sLDAPFilterUsers_, string u8sLDAPFilterGroups_, string u8sLDAPFilterComputers_)
        {
            this.u8sHost = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sHost_);
            this.iPort = new Com.Garlabex.Asn1.Runtime.Asn1Integer(iPort_);
            this.u8sDomain = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sDomain_);
            this.u8sUsername = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sUsername_);
            this.u8sPassword = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sPassword_);
            this.iForceLDAPS = new Com.Garlabex.Asn1.Runtime.Asn1Integer(iForceLDAPS_);
            this.u8sBaseDNUsers = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sBaseDNUsers_);
            this.u8sBaseDNComputers = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sBaseDNComputers_);
            this.u8sBaseDNGroups = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sBaseDNGroups_);
            this.bLDAPBaseAttributeWriteBackEnabled = new Com.Garlabex.Asn1.Runtime.Asn1Boolean(bLDAPBaseAttributeWriteBackEnabled_);
            this.objAttributeMapping = objAttributeMapping_;
            this.iPhoneNumberPreformatFormat = new Com.Garlabex.Asn1.Runtime.Asn1Integer(iPhoneNumberPreformatFormat_);
            this.iExtensionVersion = new Com.Garlabex.Asn1.Runtime.Asn1Integer(iExtensionVersion_);
            this.iLastErrorCode = new Com.Garlabex.Asn1.Runtime.Asn1Integer(iLastErrorCode_);
            this.u8sLDAPFilterUsers = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sLDAPFilterUsers_);
            this.u8sLDAPFilterGroups = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sLDAPFilterGroups_);
            this.u8sLDAPFilterComputers = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sLDAPFilterComputers_);
            base.SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /// <summary>
        /// Same wrapping as the constructor above, but the filter fields stay null and are
        /// therefore left out of the encoding.
        /// </summary>
        public AsnMgmtUserManagerActiveDirectorySettings(string u8sHost_, long iPort_, string u8sDomain_, string u8sUsername_, string u8sPassword_, long iForceLDAPS_, string u8sBaseDNUsers_, string u8sBaseDNComputers_, string u8sBaseDNGroups_, bool bLDAPBaseAttributeWriteBackEnabled_, AsnMgmtUserManagerLDAPAttributeList objAttributeMapping_, long iPhoneNumberPreformatFormat_, long iExtensionVersion_, long iLastErrorCode_)
        {
            this.u8sHost = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sHost_);
            this.iPort = new Com.Garlabex.Asn1.Runtime.Asn1Integer(iPort_);
            this.u8sDomain = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sDomain_);
            this.u8sUsername = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sUsername_);
            this.u8sPassword = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sPassword_);
            this.iForceLDAPS = new Com.Garlabex.Asn1.Runtime.Asn1Integer(iForceLDAPS_);
            this.u8sBaseDNUsers = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sBaseDNUsers_);
            this.u8sBaseDNComputers = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sBaseDNComputers_);
            this.u8sBaseDNGroups = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sBaseDNGroups_);
            this.bLDAPBaseAttributeWriteBackEnabled = new Com.Garlabex.Asn1.Runtime.Asn1Boolean(bLDAPBaseAttributeWriteBackEnabled_);
            this.objAttributeMapping = objAttributeMapping_;
            this.iPhoneNumberPreformatFormat = new Com.Garlabex.Asn1.Runtime.Asn1Integer(iPhoneNumberPreformatFormat_);
            this.iExtensionVersion = new Com.Garlabex.Asn1.Runtime.Asn1Integer(iExtensionVersion_);
            this.iLastErrorCode = new Com.Garlabex.Asn1.Runtime.Asn1Integer(iLastErrorCode_);
            base.SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /// <summary>
        /// Nulls every field, including the optional filters and extElem1. Decode calls it first so
        /// nothing from an earlier decode of the same object survives.
        /// </summary>
        public void Init()
        {
            this.u8sHost = null;
            this.iPort = null;
            this.u8sDomain = null;
            this.u8sUsername = null;
            this.u8sPassword = null;
            this.iForceLDAPS = null;
            this.u8sBaseDNUsers = null;
            this.u8sBaseDNComputers = null;
            this.u8sBaseDNGroups = null;
            this.bLDAPBaseAttributeWriteBackEnabled = null;
            this.objAttributeMapping = null;
            this.iPhoneNumberPreformatFormat = null;
            this.iExtensionVersion = null;
            this.iLastErrorCode = null;
            this.u8sLDAPFilterUsers = null;
            this.u8sLDAPFilterGroups = null;
            this.u8sLDAPFilterComputers = null;
            this.extElem1 = null;
        }

        /// <summary>
        /// Reads the components strictly in declaration order. A missing required component throws
        /// Asn1MissingRequiredException, leaving the fields read before it set and the rest null
        /// from Init.
        /// </summary>
        public override void Decode(Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            // With explicit tagging, the SEQUENCE tag is matched here and its length read from the
            // buffer. Otherwise an outer implicit tag has already been consumed, and the caller
            // passes the content length.
            int elemLen = explicitTagging ? MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE) : implicitLength;
            Init();
            // Bounds reading to elemLen bytes, so Expired turns true once the sequence content is
            // used up and the extension loop below knows where to stop.
            Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext context = new Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext(buffer, elemLen);
            // Filled by each successful MatchElemTag with the matched component's length, which is
            // then handed to that component's Decode.
            Com.Garlabex.Asn1.Runtime.IntHolder len = new Com.Garlabex.Asn1.Runtime.IntHolder();
            // Universal class, primitive form, tag number 12, which is UTF8String in ASN.1. Any
            // other tag here means the required host string is missing.
            if (context.MatchElemTag(0, 0, 12, len, false))
            {
                this.u8sHost = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String();
                ((Com.Garlabex.Asn1.Runtime.Asn1Type)this.u8sHost).Decode(buffer, true, len.mValue);
            }
            else
                throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
            // Tag number 2 is INTEGER. Port, iForceLDAPS, the phone format, the extension version
            // and the last error code all use this same check.
            if (context.MatchElemTag(0, 0, 2, len, false))
            {
                this.iPort = new Com.Garlabex.Asn1.Runtime.Asn1Integer();
                ((Com.Garlabex.Asn1.Runtime.Asn1Type)this.iPort).Decode(buffer, true, len.mValue);
            }
            else
                throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
            // The next four UTF8String components are told apart only by position, since they all
            // share tag 12. Reordering these blocks silently swaps values rather than failing.
            if (context.MatchElemTag(0, 0, 12, len, false))
            {
                this.u8sDomain = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String();
                ((Com.Garlabex.Asn1.Runtime.Asn1Type)this.u8sDomain).Decode(buffer, true, len.mValue);
            }
            else
                throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
            if (context.MatchElemTag(0, 0, 12, len, false))
            {
                this.u8sUsername = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String();
                ((Com.Garlabex.Asn1.Runtime.Asn1Type)this.u8sUsername).Decode(buffer, true, len.mValue);
            }
            else
                throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
            if (context.MatchElemTag(0, 0, 12, len, false))
            {
                this.u8sPassword = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String();
                ((Com.Garlabex.Asn1.Runtime.Asn1Type)this.u8sPassword).Decode(buffer, true, len.mValue);
            }
            else
                throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
            if (context.MatchElemTag(0, 0, 2, len, false))
            {
                this.iForceLDAPS = new Com.Garlabex.Asn1.Runtime.Asn1Integer();
                ((Com.Garlabex.Asn1.Runtime.Asn1Type)this.iForceLDAPS).Decode(buffer, true, len.mValue);
            }
            else
                throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
            if (context.MatchElemTag(0, 0, 12, len, false))
            {
                this.u8sBaseDNUsers = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String();
                ((Com.Garlabex.Asn1.Runtime.Asn1Type)this.u8sBaseDNUsers).Decode(buffer, true, len.mValue);
            }
            else
                throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
            if (context.MatchElemTag(0, 0, 12, len, false))
            {
                this.u8sBaseDNComputers = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String();
                ((Com.Garlabex.Asn1.Runtime.Asn1Type)this.u8sBaseDNComputers).Decode(buffer, true, len.mValue);
            }
            else
                throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
            if (context.MatchElemTag(0, 0, 12, len, false))
            {
                this.u8sBaseDNGroups = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String();
                ((Com.Garlabex.Asn1.Runtime.Asn1Type)this.u8sBaseDNGroups).Decode(buffer, true, len.mValue);
            }
            else
                throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
            // Tag number 1 is BOOLEAN.
            if (context.MatchElemTag(0, 0, 1, len, false))
            {
                this.bLDAPBaseAttributeWriteBackEnabled = new Com.Garlabex.Asn1.Runtime.Asn1Boolean();
                ((Com.Garlabex.Asn1.Runtime.Asn1Type)this.bLDAPBaseAttributeWriteBackEnabled).Decode(buffer, true, len.mValue);
            }
            else
                throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
            // Constructed form (32) with tag number 16 is a SEQUENCE, which the nested attribute
            // list type decodes itself.
            if (context.MatchElemTag(0, 32, 16, len, false))
            {
                this.objAttributeMapping = new AsnMgmtUserManagerLDAPAttributeList();
                this.objAttributeMapping.Decode(buffer, true, len.mValue);
            }
            else
                throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
            if (context.MatchElemTag(0, 0, 2, len, false))
            {
                this.iPhoneNumberPreformatFormat = new Com.Garlabex.Asn1.Runtime.Asn1Integer();
                ((Com.Garlabex.Asn1.Runtime.Asn1Type)this.iPhoneNumberPreformatFormat).Decode(buffer, true, len.mValue);
            }
            else
                throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
            if (context.MatchElemTag(0, 0, 2, len, false))
            {
                this.iExtensionVersion = new Com.Garlabex.Asn1.Runtime.Asn1Integer();
                ((Com.Garlabex.Asn1.Runtime.Asn1Type)this.iExtensionVersion).Decode(buffer, true, len.mValue);
            }
            else
                throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
            if (context.MatchElemTag(0, 0, 2, len, false))
            {
                this.iLastErrorCode = new Com.Garlabex.Asn1.Runtime.Asn1Integer();
                ((Com.Garlabex.Asn1.Runtime.Asn1Type)this.iLastErrorCode).Decode(buffer, true, len.mValue);
            }
            else
                throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
            // Context-specific class (128) with tag [0]. When it does not match, the field simply
            // stays null and no exception is raised.
            if (context.MatchElemTag(128, 0, 0, len, true))
            {
                this.u8sLDAPFilterUsers = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String();
                ((Com.Garlabex.Asn1.Runtime.Asn1Type)this.u8sLDAPFilterUsers).Decode(buffer, false, len.mValue);
            }
            // Optional filter with tag [1], handled like the one above. Because the checks run in
            // order, a [1] that comes before a [0] leaves [0] unmatched.
            if (context.MatchElemTag(128, 0, 1, len, true))
            {
                this.u8sLDAPFilterGroups = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String();
                ((Com.Garlabex.Asn1.Runtime.Asn1Type)this.u8sLDAPFilterGroups).Decode(buffer, false, len.mValue);
            }
            // Optional filter with tag [2], again absent without error.
            if (context.MatchElemTag(128, 0, 2, len, true))
            {
                this.u8sLDAPFilterComputers = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String();
                ((Com.Garlabex.Asn1.Runtime.Asn1Type)this.u8sLDAPFilterComputers).Decode(buffer, false, len.mValue);
            }

            // Anything left inside the sequence at this point is treated as extension content.
            if (!context.Expired())
            {
                Com.Garlabex.Asn1.Runtime.Asn1Tag tmpTag = buffer.PeekTag();
                // Throws if the next tag is any tag a known component uses, meaning a known
                // component is repeated or out of order. For example, a UTF8String found here, or
                // a [0] after [2], raises Asn1SeqOrderException instead of being taken as an
                // extension.
                if (!(!tmpTag.Equals(0, 0, 12) && !tmpTag.Equals(0, 0, 2) && !tmpTag.Equals(0, 0, 1) && !tmpTag.Equals(0, 32, 16) && !tmpTag.Equals(128, 0, 0) && !tmpTag.Equals(128, 0, 1)) || tmpTag.Equals(128, 0, 2))
                {
                    throw new Com.Garlabex.Asn1.Runtime.Asn1SeqOrderException();
                }
                // A single Asn1OpenExt gathers all remaining components one at a time until the
                // bounded context is used up.
                this.extElem1 = new Com.Garlabex.Asn1.Runtime.Asn1OpenExt();
                while (!context.Expired())
                {
                    this.extElem1.DecodeComponent(buffer);
                }            
            }
            else
                this.extElem1 = null;
            // Only when explicit tagging was used and MatchTag returned -9999 does an
            // end-of-contents tag still have to be consumed after the last component.
            if (explicitTagging && elemLen == -9999)
            {
                MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.EOC);
            }
        }

        /// <summary>
        /// Returns the total number of bytes this call wrote. Components are written from the last
        /// to the first, and each tag and length is written after its content, once the content
        /// length is known.
        /// </summary>
        public override int Encode(Com.Garlabex.Asn1.Runtime.Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int tmpLen = 0;

            int _aLen;
            // extElem1 comes first here because it comes last in the decoded order. It is encoded
            // without its own tag.
            if (this.extElem1 != null)
            {
                _aLen = this.extElem1.Encode(buffer, false);
                tmpLen += _aLen;
            }
            if (this.u8sLDAPFilterComputers != null)
            {
                // The string's contents are written without their UTF8String tag, and the [2] tag
                // and length go after them, giving the implicit tagging that Decode expects.
                _aLen = this.u8sLDAPFilterComputers.Encode(buffer, false);
                tmpLen += _aLen;
                // The tag and length bytes are added to tmpLen too, so the returned size covers
                // the whole component.
                tmpLen += buffer.EncodeTagAndLength(128, 0, 2, _aLen);
            }
            if (this.u8sLDAPFilterGroups != null)
            {
                _aLen = this.u8sLDAPFilterGroups.Encode(buffer, false);
                tmpLen += _aLen;
                tmpLen += buffer.EncodeTagAndLength(128, 0, 1, _aLen);
            }
            // Written last of the three filters so that it ends up in front of them, matching the
            // [0], [1], [2] order that Decode checks.
            if (this.u8sLDAPFilterUsers != null)
            {
                _aLen = this.u8sLDAPFilterUsers.Encode(buffer, false);
                tmpLen += _aLen;
                tmpLen += buffer.EncodeTagAndLength(128, 0, 0, _aLen);
            }
            // From here on there are no null checks, so a required field left null, for example by
            // Init or a failed Decode, throws NullReferenceException during encoding.
            _aLen = ((Com.Garlabex.Asn1.Runtime.Asn1Type)this.iLastErrorCode).Encode(buffer, true);
            tmpLen += _aLen;
            _aLen = ((Com.Garlabex.Asn1.Runtime.Asn1Type)this.iExtensionVersion).Encode(buffer, true);
            tmpLen += _aLen;
            _aLen = ((Com.Garlabex.Asn1.Runtime.Asn1Type)this.iPhoneNumberPreformatFormat).Encode(buffer, true);
            tmpLen += _aLen;
            // The nested list writes its own SEQUENCE tag and length because explicitTagging is
            // true.
            _aLen = this.objAttributeMapping.Encode(buffer, true);
            tmpLen += _aLen;
            _aLen = ((Com.Garlabex.Asn1.Runtime.Asn1Type)this.bLDAPBaseAttributeWriteBackEnabled).Encode(buffer, true);
            tmpLen += _aLen;
            _aLen = ((Com.Garlabex.Asn1.Runtime.Asn1Type)this.u8sBaseDNGroups).Encode(buffer, true);
            tmpLen += _aLen;
            _aLen = ((Com.Garlabex.Asn1.Runtime.Asn1Type)this.u8sBaseDNComputers).Encode(buffer, true);
            tmpLen += _aLen;
            _aLen = ((Com.Garlabex.Asn1.Runtime.Asn1Type)this.u8sBaseDNUsers).Encode(buffer, true);
            tmpLen += _aLen;
            _aLen = ((Com.Garlabex.Asn1.Runtime.Asn1Type)this.iForceLDAPS).Encode(buffer, true);
            tmpLen += _aLen;
            _aLen = ((Com.Garlabex.Asn1.Runtime.Asn1Type)this.u8sPassword).Encode(buffer, true);
            tmpLen += _aLen;
            _aLen = ((Com.Garlabex.Asn1.Runtime.Asn1Type)this.u8sUsername).Encode(buffer, true);
            tmpLen += _aLen;
            _aLen = ((Com.Garlabex.Asn1.Runtime.Asn1Type)this.u8sDomain).Encode(buffer, true);
            tmpLen += _aLen;
            _aLen = ((Com.Garlabex.Asn1.Runtime.Asn1Type)this.iPort).Encode(buffer, true);
            tmpLen += _aLen;
            // u8sHost is written last so that it comes first in the finished encoding, as Decode
            // requires.
            _aLen = ((Com.Garlabex.Asn1.Runtime.Asn1Type)this.u8sHost).Encode(buffer, true);
            tmpLen += _aLen;
            // Without explicit tagging, the caller must supply an outer tag and length covering
            // tmpLen bytes.
            if (explicitTagging)
            {
                // For example, 40 bytes of component content gets a SEQUENCE header of one tag
                // byte (0x30) and one short-form length byte (40), and the method returns 42.
                tmpLen += buffer.EncodeTagAndLength(Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE, tmpLen);
            }	
            return tmpLen;
        }

        /// <summary>
        /// Writes the name and an opening brace at _level, each non-null field one level deeper,
        /// then a closing brace back at _level.
        /// </summary>
        public override void Print(System.IO.TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");
            // Null fields are skipped rather than printed. After a decode without filters, or
            // after Init, those entries are missing from the output.
            if (this.u8sHost != null)
                ((Com.Garlabex.Asn1.Runtime.Asn1Type)this.u8sHost).Print(_out, "u8sHost", _level + 1);
            if (this.iPort != null)
                ((Com.Garlabex.Asn1.Runtime.Asn1Type)this.iPort).Print(_out, "iPort", _level + 1);
            if (this.u8sDomain != null)
                ((Com.Garlabex.Asn1.Runtime.Asn1Type)this.u8sDomain).Print(_out, "u8sDomain", _level + 1);
            if (this.u8sUsername != null)
                ((Com.Garlabex.Asn1.Runtime.Asn1Type)this.u8sUsername).Print(_out, "u8sUsername", _level + 1);
            if (this.u8sPassword != null)
                ((Com.Garlabex.Asn1.Runtime.Asn1Type)this.u8sPassword).Print(_out, "u8sPassword", _level + 1);
            if (this.iForceLDAPS != null)
                ((Com.Garlabex.Asn1.Runtime.Asn1Type)this.iForceLDAPS).Print(_out, "iForceLDAPS", _level + 1);
            if (this.u8sBaseDNUsers != null)
                ((Com.Garlabex.Asn1.Runtime.Asn1Type)this.u8sBaseDNUsers).Print(_out, "u8sBaseDNUsers", _level + 1);
            if (this.u8sBaseDNComputers != null)
                ((Com.Garlabex.Asn1.Runtime.Asn1Type)this.u8sBaseDNComputers).Print(_out, "u8sBaseDNComputers", _level + 1);
            if (this.u8sBaseDNGroups != null)
                ((Com.Garlabex.Asn1.Runtime.Asn1Type)this.u8sBaseDNGroups).Print(_out, "u8sBaseDNGroups", _level + 1);
            if (this.bLDAPBaseAttributeWriteBackEnabled != null)
                ((Com.Garlabex.Asn1.Runtime.Asn1Type)this.bLDAPBaseAttributeWriteBackEnabled).Print(_out, "bLDAPBaseAttributeWriteBackEnabled", _level + 1);
            // The nested list prints its own block at the deeper level, so the output nests in the
            // same way as the encoding.
            if (this.objAttributeMapping != null)
                this.objAttributeMapping.Print(_out, "objAttributeMapping", _level + 1);
            if (this.iPhoneNumberPreformatFormat != null)
                ((Com.Garlabex.Asn1.Runtime.Asn1Type)this.iPhoneNumberPreformatFormat).Print(_out, "iPhoneNumberPreformatFormat", _level + 1);
            if (this.iExtensionVersion != null)
                ((Com.Garlabex.Asn1.Runtime.Asn1Type)this.iExtensionVersion).Print(_out, "iExtensionVersion", _level + 1);
            if (this.iLastErrorCode != null)
                ((Com.Garlabex.Asn1.Runtime.Asn1Type)this.iLastErrorCode).Print(_out, "iLastErrorCode", _level + 1);
            if (this.u8sLDAPFilterUsers != null)
                ((Com.Garlabex.Asn1.Runtime.Asn1Type)this.u8sLDAPFilterUsers).Print(_out, "u8sLDAPFilterUsers", _level + 1);
            if (this.u8sLDAPFilterGroups != null)
                ((Com.Garlabex.Asn1.Runtime.Asn1Type)this.u8sLDAPFilterGroups).Print(_out, "u8sLDAPFilterGroups", _level + 1);
            if (this.u8sLDAPFilterComputers != null)
                ((Com.Garlabex.Asn1.Runtime.Asn1Type)this.u8sLDAPFilterComputers).Print(_out, "u8sLDAPFilterComputers", _level + 1);
            // Extension content is printed last, matching its position after the known components.
            if (this.extElem1 != null)
                ((Com.Garlabex.Asn1.Runtime.Asn1Type)this.extElem1).Print(_out, "extElem1", _level+1);
            Indent(_out, _level);
            _out.WriteLine("}");
        }
    }
}
