/*
 * Holds one settings record as a BER SEQUENCE of twenty-eight required components, followed by an
 * optional run of extra trailing components, and converts it to and from bytes. Constructors fill
 * the public fields either from ready ASN.1 objects or from plain .NET values. Decode clears every
 * field with Init and then fills them in declared order from a buffer. Encode writes the same
 * fields in reverse order into an encode buffer and returns the byte count, and Print dumps the
 * set fields as an indented tree. The three methods share only the public fields, so what Decode
 * leaves in them is exactly what Encode and Print see, and Encode needs every required field set
 * beforehand.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
    /// <summary>
    /// Each public field maps to one SEQUENCE component, in the order Decode reads them. The class
    /// has no properties or checks of its own, so callers read and write the fields directly, and
    /// no range is enforced on the integer values here.
    /// </summary>
    public class AsnSIPFEDSettings : Asn1Type
    {
        /// <summary>
        /// Leaves every field null, so a caller must assign each required field before calling
        /// Encode, which uses them without null checks. Decode can run on this instance directly
        /// because it starts with Init.
        /// </summary>
        public AsnSIPFEDSettings()
        {
            SetKey(BradaZa._UC_Server_Access_Protocol_ManagementValues._rtkey);
        }
        /// <summary>
        /// Stores each supplied ASN.1 object by reference, so the record shares those objects with
        /// the caller and later changes to an argument object show up here. extElem1 is not a
        /// parameter and stays null, so a record built here encodes no trailing extension bytes.
        /// </summary>
        public AsnSIPFEDSettings(Asn1UTF8String u8sFederationServiceURL_, Asn1Integer iNetworkInterfacesEnabled_, AsnListenInterfaceDescriptionList networkInterfaces_, Asn1Integer iUsePublicIP_, Asn1Integer iPublicPort_, Asn1UTF8String u8sPublicIP_, Asn1Integer iFederationEnabled_, Asn1UTF8String u8sFederationBindAddress_, Asn1Integer iProxyEnabled_, Asn1UTF8String u8sProxyUsername_, Asn1UTF8String u8sProxyPassword_, Asn1Integer iEdgeServerEnabled_, Asn1Integer iEdgeServerPort_, Asn1Integer iEdgeServerProtocol_, Asn1UTF8String u8sEdgeServerCertificate_, Asn1UTF8String u8sEdgeServerUsername_, Asn1UTF8String u8sEdgeServerAddress_, Asn1UTF8String u8sEdgeServerPassword_, Asn1Integer iOpenFederationEnabled_, Asn1Integer iStaticRoutesEnabled_, UTF8StringList u8slistStaticRoutes_, UTF8StringList u8slistDomainsAllow_, Asn1Integer iGlobalAllow_, Asn1Integer iGlobalAllowPresenceLevel_, UTF8StringList u8slistDomainsDeny_, Asn1Integer iRegistrarEnabled_, Asn1UTF8String u8sSipServerCertHash_, Asn1Boolean bServerRestartRequiredFlag_)
        {
            u8sFederationServiceURL = u8sFederationServiceURL_;
            iNetworkInterfacesEnabled = iNetworkInterfacesEnabled_;
            networkInterfaces = networkInterfaces_;
            iUsePublicIP = iUsePublicIP_;
            iPublicPort = iPublicPort_;
            u8sPublicIP = u8sPublicIP_;
            iFederationEnabled = iFederationEnabled_;
            u8sFederationBindAddress = u8sFederationBindAddress_;
            iProxyEnabled = iProxyEnabled_;
            u8sProxyUsername = u8sProxyUsername_;
            u8sProxyPassword = u8sProxyPassword_;
            iEdgeServerEnabled = iEdgeServerEnabled_;
            iEdgeServerPort = iEdgeServerPort_;
            iEdgeServerProtocol = iEdgeServerProtocol_;
            u8sEdgeServerCertificate = u8sEdgeServerCertificate_;
            u8sEdgeServerUsername = u8sEdgeServerUsername_;
            u8sEdgeServerAddress = u8sEdgeServerAddress_;
            u8sEdgeServerPassword = u8sEdgeServerPassword_;
            iOpenFederationEnabled = iOpenFederationEnabled_;
            iStaticRoutesEnabled = iStaticRoutesEnabled_;
            u8slistStaticRoutes = u8slistStaticRoutes_;
            u8slistDomainsAllow = u8slistDomainsAllow_;
            iGlobalAllow = iGlobalAllow_;
            iGlobalAllowPresenceLevel = iGlobalAllowPresenceLevel_;
            u8slistDomainsDeny = u8slistDomainsDeny_;
            iRegistrarEnabled = iRegistrarEnabled_;
            u8sSipServerCertHash = u8sSipServerCertHash_;
            bServerRestartRequiredFlag = bServerRestartRequiredFlag_;
            SetKey(BradaZa._UC_Server_Access_Protocol_ManagementValues._rtkey);
        }
        /// <summary>
        /// Wraps each string, Int64 and Boolean in a new ASN.1 object; for example, iPublicPort_ =
        /// 100 becomes new Asn1Integer(100). The list arguments networkInterfaces_,
        /// u8slistStaticRoutes_, u8slistDomainsAllow_ and u8slistDomainsDeny_ have no plain form
        /// here, so they are stored by reference as in the other constructor.
        /// </summary>
        public AsnSIPFEDSettings(string u8sFederationServiceURL_, Int64 iNetworkInterfacesEnabled_, AsnListenInterfaceDescriptionList networkInterfaces_, Int64 iUsePublicIP_, Int64 iPublicPort_, string u8sPublicIP_, Int64 iFederationEnabled_, string u8sFederationBindAddress_, Int64 iProxyEnabled_, string u8sProxyUsername_, string u8sProxyPassword_, Int64 iEdgeServerEnabled_, Int64 iEdgeServerPort_, Int64 iEdgeServerProtocol_, string u8sEdgeServerCertificate_, string u8sEdgeServerUsername_, string u8sEdgeServerAddress_, string u8sEdgeServerPassword_, Int64 iOpenFederationEnabled_, Int64 iStaticRoutesEnabled_, UTF8StringList u8slistStaticRoutes_, UTF8StringList u8slistDomainsAllow_, Int64 iGlobalAllow_, Int64 iGlobalAllowPresenceLevel_, UTF8StringList u8slistDomainsDeny_, Int64 iRegistrarEnabled_, string u8sSipServerCertHash_, Boolean bServerRestartRequiredFlag_)
        {
            u8sFederationServiceURL = new Asn1UTF8String(u8sFederationServiceURL_);
            iNetworkInterfacesEnabled = new Asn1Integer(iNetworkInterfacesEnabled_);
            // Only the list-typed components skip wrapping; they are assigned exactly as given.
            networkInterfaces = networkInterfaces_;
            iUsePublicIP = new Asn1Integer(iUsePublicIP_);
            iPublicPort = new Asn1Integer(iPublicPort_);
            u8sPublicIP = new Asn1UTF8String(u8sPublicIP_);
            iFederationEnabled = new Asn1Integer(iFederationEnabled_);
            u8sFederationBindAddress = new Asn1UTF8String(u8sFederationBindAddress_);
            iProxyEnabled = new Asn1Integer(iProxyEnabled_);
            u8sProxyUsername = new Asn1UTF8String(u8sProxyUsername_);
            u8sProxyPassword = new Asn1UTF8String(u8sProxyPassword_);
            iEdgeServerEnabled = new Asn1Integer(iEdgeServerEnabled_);
            iEdgeServerPort = new Asn1Integer(iEdgeServerPort_);
            iEdgeServerProtocol = new Asn1Integer(iEdgeServerProtocol_);
            u8sEdgeServerCertificate = new Asn1UTF8String(u8sEdgeServerCertificate_);
            u8sEdgeServerUsername = new Asn1UTF8String(u8sEdgeServerUsername_);
            u8sEdgeServerAddress = new Asn1UTF8String(u8sEdgeServerAddress_);
            u8sEdgeServerPassword = new Asn1UTF8String(u8sEdgeServerPassword_);
            iOpenFederationEnabled = new Asn1Integer(iOpenFederationEnabled_);
            iStaticRoutesEnabled = new Asn1Integer(iStaticRoutesEnabled_);
            u8slistStaticRoutes = u8slistStaticRoutes_;
            u8slistDomainsAllow = u8slistDomainsAllow_;
            iGlobalAllow = new Asn1Integer(iGlobalAllow_);
            iGlobalAllowPresenceLevel = new Asn1Integer(iGlobalAllowPresenceLevel_);
            u8slistDomainsDeny = u8slistDomainsDeny_;
            iRegistrarEnabled = new Asn1Integer(iRegistrarEnabled_);
            u8sSipServerCertHash = new Asn1UTF8String(u8sSipServerCertHash_);
            bServerRestartRequiredFlag = new Asn1Boolean(bServerRestartRequiredFlag_);
            // Every constructor ends with the same SetKey call on the same key, so all instances
            // are keyed alike however they are built.
            SetKey(BradaZa._UC_Server_Access_Protocol_ManagementValues._rtkey);
        }
        /// <summary>
        /// Fields are declared in wire order: Decode reads them top to bottom and Encode writes
        /// them bottom to top. Inserting or moving a field therefore means changing both methods,
        /// plus the Init and Print lists, at the same position.
        /// </summary>
        public Asn1UTF8String u8sFederationServiceURL;
        public Asn1Integer iNetworkInterfacesEnabled;
        /// <summary>
        /// Decoded as a constructed SEQUENCE (class 0, form 32, number 16), like the three
        /// UTF8StringList fields below.
        /// </summary>
        public AsnListenInterfaceDescriptionList networkInterfaces;
        public Asn1Integer iUsePublicIP;
        public Asn1Integer iPublicPort;
        public Asn1UTF8String u8sPublicIP;
        public Asn1Integer iFederationEnabled;
        public Asn1UTF8String u8sFederationBindAddress;
        public Asn1Integer iProxyEnabled;
        public Asn1UTF8String u8sProxyUsername;
        public Asn1UTF8String u8sProxyPassword;
        public Asn1Integer iEdgeServerEnabled;
        public Asn1Integer iEdgeServerPort;
        public Asn1Integer iEdgeServerProtocol;
        public Asn1UTF8String u8sEdgeServerCertificate;
        public Asn1UTF8String u8sEdgeServerUsername;
        public Asn1UTF8String u8sEdgeServerAddress;
        public Asn1UTF8String u8sEdgeServerPassword;
        public Asn1Integer iOpenFederationEnabled;
        public Asn1Integer iStaticRoutesEnabled;
        public UTF8StringList u8slistStaticRoutes;
        public UTF8StringList u8slistDomainsAllow;
        public Asn1Integer iGlobalAllow;
        public Asn1Integer iGlobalAllowPresenceLevel;
        public UTF8StringList u8slistDomainsDeny;
        public Asn1Integer iRegistrarEnabled;
        public Asn1UTF8String u8sSipServerCertHash;
        /// <summary>
        /// The only BOOLEAN component and the last root component. Decode requires it, so data that
        /// stops after u8sSipServerCertHash fails with Asn1MissingRequiredException.
        /// </summary>
        public Asn1Boolean bServerRestartRequiredFlag;
        /// <summary>
        /// Holds the components found after bServerRestartRequiredFlag when the first of them does
        /// not carry a root component type. It is null when the sequence ends right after the root
        /// components or the instance came from a constructor.
        /// </summary>
        public Asn1OpenExt extElem1;
        /// <summary>
        /// Resets all twenty-nine fields to null, the extension included. Decode calls it first, so
        /// values from an earlier decode on the same instance never survive a partial or failed
        /// decode. After Init, Encode cannot run until the required fields are set again.
        /// </summary>
        public void Init()
        {
            u8sFederationServiceURL = null;
            iNetworkInterfacesEnabled = null;
            networkInterfaces = null;
            iUsePublicIP = null;
            iPublicPort = null;
            u8sPublicIP = null;
            iFederationEnabled = null;
            u8sFederationBindAddress = null;
            iProxyEnabled = null;
            u8sProxyUsername = null;
            u8sProxyPassword = null;
            iEdgeServerEnabled = null;
            iEdgeServerPort = null;
            iEdgeServerProtocol = null;
            u8sEdgeServerCertificate = null;
            u8sEdgeServerUsername = null;
            u8sEdgeServerAddress = null;
            u8sEdgeServerPassword = null;
            iOpenFederationEnabled = null;
            iStaticRoutesEnabled = null;
            u8slistStaticRoutes = null;
            u8slistDomainsAllow = null;
            iGlobalAllow = null;
            iGlobalAllowPresenceLevel = null;
            u8slistDomainsDeny = null;
            iRegistrarEnabled = null;
            u8sSipServerCertHash = null;
            bServerRestartRequiredFlag = null;
            extElem1 = null;
        }
        /// <summary>
        /// Reads a SEQUENCE in which all twenty-eight root components must appear in the fixed
        /// order shown, each matched by its universal tag. A tag mismatch or an early end throws
        /// Asn1MissingRequiredException rather than skipping the element. Because fields are filled
        /// one by one, an exception leaves the earlier ones decoded and the rest null.
        /// </summary>
        public override void Decode(Asn1BerDecodeBuffer buffer, Boolean explicitTagging, int implicitLength)
        {
            // With explicit tagging, the SEQUENCE tag and its length are read from the buffer
            // here. Otherwise the outer tag is not read by this method, and the content length
            // comes in through implicitLength.
            int seqLen = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

            // Init runs after the header is read but before any element. So even when the first
            // element is missing, every field, extElem1 included, is already null when the
            // exception leaves.
            Init();
            // The context bounds element reads to seqLen bytes of content, which lets Expired
            // report when the SEQUENCE is used up.
            Asn1BerDecodeContext seqContext = new Asn1BerDecodeContext(buffer, seqLen);
            // One holder is reused for every element: each successful MatchElemTag stores that
            // element's length in lenHolder.mValue, which is then handed to that element's Decode.
            IntHolder lenHolder = new IntHolder();
            // decode element u8sFederationServiceURL
            {
                // Class 0, form 0, number 12 is the universal primitive UTF8String tag, byte 0x0C.
                // The trailing false argument is the same for every element in this method.
                if (seqContext.MatchElemTag(0, 0, 12, lenHolder, false))
                {
                    u8sFederationServiceURL = new Asn1UTF8String();
                    u8sFederationServiceURL.Decode(buffer, true, lenHolder.mValue);
                }
                else
                    throw new Asn1MissingRequiredException(buffer);
            }
            // decode element iNetworkInterfacesEnabled
            {
                // Number 2 is the universal INTEGER tag, byte 0x02, shared by all the Asn1Integer
                // fields.
                if (seqContext.MatchElemTag(0, 0, 2, lenHolder, false))
                {
                    iNetworkInterfacesEnabled = new Asn1Integer();
                    iNetworkInterfacesEnabled.Decode(buffer, true, lenHolder.mValue);
                }
                else
                    throw new Asn1MissingRequiredException(buffer);
            }
            // decode element networkInterfaces
            {
                // Form 32 marks a constructed encoding and number 16 is SEQUENCE, so the full tag
                // byte is 0x30. The list then decodes its own items within the length just
                // matched.
                if (seqContext.MatchElemTag(0, 32, 16, lenHolder, false))
                {
                    networkInterfaces = new AsnListenInterfaceDescriptionList();
                    networkInterfaces.Decode(buffer, true, lenHolder.mValue);
                }
                else
                    throw new Asn1MissingRequiredException(buffer);
            }
            // decode element iUsePublicIP
            {
                // iUsePublicIP and iPublicPort are both INTEGERs in a row; only their position
                // tells them apart, so swapped values in the data land in the wrong fields without
                // any error.
                if (seqContext.MatchElemTag(0, 0, 2, lenHolder, false))
                {
                    iUsePublicIP = new Asn1Integer();
                    iUsePublicIP.Decode(buffer, true, lenHolder.mValue);
                }
                else
                    throw new Asn1MissingRequiredException(buffer);
            }
            // decode element iPublicPort
            {
                if (seqContext.MatchElemTag(0, 0, 2, lenHolder, false))
                {
                    iPublicPort = new Asn1Integer();
                    iPublicPort.Decode(buffer, true, lenHolder.mValue);
                }
                else
                    throw new Asn1MissingRequiredException(buffer);
            }
            // decode element u8sPublicIP
            {
                if (seqContext.MatchElemTag(0, 0, 12, lenHolder, false))
                {
                    u8sPublicIP = new Asn1UTF8String();
                    u8sPublicIP.Decode(buffer, true, lenHolder.mValue);
                }
                else
                    throw new Asn1MissingRequiredException(buffer);
            }
            // decode element iFederationEnabled
            {
                if (seqContext.MatchElemTag(0, 0, 2, lenHolder, false))
                {
                    iFederationEnabled = new Asn1Integer();
                    iFederationEnabled.Decode(buffer, true, lenHolder.mValue);
                }
                else
                    throw new Asn1MissingRequiredException(buffer);
            }
            // decode element u8sFederationBindAddress
            {
                if (seqContext.MatchElemTag(0, 0, 12, lenHolder, false))
                {
                    u8sFederationBindAddress = new Asn1UTF8String();
                    u8sFederationBindAddress.Decode(buffer, true, lenHolder.mValue);
                }
                else
                    throw new Asn1MissingRequiredException(buffer);
            }
            // decode element iProxyEnabled
            {
                if (seqContext.MatchElemTag(0, 0, 2, lenHolder, false))
                {
                    iProxyEnabled = new Asn1Integer();
                    iProxyEnabled.Decode(buffer, true, lenHolder.mValue);
                }
                else
                    throw new Asn1MissingRequiredException(buffer);
            }
            // decode element u8sProxyUsername
            {
                if (seqContext.MatchElemTag(0, 0, 12, lenHolder, false))
                {
                    u8sProxyUsername = new Asn1UTF8String();
                    u8sProxyUsername.Decode(buffer, true, lenHolder.mValue);
                }
                else
                    throw new Asn1MissingRequiredException(buffer);
            }
            // decode element u8sProxyPassword
            {
                if (seqContext.MatchElemTag(0, 0, 12, lenHolder, false))
                {
                    u8sProxyPassword = new Asn1UTF8String();
                    u8sProxyPassword.Decode(buffer, true, lenHolder.mValue);
                }
                else
                    throw new Asn1MissingRequiredException(buffer);
            }
            // decode element iEdgeServerEnabled
            {
                if (seqContext.MatchElemTag(0, 0, 2, lenHolder, false))
                {
                    iEdgeServerEnabled = new Asn1Integer();
                    iEdgeServerEnabled.Decode(buffer, true, lenHolder.mValue);
                }
                else
                    throw new Asn1MissingRequiredException(buffer);
            }
            // decode element iEdgeServerPort
            {
                if (seqContext.MatchElemTag(0, 0, 2, lenHolder, false))
                {
                    iEdgeServerPort = new Asn1Integer();
                    iEdgeServerPort.Decode(buffer, true, lenHolder.mValue);
                }
                else
                    throw new Asn1MissingRequiredException(buffer);
            }
            // decode element iEdgeServerProtocol
            {
                if (seqContext.MatchElemTag(0, 0, 2, lenHolder, false))
                {
                    iEdgeServerProtocol = new Asn1Integer();
                    iEdgeServerProtocol.Decode(buffer, true, lenHolder.mValue);
                }
                else
                    throw new Asn1MissingRequiredException(buffer);
            }
            // decode element u8sEdgeServerCertificate
            {
                if (seqContext.MatchElemTag(0, 0, 12, lenHolder, false))
                {
                    u8sEdgeServerCertificate = new Asn1UTF8String();
                    u8sEdgeServerCertificate.Decode(buffer, true, lenHolder.mValue);
                }
                else
                    throw new Asn1MissingRequiredException(buffer);
            }
            // decode element u8sEdgeServerUsername
            {
                if (seqContext.MatchElemTag(0, 0, 12, lenHolder, false))
                {
                    u8sEdgeServerUsername = new Asn1UTF8String();
                    u8sEdgeServerUsername.Decode(buffer, true, lenHolder.mValue);
                }
                else
                    throw new Asn1MissingRequiredException(buffer);
            }
            // decode element u8sEdgeServerAddress
            {
                if (seqContext.MatchElemTag(0, 0, 12, lenHolder, false))
                {
                    u8sEdgeServerAddress = new Asn1UTF8String();
                    u8sEdgeServerAddress.Decode(buffer, true, lenHolder.mValue);
                }
                else
                    throw new Asn1MissingRequiredException(buffer);
            }
            // decode element u8sEdgeServerPassword
            {
                if (seqContext.MatchElemTag(0, 0, 12, lenHolder, false))
                {
                    u8sEdgeServerPassword = new Asn1UTF8String();
                    u8sEdgeServerPassword.Decode(buffer, true, lenHolder.mValue);
                }
                else
                    throw new Asn1MissingRequiredException(buffer);
            }
            // decode element iOpenFederationEnabled
            {
                if (seqContext.MatchElemTag(0, 0, 2, lenHolder, false))
                {
                    iOpenFederationEnabled = new Asn1Integer();
                    iOpenFederationEnabled.Decode(buffer, true, lenHolder.mValue);
                }
                else
                    throw new Asn1MissingRequiredException(buffer);
            }
            // decode element iStaticRoutesEnabled
            {
                if (seqContext.MatchElemTag(0, 0, 2, lenHolder, false))
                {
                    iStaticRoutesEnabled = new Asn1Integer();
                    iStaticRoutesEnabled.Decode(buffer, true, lenHolder.mValue);
                }
                else
                    throw new Asn1MissingRequiredException(buffer);
            }
            // decode element u8slistStaticRoutes
            {
                // The three UTF8StringList components share the 0x30 tag with networkInterfaces,
                // so order alone decides which field receives which list.
                if (seqContext.MatchElemTag(0, 32, 16, lenHolder, false))
                {
                    u8slistStaticRoutes = new UTF8StringList();
                    u8slistStaticRoutes.Decode(buffer, true, lenHolder.mValue);
                }
                else
                    throw new Asn1MissingRequiredException(buffer);
            }
            // decode element u8slistDomainsAllow
            {
                if (seqContext.MatchElemTag(0, 32, 16, lenHolder, false))
                {
                    u8slistDomainsAllow = new UTF8StringList();
                    u8slistDomainsAllow.Decode(buffer, true, lenHolder.mValue);
                }
                else
                    throw new Asn1MissingRequiredException(buffer);
            }
            // decode element iGlobalAllow
            {
                if (seqContext.MatchElemTag(0, 0, 2, lenHolder, false))
                {
                    iGlobalAllow = new Asn1Integer();
                    iGlobalAllow.Decode(buffer, true, lenHolder.mValue);
                }
                else
                    throw new Asn1MissingRequiredException(buffer);
            }
            // decode element iGlobalAllowPresenceLevel
            {
                if (seqContext.MatchElemTag(0, 0, 2, lenHolder, false))
                {
                    iGlobalAllowPresenceLevel = new Asn1Integer();
                    iGlobalAllowPresenceLevel.Decode(buffer, true, lenHolder.mValue);
                }
                else
                    throw new Asn1MissingRequiredException(buffer);
            }
            // decode element u8slistDomainsDeny
            {
                if (seqContext.MatchElemTag(0, 32, 16, lenHolder, false))
                {
                    u8slistDomainsDeny = new UTF8StringList();
                    u8slistDomainsDeny.Decode(buffer, true, lenHolder.mValue);
                }
                else
                    throw new Asn1MissingRequiredException(buffer);
            }
            // decode element iRegistrarEnabled
            {
                if (seqContext.MatchElemTag(0, 0, 2, lenHolder, false))
                {
                    iRegistrarEnabled = new Asn1Integer();
                    iRegistrarEnabled.Decode(buffer, true, lenHolder.mValue);
                }
                else
                    throw new Asn1MissingRequiredException(buffer);
            }
            // decode element u8sSipServerCertHash
            {
                // The hash is carried as text in a UTF8String, which is why it is matched with tag
                // 12 like the other string fields.
                if (seqContext.MatchElemTag(0, 0, 12, lenHolder, false))
                {
                    u8sSipServerCertHash = new Asn1UTF8String();
                    u8sSipServerCertHash.Decode(buffer, true, lenHolder.mValue);
                }
                else
                    throw new Asn1MissingRequiredException(buffer);
            }
            // decode element bServerRestartRequiredFlag
            {
                // Number 1 is the universal BOOLEAN tag, byte 0x01.
                if (seqContext.MatchElemTag(0, 0, 1, lenHolder, false))
                {
                    bServerRestartRequiredFlag = new Asn1Boolean();
                    bServerRestartRequiredFlag.Decode(buffer, true, lenHolder.mValue);
                }
                else
                    throw new Asn1MissingRequiredException(buffer);
            }

            // Content left after the last root component is read as extension data rather than
            // rejected, so a SEQUENCE carrying extra trailing components still decodes.
            if (!(seqContext.Expired()))
            {
                // PeekTag reads the next tag without consuming it, so the extension loop below
                // still sees that component.
                Asn1Tag nextTag = buffer.PeekTag();

                // A trailing tag of UTF8String, INTEGER, SEQUENCE or BOOLEAN matches a root
                // component type, so it is reported as an ordering problem instead of being taken
                // as an extension. For example, a second INTEGER after bServerRestartRequiredFlag
                // throws Asn1SeqOrderException.
                if (nextTag.Equals(0, 0, 12) || nextTag.Equals(0, 0, 2) || nextTag.Equals(0, 32, 16) || nextTag.Equals(0, 0, 1))
                {
                    throw new Asn1SeqOrderException();
                }
                // Only the first trailing tag is checked. Once it passes, every remaining
                // component is read into extElem1, whatever its tag.
                extElem1 = new Asn1OpenExt();
                while (!(seqContext.Expired()))
                {
                    // Each call consumes one whole component, so the loop advances until the
                    // SEQUENCE content is used up.
                    extElem1.DecodeComponent(buffer);
                }
            }
            else
                extElem1 = null;

            // A seqLen of -9999 is treated as an indefinite length, whose content ends with an
            // end-of-contents tag. That tag is consumed here so the buffer is left after this
            // SEQUENCE. The check only runs under explicit tagging, where this method read the
            // header itself.
            if (explicitTagging && seqLen == -9999)
            {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }
        /// <summary>
        /// Writes components starting from the last one, so the buffer builds its output from the
        /// end toward the front: the SEQUENCE tag and length are added after all the content, yet
        /// must end up in front of it. Every required field is used without a null check, so each
        /// must be set. The return value is the number of bytes this call added.
        /// </summary>
        public override int Encode(Asn1BerEncodeBuffer buffer, Boolean explicitTagging)
        {
            // Running total of bytes written, used both as the return value and as the content
            // length given to the SEQUENCE header.
            int totalEncodedLen = 0;
            int encodedLen;

            // Encode extension element 1
            if (extElem1 != null)
            {
                // Extension components are written first, which places them last on the wire,
                // after the root components, as Decode expects. They are encoded with
                // explicitTagging false, unlike the root components.
                encodedLen = extElem1.Encode(buffer, false);
                totalEncodedLen += encodedLen;
            }
            // Encode component bServerRestartRequiredFlag
            encodedLen = bServerRestartRequiredFlag.Encode(buffer, true);
            // Each root component passes true so it writes its own universal tag and length, which
            // are the tags Decode's MatchElemTag calls look for.
            totalEncodedLen += encodedLen;
            // Encode component u8sSipServerCertHash
            encodedLen = u8sSipServerCertHash.Encode(buffer, true);
            totalEncodedLen += encodedLen;
            // Encode component iRegistrarEnabled
            encodedLen = iRegistrarEnabled.Encode(buffer, true);
            totalEncodedLen += encodedLen;
            // Encode component u8slistDomainsDeny
            encodedLen = u8slistDomainsDeny.Encode(buffer, true);
            totalEncodedLen += encodedLen;
            // Encode component iGlobalAllowPresenceLevel
            encodedLen = iGlobalAllowPresenceLevel.Encode(buffer, true);
            totalEncodedLen += encodedLen;
            // Encode component iGlobalAllow
            encodedLen = iGlobalAllow.Encode(buffer, true);
            totalEncodedLen += encodedLen;
            // Encode component u8slistDomainsAllow
            encodedLen = u8slistDomainsAllow.Encode(buffer, true);
            totalEncodedLen += encodedLen;
            // Encode component u8slistStaticRoutes
            encodedLen = u8slistStaticRoutes.Encode(buffer, true);
            totalEncodedLen += encodedLen;
            // Encode component iStaticRoutesEnabled
            encodedLen = iStaticRoutesEnabled.Encode(buffer, true);
            totalEncodedLen += encodedLen;
            // Encode component iOpenFederationEnabled
            encodedLen = iOpenFederationEnabled.Encode(buffer, true);
            totalEncodedLen += encodedLen;
            // Encode component u8sEdgeServerPassword
            encodedLen = u8sEdgeServerPassword.Encode(buffer, true);
            totalEncodedLen += encodedLen;
            // Encode component u8sEdgeServerAddress
            encodedLen = u8sEdgeServerAddress.Encode(buffer, true);
            totalEncodedLen += encodedLen;
            // Encode component u8sEdgeServerUsername
            encodedLen = u8sEdgeServerUsername.Encode(buffer, true);
            totalEncodedLen += encodedLen;
            // Encode component u8sEdgeServerCertificate
            encodedLen = u8sEdgeServerCertificate.Encode(buffer, true);
            totalEncodedLen += encodedLen;
            // Encode component iEdgeServerProtocol
            encodedLen = iEdgeServerProtocol.Encode(buffer, true);
            totalEncodedLen += encodedLen;
            // Encode component iEdgeServerPort
            encodedLen = iEdgeServerPort.Encode(buffer, true);
            totalEncodedLen += encodedLen;
            // Encode component iEdgeServerEnabled
            encodedLen = iEdgeServerEnabled.Encode(buffer, true);
            totalEncodedLen += encodedLen;
            // Encode component u8sProxyPassword
            encodedLen = u8sProxyPassword.Encode(buffer, true);
            totalEncodedLen += encodedLen;
            // Encode component u8sProxyUsername
            encodedLen = u8sProxyUsername.Encode(buffer, true);
            totalEncodedLen += encodedLen;
            // Encode component iProxyEnabled
            encodedLen = iProxyEnabled.Encode(buffer, true);
            totalEncodedLen += encodedLen;
            // Encode component u8sFederationBindAddress
            encodedLen = u8sFederationBindAddress.Encode(buffer, true);
            totalEncodedLen += encodedLen;
            // Encode component iFederationEnabled
            encodedLen = iFederationEnabled.Encode(buffer, true);
            totalEncodedLen += encodedLen;
            // Encode component u8sPublicIP
            encodedLen = u8sPublicIP.Encode(buffer, true);
            totalEncodedLen += encodedLen;
            // Encode component iPublicPort
            encodedLen = iPublicPort.Encode(buffer, true);
            totalEncodedLen += encodedLen;
            // Encode component iUsePublicIP
            encodedLen = iUsePublicIP.Encode(buffer, true);
            totalEncodedLen += encodedLen;
            // Encode component networkInterfaces
            encodedLen = networkInterfaces.Encode(buffer, true);
            // The list returns its own full encoded length, header included, and is added to the
            // total like any other component.
            totalEncodedLen += encodedLen;
            // Encode component iNetworkInterfacesEnabled
            encodedLen = iNetworkInterfacesEnabled.Encode(buffer, true);
            totalEncodedLen += encodedLen;
            // Encode component u8sFederationServiceURL
            encodedLen = u8sFederationServiceURL.Encode(buffer, true);
            // u8sFederationServiceURL is encoded last so that it ends up first, matching the first
            // element Decode reads.
            totalEncodedLen += encodedLen;
            // Without explicit tagging only the content is written, and no SEQUENCE header is
            // added here, mirroring Decode's use of implicitLength.
            if (explicitTagging)
            {
                // Adds the header length to the total. For example, 100 content bytes get tag 0x30
                // and a one-byte length, returning 102; 200 content bytes need the long length
                // form 0x81 0xC8 and return 203.
                totalEncodedLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalEncodedLen);
            }
            return totalEncodedLen;
        }
        /// <summary>
        /// Writes a readable tree: the variable name and an opening brace at _level, each non-null
        /// field one level deeper under its field name, then a closing brace at _level. Null fields
        /// are skipped, so a partly decoded or partly built record still prints.
        /// </summary>
        public override void Print(System.IO.TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");

            // Fields print in the same order Decode reads them.
            if (u8sFederationServiceURL != null) u8sFederationServiceURL.Print(_out, "u8sFederationServiceURL", _level + 1);
            if (iNetworkInterfacesEnabled != null) iNetworkInterfacesEnabled.Print(_out, "iNetworkInterfacesEnabled", _level + 1);
            if (networkInterfaces != null) networkInterfaces.Print(_out, "networkInterfaces", _level + 1);
            if (iUsePublicIP != null) iUsePublicIP.Print(_out, "iUsePublicIP", _level + 1);
            if (iPublicPort != null) iPublicPort.Print(_out, "iPublicPort", _level + 1);
            if (u8sPublicIP != null) u8sPublicIP.Print(_out, "u8sPublicIP", _level + 1);
            if (iFederationEnabled != null) iFederationEnabled.Print(_out, "iFederationEnabled", _level + 1);
            if (u8sFederationBindAddress != null) u8sFederationBindAddress.Print(_out, "u8sFederationBindAddress", _level + 1);
            if (iProxyEnabled != null) iProxyEnabled.Print(_out, "iProxyEnabled", _level + 1);
            if (u8sProxyUsername != null) u8sProxyUsername.Print(_out, "u8sProxyUsername", _level + 1);
            if (u8sProxyPassword != null) u8sProxyPassword.Print(_out, "u8sProxyPassword", _level + 1);
            if (iEdgeServerEnabled != null) iEdgeServerEnabled.Print(_out, "iEdgeServerEnabled", _level + 1);
            if (iEdgeServerPort != null) iEdgeServerPort.Print(_out, "iEdgeServerPort", _level + 1);
            if (iEdgeServerProtocol != null) iEdgeServerProtocol.Print(_out, "iEdgeServerProtocol", _level + 1);
            if (u8sEdgeServerCertificate != null) u8sEdgeServerCertificate.Print(_out, "u8sEdgeServerCertificate", _level + 1);
            if (u8sEdgeServerUsername != null) u8sEdgeServerUsername.Print(_out, "u8sEdgeServerUsername", _level + 1);
            if (u8sEdgeServerAddress != null) u8sEdgeServerAddress.Print(_out, "u8sEdgeServerAddress", _level + 1);
            if (u8sEdgeServerPassword != null) u8sEdgeServerPassword.Print(_out, "u8sEdgeServerPassword", _level + 1);
            if (iOpenFederationEnabled != null) iOpenFederationEnabled.Print(_out, "iOpenFederationEnabled", _level + 1);
            if (iStaticRoutesEnabled != null) iStaticRoutesEnabled.Print(_out, "iStaticRoutesEnabled", _level + 1);
            if (u8slistStaticRoutes != null) u8slistStaticRoutes.Print(_out, "u8slistStaticRoutes", _level + 1);
            if (u8slistDomainsAllow != null) u8slistDomainsAllow.Print(_out, "u8slistDomainsAllow", _level + 1);
            if (iGlobalAllow != null) iGlobalAllow.Print(_out, "iGlobalAllow", _level + 1);
            if (iGlobalAllowPresenceLevel != null) iGlobalAllowPresenceLevel.Print(_out, "iGlobalAllowPresenceLevel", _level + 1);
            if (u8slistDomainsDeny != null) u8slistDomainsDeny.Print(_out, "u8slistDomainsDeny", _level + 1);
            if (iRegistrarEnabled != null) iRegistrarEnabled.Print(_out, "iRegistrarEnabled", _level + 1);
            if (u8sSipServerCertHash != null) u8sSipServerCertHash.Print(_out, "u8sSipServerCertHash", _level + 1);
            if (bServerRestartRequiredFlag != null) bServerRestartRequiredFlag.Print(_out, "bServerRestartRequiredFlag", _level + 1);
            // The extension prints only when Decode found trailing components.
            if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);

            Indent(_out, _level);
            _out.WriteLine("}");
        }
    }

}	//end of namespace BradaZa
