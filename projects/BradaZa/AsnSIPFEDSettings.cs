/*
 * Converts a settings record to and from a BER-encoded ASN.1 SEQUENCE. The SEQUENCE holds 28
 * required elements followed by an optional open extension area. Values live in public fields as
 * runtime wrapper objects, filled either by a constructor or by Decode. Decode reads the elements
 * strictly in declaration order and throws as soon as one is absent. Encode writes the same
 * elements last to first and then adds the SEQUENCE header, so the bytes come out in the order
 * Decode expects. Print walks the fields in declaration order and writes an indented,
 * brace-delimited dump, skipping null fields.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
    /// <summary>
    /// Hidden from COM clients. The class is an Asn1Type, so the runtime drives it only through the
    /// Decode, Encode and Print overrides below.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class AsnSIPFEDSettings : Asn1Type
    {
        /// <summary>
        /// Each field from here to bServerRestartRequiredFlag is a required SEQUENCE element.
        /// Declaration order is wire order: Decode matches elements by position, and Encode writes
        /// them in reverse of this order.
        /// </summary>
        public Asn1UTF8String u8sFederationServiceURL;
        public Asn1Integer iNetworkInterfacesEnabled;
        /// <summary>
        /// A nested constructed element; the field's own Decode and Encode handle its inner
        /// contents.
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
        /// <summary>
        /// The three UTF8StringList fields are nested constructed elements, tagged the same way as
        /// networkInterfaces.
        /// </summary>
        public UTF8StringList u8slistStaticRoutes;
        public UTF8StringList u8slistDomainsAllow;
        public Asn1Integer iGlobalAllow;
        public Asn1Integer iGlobalAllowPresenceLevel;
        public UTF8StringList u8slistDomainsDeny;
        public Asn1Integer iRegistrarEnabled;
        public Asn1UTF8String u8sSipServerCertHash;
        /// <summary>
        /// The last required element and the only BOOLEAN; anything that follows it on the wire is
        /// treated as extension data.
        /// </summary>
        public Asn1Boolean bServerRestartRequiredFlag;
        /// <summary>
        /// Holds any trailing elements found after the 28 required ones. It is null when there are
        /// none, and Encode skips it when null.
        /// </summary>
        public Asn1OpenExt extElem1;
        
        /// <summary>
        /// Leaves every field null, so all 28 required fields must be assigned before Encode, which
        /// dereferences each one without a null check; Decode fills them itself.
        /// </summary>
        public AsnSIPFEDSettings()
        {
            // Every constructor ends by setting this same key, so instances behave alike whichever
            // constructor built them.
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /// <summary>
        /// Stores the given wrapper objects by reference, without copying, so later changes to an
        /// argument show up in this instance. extElem1 is left null.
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
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /// <summary>
        /// Convenience form that takes plain .NET values and wraps each scalar in a new
        /// Asn1UTF8String, Asn1Integer or Asn1Boolean.
        /// </summary>
        public AsnSIPFEDSettings(string u8sFederationServiceURL_, long iNetworkInterfacesEnabled_, AsnListenInterfaceDescriptionList networkInterfaces_, long iUsePublicIP_, long iPublicPort_, string u8sPublicIP_, long iFederationEnabled_, string u8sFederationBindAddress_, long iProxyEnabled_, string u8sProxyUsername_, string u8sProxyPassword_, long iEdgeServerEnabled_, long iEdgeServerPort_, long iEdgeServerProtocol_, string u8sEdgeServerCertificate_, string u8sEdgeServerUsername_, string u8sEdgeServerAddress_, string u8sEdgeServerPassword_, long iOpenFederationEnabled_, long iStaticRoutesEnabled_, UTF8StringList u8slistStaticRoutes_, UTF8StringList u8slistDomainsAllow_, long iGlobalAllow_, long iGlobalAllowPresenceLevel_, UTF8StringList u8slistDomainsDeny_, long iRegistrarEnabled_, string u8sSipServerCertHash_, bool bServerRestartRequiredFlag_)
        {
            u8sFederationServiceURL = new Asn1UTF8String(u8sFederationServiceURL_);
            iNetworkInterfacesEnabled = new Asn1Integer(iNetworkInterfacesEnabled_);
            // List arguments are not wrapped; they are kept by reference exactly as passed, as in
            // the other constructor.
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
            // The bool parameter becomes the single BOOLEAN element.
            bServerRestartRequiredFlag = new Asn1Boolean(bServerRestartRequiredFlag_);
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /// <summary>
        /// Resets every field, including extElem1, to null. Decode calls this first so that no
        /// value from a previous decode survives into a new one.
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
        /// Reads one SEQUENCE from the buffer. explicitTagging says whether the SEQUENCE tag and
        /// length are still in the buffer; when it is false, implicitLength supplies the content
        /// length the caller already read.
        /// </summary>
        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            int seqLen;

            // With explicit tagging, MatchTag consumes the SEQUENCE tag and returns the content
            // length; otherwise the caller's length bounds the contents.
            seqLen = explicitTagging ?
              MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

            // Runs before any element is read. If a required element is missing and the exception
            // below is thrown, fields decoded before it stay set and all later ones remain null.
            Init();

            // The context limits element matching to seqLen bytes of content; its Expired check
            // later tells whether the end of the SEQUENCE has been reached.
            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, seqLen);
            // Reused for every element. Each successful MatchElemTag writes that element's content
            // length here, and the matching field's Decode reads it right away.
            IntHolder lenHolder = new IntHolder();
          
            // The three numbers are tag class, form and number: universal, primitive, tag 12, the
            // standard UTF8String tag. The element must match exactly here, or decoding stops with
            // Asn1MissingRequiredException.
            if (context.MatchElemTag(0, 0, 12, lenHolder, false)) {
              u8sFederationServiceURL = new Asn1UTF8String();
              u8sFederationServiceURL.Decode(buffer, true, lenHolder.mValue);
            }
            else {
              throw new Asn1MissingRequiredException(buffer);
            }
            
            // Universal primitive tag 2 is INTEGER. Many fields share this tag, so only their
            // position tells them apart. For example, iUsePublicIP and iPublicPort are two
            // consecutive INTEGERs, and swapping their order on the wire would silently swap their
            // values.
            if (context.MatchElemTag(0, 0, 2, lenHolder, false)) {
              iNetworkInterfacesEnabled = new Asn1Integer();
              iNetworkInterfacesEnabled.Decode(buffer, true, lenHolder.mValue);
            }
            else {
              throw new Asn1MissingRequiredException(buffer);
            }
            
            // Form 32 marks a constructed encoding and tag 16 is SEQUENCE, so the nested list's
            // contents are handed to the list type's own Decode with the length just matched.
            if (context.MatchElemTag(0, 32, 16, lenHolder, false)) {
              networkInterfaces = new AsnListenInterfaceDescriptionList();
              networkInterfaces.Decode(buffer, true, lenHolder.mValue);
            }
            else {
              throw new Asn1MissingRequiredException(buffer);
            }
            
            if (context.MatchElemTag(0, 0, 2, lenHolder, false)) {
              iUsePublicIP = new Asn1Integer();
              iUsePublicIP.Decode(buffer, true, lenHolder.mValue);
            }
            else {
              throw new Asn1MissingRequiredException(buffer);
            }
            
            if (context.MatchElemTag(0, 0, 2, lenHolder, false)) {
              iPublicPort = new Asn1Integer();
              iPublicPort.Decode(buffer, true, lenHolder.mValue);
            }
            else {
              throw new Asn1MissingRequiredException(buffer);
            }
            
            if (context.MatchElemTag(0, 0, 12, lenHolder, false)) {
              u8sPublicIP = new Asn1UTF8String();
              u8sPublicIP.Decode(buffer, true, lenHolder.mValue);
            }
            else {
              throw new Asn1MissingRequiredException(buffer);
            }
            
            if (context.MatchElemTag(0, 0, 2, lenHolder, false)) {
              iFederationEnabled = new Asn1Integer();
              iFederationEnabled.Decode(buffer, true, lenHolder.mValue);
            }
            else {
              throw new Asn1MissingRequiredException(buffer);
            }
            
            if (context.MatchElemTag(0, 0, 12, lenHolder, false)) {
              u8sFederationBindAddress = new Asn1UTF8String();
              u8sFederationBindAddress.Decode(buffer, true, lenHolder.mValue);
            }
            else {
              throw new Asn1MissingRequiredException(buffer);
            }
            
            if (context.MatchElemTag(0, 0, 2, lenHolder, false)) {
              iProxyEnabled = new Asn1Integer();
              iProxyEnabled.Decode(buffer, true, lenHolder.mValue);
            }
            else {
              throw new Asn1MissingRequiredException(buffer);
            }
            
            if (context.MatchElemTag(0, 0, 12, lenHolder, false)) {
              u8sProxyUsername = new Asn1UTF8String();
              u8sProxyUsername.Decode(buffer, true, lenHolder.mValue);
            }
            else {
              throw new Asn1MissingRequiredException(buffer);
            }
            
            if (context.MatchElemTag(0, 0, 12, lenHolder, false)) {
              u8sProxyPassword = new Asn1UTF8String();
              u8sProxyPassword.Decode(buffer, true, lenHolder.mValue);
            }
            else {
              throw new Asn1MissingRequiredException(buffer);
            }
            
            if (context.MatchElemTag(0, 0, 2, lenHolder, false)) {
              iEdgeServerEnabled = new Asn1Integer();
              iEdgeServerEnabled.Decode(buffer, true, lenHolder.mValue);
            }
            else {
              throw new Asn1MissingRequiredException(buffer);
            }
            
            if (context.MatchElemTag(0, 0, 2, lenHolder, false)) {
              iEdgeServerPort = new Asn1Integer();
              iEdgeServerPort.Decode(buffer, true, lenHolder.mValue);
            }
            else {
              throw new Asn1MissingRequiredException(buffer);
            }
            
            if (context.MatchElemTag(0, 0, 2, lenHolder, false)) {
              iEdgeServerProtocol = new Asn1Integer();
              iEdgeServerProtocol.Decode(buffer, true, lenHolder.mValue);
            }
            else {
              throw new Asn1MissingRequiredException(buffer);
            }
            
            if (context.MatchElemTag(0, 0, 12, lenHolder, false)) {
              u8sEdgeServerCertificate = new Asn1UTF8String();
              u8sEdgeServerCertificate.Decode(buffer, true, lenHolder.mValue);
            }
            else {
              throw new Asn1MissingRequiredException(buffer);
            }
            
            if (context.MatchElemTag(0, 0, 12, lenHolder, false)) {
              u8sEdgeServerUsername = new Asn1UTF8String();
              u8sEdgeServerUsername.Decode(buffer, true, lenHolder.mValue);
            }
            else {
              throw new Asn1MissingRequiredException(buffer);
            }
            
            if (context.MatchElemTag(0, 0, 12, lenHolder, false)) {
              u8sEdgeServerAddress = new Asn1UTF8String();
              u8sEdgeServerAddress.Decode(buffer, true, lenHolder.mValue);
            }
            else {
              throw new Asn1MissingRequiredException(buffer);
            }
            
            if (context.MatchElemTag(0, 0, 12, lenHolder, false)) {
              u8sEdgeServerPassword = new Asn1UTF8String();
              u8sEdgeServerPassword.Decode(buffer, true, lenHolder.mValue);
            }
            else {
              throw new Asn1MissingRequiredException(buffer);
            }
            
            if (context.MatchElemTag(0, 0, 2, lenHolder, false)) {
              iOpenFederationEnabled = new Asn1Integer();
              iOpenFederationEnabled.Decode(buffer, true, lenHolder.mValue);
            }
            else {
              throw new Asn1MissingRequiredException(buffer);
            }
            
            if (context.MatchElemTag(0, 0, 2, lenHolder, false)) {
              iStaticRoutesEnabled = new Asn1Integer();
              iStaticRoutesEnabled.Decode(buffer, true, lenHolder.mValue);
            }
            else {
              throw new Asn1MissingRequiredException(buffer);
            }
            
            // Static routes, allowed domains and denied domains all use this constructed SEQUENCE
            // tag. As with the INTEGERs, their meaning depends solely on where they appear.
            if (context.MatchElemTag(0, 32, 16, lenHolder, false)) {
              u8slistStaticRoutes = new UTF8StringList();
              u8slistStaticRoutes.Decode(buffer, true, lenHolder.mValue);
            }
            else {
              throw new Asn1MissingRequiredException(buffer);
            }
            
            if (context.MatchElemTag(0, 32, 16, lenHolder, false)) {
              u8slistDomainsAllow = new UTF8StringList();
              u8slistDomainsAllow.Decode(buffer, true, lenHolder.mValue);
            }
            else {
              throw new Asn1MissingRequiredException(buffer);
            }
            
            if (context.MatchElemTag(0, 0, 2, lenHolder, false)) {
              iGlobalAllow = new Asn1Integer();
              iGlobalAllow.Decode(buffer, true, lenHolder.mValue);
            }
            else {
              throw new Asn1MissingRequiredException(buffer);
            }
            
            if (context.MatchElemTag(0, 0, 2, lenHolder, false)) {
              iGlobalAllowPresenceLevel = new Asn1Integer();
              iGlobalAllowPresenceLevel.Decode(buffer, true, lenHolder.mValue);
            }
            else {
              throw new Asn1MissingRequiredException(buffer);
            }
            
            if (context.MatchElemTag(0, 32, 16, lenHolder, false)) {
              u8slistDomainsDeny = new UTF8StringList();
              u8slistDomainsDeny.Decode(buffer, true, lenHolder.mValue);
            }
            else {
              throw new Asn1MissingRequiredException(buffer);
            }
            
            if (context.MatchElemTag(0, 0, 2, lenHolder, false)) {
              iRegistrarEnabled = new Asn1Integer();
              iRegistrarEnabled.Decode(buffer, true, lenHolder.mValue);
            }
            else {
              throw new Asn1MissingRequiredException(buffer);
            }
            
            if (context.MatchElemTag(0, 0, 12, lenHolder, false)) {
              u8sSipServerCertHash = new Asn1UTF8String();
              u8sSipServerCertHash.Decode(buffer, true, lenHolder.mValue);
            }
            else {
              throw new Asn1MissingRequiredException(buffer);
            }
            
            // Universal tag 1 is BOOLEAN, used by this final required element only.
            if (context.MatchElemTag(0, 0, 1, lenHolder, false)) {
              bServerRestartRequiredFlag = new Asn1Boolean();
              bServerRestartRequiredFlag.Decode(buffer, true, lenHolder.mValue);
            }
            else {
              throw new Asn1MissingRequiredException(buffer);
            }
            // Content left over after the 28 required elements is extension data, provided its
            // first tag is not a type this record already uses.
            if (!context.Expired()) {
              Asn1Tag dummyTag = buffer.PeekTag();
              // These are the four tags the required elements use: UTF8String, INTEGER,
              // constructed SEQUENCE and BOOLEAN. One of them appearing here is taken as a
              // required element out of place rather than an extension.
              if (dummyTag.Equals(0, 0, 12) ||
                  dummyTag.Equals(0, 0, 2) ||
                  dummyTag.Equals(0, 32, 16) ||
                  dummyTag.Equals(0, 0, 1)) {
                // Thrown before extElem1 is created, so extElem1 stays null from Init when this
                // error occurs.
                throw new Asn1SeqOrderException();
              }
              // Every remaining element up to the end of the SEQUENCE is collected into this one
              // container, whatever its tag.
              extElem1 = new Asn1OpenExt();
              
              // Each DecodeComponent call consumes one element, and the loop ends when the
              // context's length bound is used up.
              while (!context.Expired()) {
                extElem1.DecodeComponent(buffer);
              }
            }
            else {
              // Explicitly null when the SEQUENCE ends right after the last required element, so
              // Encode adds nothing extra on re-encoding.
              extElem1 = null;
            }
            
            // A length of -9999 is paired with reading an end-of-contents tag, which closes the
            // explicitly tagged SEQUENCE after its contents. Without this, that closing tag would
            // be left in the buffer for the next reader.
            if (explicitTagging && seqLen == -9999) {
              MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        /// <summary>
        /// Writes the SEQUENCE and returns the number of bytes added. Elements go in from last to
        /// first and the header goes in after them, so the buffer must grow toward its front for
        /// the result to read first-to-last. Adding a field means adding it here in reverse
        /// position.
        /// </summary>
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            // Running total of content bytes. With explicit tagging it also gains the header size,
            // so the return value is the full size of what was written.
            int encodeLength = 0;
            int codeLength;

            // Written first so it ends up after all required elements, where Decode looks for it.
            // It is encoded with false, so the container adds no tag of its own around its
            // elements.
            if (extElem1 != null) {
              encodeLength += extElem1.Encode(buffer, false);
            }
            
            // Each required element is encoded with its own tag (true), because Decode matches
            // every element by its universal tag. A null required field throws here.
            codeLength = bServerRestartRequiredFlag.Encode(buffer, true);
            encodeLength += codeLength;
            
            codeLength = u8sSipServerCertHash.Encode(buffer, true);
            encodeLength += codeLength;
            
            codeLength = iRegistrarEnabled.Encode(buffer, true);
            encodeLength += codeLength;
            
            codeLength = u8slistDomainsDeny.Encode(buffer, true);
            encodeLength += codeLength;
            
            codeLength = iGlobalAllowPresenceLevel.Encode(buffer, true);
            encodeLength += codeLength;
            
            codeLength = iGlobalAllow.Encode(buffer, true);
            encodeLength += codeLength;
            
            codeLength = u8slistDomainsAllow.Encode(buffer, true);
            encodeLength += codeLength;
            
            codeLength = u8slistStaticRoutes.Encode(buffer, true);
            encodeLength += codeLength;
            
            codeLength = iStaticRoutesEnabled.Encode(buffer, true);
            encodeLength += codeLength;
            
            codeLength = iOpenFederationEnabled.Encode(buffer, true);
            encodeLength += codeLength;
            
            codeLength = u8sEdgeServerPassword.Encode(buffer, true);
            encodeLength += codeLength;
            
            codeLength = u8sEdgeServerAddress.Encode(buffer, true);
            encodeLength += codeLength;
            
            codeLength = u8sEdgeServerUsername.Encode(buffer, true);
            encodeLength += codeLength;
            
            codeLength = u8sEdgeServerCertificate.Encode(buffer, true);
            encodeLength += codeLength;
            
            codeLength = iEdgeServerProtocol.Encode(buffer, true);
            encodeLength += codeLength;
            
            codeLength = iEdgeServerPort.Encode(buffer, true);
            encodeLength += codeLength;
            
            codeLength = iEdgeServerEnabled.Encode(buffer, true);
            encodeLength += codeLength;
            
            codeLength = u8sProxyPassword.Encode(buffer, true);
            encodeLength += codeLength;
            
            codeLength = u8sProxyUsername.Encode(buffer, true);
            encodeLength += codeLength;
            
            codeLength = iProxyEnabled.Encode(buffer, true);
            encodeLength += codeLength;
            
            codeLength = u8sFederationBindAddress.Encode(buffer, true);
            encodeLength += codeLength;
            
            codeLength = iFederationEnabled.Encode(buffer, true);
            encodeLength += codeLength;
            
            codeLength = u8sPublicIP.Encode(buffer, true);
            encodeLength += codeLength;
            
            codeLength = iPublicPort.Encode(buffer, true);
            encodeLength += codeLength;
            
            codeLength = iUsePublicIP.Encode(buffer, true);
            encodeLength += codeLength;
            
            // The nested list adds its own constructed SEQUENCE tag and length, which Decode's
            // tag-32/16 match then consumes.
            codeLength = networkInterfaces.Encode(buffer, true);
            encodeLength += codeLength;
            
            codeLength = iNetworkInterfacesEnabled.Encode(buffer, true);
            encodeLength += codeLength;
            
            // Written last so it is the first element on the wire, matching the first MatchElemTag
            // in Decode.
            codeLength = u8sFederationServiceURL.Encode(buffer, true);
            encodeLength += codeLength;
            
            // The SEQUENCE tag and length can only be added once the full content length is known,
            // which is why this comes after all elements. For example, 300 content bytes would get
            // a header whose length field states 300.
            if (explicitTagging) {
              encodeLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encodeLength);
            }
            
            // Callers nesting this record sum this value into their own totals, the same way this
            // method sums its fields.
            return encodeLength;
        }

        /// <summary>
        /// Dumps the record as nested text: the variable name and an opening brace at _level, each
        /// non-null field one level deeper, and a closing brace back at _level.
        /// </summary>
        public override void Print(System.IO.TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");
            // Fields are printed in declaration order, so the dump follows wire order. The null
            // checks let a partly decoded or freshly Init-cleared instance print without throwing.
            if (u8sFederationServiceURL != null) {
              u8sFederationServiceURL.Print(_out, "u8sFederationServiceURL", _level + 1);
            }
            if (iNetworkInterfacesEnabled != null) {
              iNetworkInterfacesEnabled.Print(_out, "iNetworkInterfacesEnabled", _level + 1);
            }
            if (networkInterfaces != null) {
              networkInterfaces.Print(_out, "networkInterfaces", _level + 1);
            }
            if (iUsePublicIP != null) {
              iUsePublicIP.Print(_out, "iUsePublicIP", _level + 1);
            }
            if (iPublicPort != null) {
              iPublicPort.Print(_out, "iPublicPort", _level + 1);
            }
            if (u8sPublicIP != null) {
              u8sPublicIP.Print(_out, "u8sPublicIP", _level + 1);
            }
            if (iFederationEnabled != null) {
              iFederationEnabled.Print(_out, "iFederationEnabled", _level + 1);
            }
            if (u8sFederationBindAddress != null) {
              u8sFederationBindAddress.Print(_out, "u8sFederationBindAddress", _level + 1);
            }
            if (iProxyEnabled != null) {
              iProxyEnabled.Print(_out, "iProxyEnabled", _level + 1);
            }
            if (u8sProxyUsername != null) {
              u8sProxyUsername.Print(_out, "u8sProxyUsername", _level + 1);
            }
            if (u8sProxyPassword != null) {
              u8sProxyPassword.Print(_out, "u8sProxyPassword", _level + 1);
            }
            if (iEdgeServerEnabled != null) {
              iEdgeServerEnabled.Print(_out, "iEdgeServerEnabled", _level + 1);
            }
            if (iEdgeServerPort != null) {
              iEdgeServerPort.Print(_out, "iEdgeServerPort", _level + 1);
            }
            if (iEdgeServerProtocol != null) {
              iEdgeServerProtocol.Print(_out, "iEdgeServerProtocol", _level + 1);
            }
            if (u8sEdgeServerCertificate != null) {
              u8sEdgeServerCertificate.Print(_out, "u8sEdgeServerCertificate", _level + 1);
            }
            if (u8sEdgeServerUsername != null) {
              u8sEdgeServerUsername.Print(_out, "u8sEdgeServerUsername", _level + 1);
            }
            if (u8sEdgeServerAddress != null) {
              u8sEdgeServerAddress.Print(_out, "u8sEdgeServerAddress", _level + 1);
            }
            if (u8sEdgeServerPassword != null) {
              u8sEdgeServerPassword.Print(_out, "u8sEdgeServerPassword", _level + 1);
            }
            if (iOpenFederationEnabled != null) {
              iOpenFederationEnabled.Print(_out, "iOpenFederationEnabled", _level + 1);
            }
            if (iStaticRoutesEnabled != null) {
              iStaticRoutesEnabled.Print(_out, "iStaticRoutesEnabled", _level + 1);
            }
            if (u8slistStaticRoutes != null) {
              u8slistStaticRoutes.Print(_out, "u8slistStaticRoutes", _level + 1);
            }
            if (u8slistDomainsAllow != null) {
              u8slistDomainsAllow.Print(_out, "u8slistDomainsAllow", _level + 1);
            }
            if (iGlobalAllow != null) {
              iGlobalAllow.Print(_out, "iGlobalAllow", _level + 1);
            }
            if (iGlobalAllowPresenceLevel != null) {
              iGlobalAllowPresenceLevel.Print(_out, "iGlobalAllowPresenceLevel", _level + 1);
            }
            if (u8slistDomainsDeny != null) {
              u8slistDomainsDeny.Print(_out, "u8slistDomainsDeny", _level + 1);
            }
            if (iRegistrarEnabled != null) {
              iRegistrarEnabled.Print(_out, "iRegistrarEnabled", _level + 1);
            }
            if (u8sSipServerCertHash != null) {
              u8sSipServerCertHash.Print(_out, "u8sSipServerCertHash", _level + 1);
            }
            if (bServerRestartRequiredFlag != null) {
              bServerRestartRequiredFlag.Print(_out, "bServerRestartRequiredFlag", _level + 1);
            }
            // The extension container is printed last and only when Decode found trailing elements
            // or a caller assigned it.
            if (extElem1 != null) {
              extElem1.Print(_out, "extElem1", _level + 1);
            }
            // Realigns the closing brace with the opening line so that nested records printed
            // inside a parent stay properly indented.
            Indent(_out, _level); _out.WriteLine("}");
        }
    }
}
