/*
 * Holds one replicated group record as an ASN.1 SEQUENCE of seventeen optional context-tagged
 * components and converts it to and from BER. Decode reads the optional SEQUENCE header and clears
 * every field through Init. It then tries tags [0] to [16] in ascending order, fills only the
 * fields whose tag is present, and collects any trailing components into extElem1. Encode walks
 * the same fields in reverse, because the encode buffer is filled from the back, and prefixes each
 * present value with its context tag and length. Print writes the non-null fields as an indented
 * brace block; a null field means the component is absent on the wire.
 */
namespace BradaZa
{
    using System;
    
    /// <summary>
    /// ComVisible(false) keeps this type out of COM type libraries when the assembly is exposed to
    /// COM.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class AsnGroupReplicate : Com.Garlabex.Asn1.Runtime.Asn1Type
    {
        /// <summary>
        /// Each field below maps to a context tag in declaration order: this one is [0], the next
        /// is [1], and so on up to u8sMailAddress at [16]. A null field is an absent component, and
        /// Encode skips it.
        /// </summary>
        public Com.Garlabex.Asn1.Runtime.Asn1Integer iEnabled;
        
        public Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sDNPath;
        
        public Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sGroupName;
        
        public Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sobjectGUID;
        
        public Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sPhoneNumber;
        
        public Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sPhoneSecondary;
        
        public Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sGroupLeaderDN;
        
        public Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sGroupDeputyDN;
        
        /// <summary>
        /// Nested structure under constructed tag [8]. It is decoded with implicit tagging, so the
        /// [8] tag takes the place of the nested type's own SEQUENCE header. An indefinite length
        /// here is closed by end-of-contents bytes that this class consumes.
        /// </summary>
        public AsnUserDynamicRights groupRightDetails;
        
        /// <summary>
        /// Same nested type as groupRightDetails but carried under tag [9]; the two are told apart
        /// only by their tag.
        /// </summary>
        public AsnUserDynamicRights groupleaderRightDetails;
        
        /// <summary>
        /// Integer carried under primitive tag [10].
        /// </summary>
        public Com.Garlabex.Asn1.Runtime.Asn1Integer iGroupStaticRights;
        
        /// <summary>
        /// List carried under constructed tag [11] and decoded implicitly, like the other
        /// constructed components.
        /// </summary>
        public UTF8StringList u8slistGroupMemberDNs;
        
        public Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sSourceDB;
        
        public Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sSourceDBID;
        
        public Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sSourceDBStore;
        
        /// <summary>
        /// Nested structure carried under constructed tag [15].
        /// </summary>
        public AsnOptionalParameters optionalParams;
        
        /// <summary>
        /// Highest root tag, [16]. Any component that follows it in a decoded sequence is treated
        /// as an extension.
        /// </summary>
        public Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sMailAddress;

        // Extension elements
        public Com.Garlabex.Asn1.Runtime.Asn1OpenExt extElem1;
		

        // Constructors.
        public AsnGroupReplicate()
        {
            // The parameterless constructor leaves every component null, so encoding a fresh
            // instance yields an empty sequence until fields are assigned. Every constructor calls
            // SetKey with the same key, and a new constructor should do the same.
            SetKey(_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
        }


        /// <summary>
        /// Stores the given runtime objects by reference. Any argument may be null, and a null
        /// argument makes that component absent when encoding.
        /// </summary>
        public AsnGroupReplicate(Com.Garlabex.Asn1.Runtime.Asn1Integer iEnabled_, Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sDNPath_, Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sGroupName_, Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sobjectGUID_, Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sPhoneNumber_, Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sPhoneSecondary_, Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sGroupLeaderDN_, Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sGroupDeputyDN_, AsnUserDynamicRights groupRightDetails_, AsnUserDynamicRights groupleaderRightDetails_, Com.Garlabex.Asn1.Runtime.Asn1Integer iGroupStaticRights_, UTF8StringList u8slistGroupMemberDNs_, Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sSourceDB_, Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sSourceDBID_, Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sSourceDBStore_, AsnOptionalParameters optionalParams_, Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sMailAddress_)
        {
            this.iEnabled = iEnabled_;
            this.u8sDNPath = u8sDNPath_;
            this.u8sGroupName = u8sGroupName_;
            this.u8sobjectGUID = u8sobjectGUID_;
            this.u8sPhoneNumber = u8sPhoneNumber_;
            this.u8sPhoneSecondary = u8sPhoneSecondary_;
            this.u8sGroupLeaderDN = u8sGroupLeaderDN_;
            this.u8sGroupDeputyDN = u8sGroupDeputyDN_;
            this.groupRightDetails = groupRightDetails_;
            this.groupleaderRightDetails = groupleaderRightDetails_;
            this.iGroupStaticRights = iGroupStaticRights_;
            this.u8slistGroupMemberDNs = u8slistGroupMemberDNs_;
            this.u8sSourceDB = u8sSourceDB_;
            this.u8sSourceDBID = u8sSourceDBID_;
            this.u8sSourceDBStore = u8sSourceDBStore_;
            this.optionalParams = optionalParams_;
            this.u8sMailAddress = u8sMailAddress_;
            SetKey(_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
        }


        /// <summary>
        /// Wraps each long and string in a new runtime object, so every primitive component is
        /// non-null and gets encoded. The four structured arguments are stored as passed and may
        /// still be null. Example: iEnabled_ = 1 becomes an Asn1Integer that Encode writes under
        /// tag [0].
        /// </summary>
        public AsnGroupReplicate(long iEnabled_, string u8sDNPath_, string u8sGroupName_, string u8sobjectGUID_, string u8sPhoneNumber_, string u8sPhoneSecondary_, string u8sGroupLeaderDN_, string u8sGroupDeputyDN_, AsnUserDynamicRights groupRightDetails_, AsnUserDynamicRights groupleaderRightDetails_, long iGroupStaticRights_, UTF8StringList u8slistGroupMemberDNs_, string u8sSourceDB_, string u8sSourceDBID_, string u8sSourceDBStore_, AsnOptionalParameters optionalParams_, string u8sMailAddress_)
        {
            this.iEnabled = new Com.Garlabex.Asn1.Runtime.Asn1Integer(iEnabled_);
            this.u8sDNPath = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sDNPath_);
            this.u8sGroupName = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sGroupName_);
            this.u8sobjectGUID = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sobjectGUID_);
            this.u8sPhoneNumber = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sPhoneNumber_);
            this.u8sPhoneSecondary = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sPhoneSecondary_);
            this.u8sGroupLeaderDN = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sGroupLeaderDN_);
            this.u8sGroupDeputyDN = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sGroupDeputyDN_);
            this.groupRightDetails = groupRightDetails_;
            this.groupleaderRightDetails = groupleaderRightDetails_;
            this.iGroupStaticRights = new Com.Garlabex.Asn1.Runtime.Asn1Integer(iGroupStaticRights_);
            this.u8slistGroupMemberDNs = u8slistGroupMemberDNs_;
            this.u8sSourceDB = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sSourceDB_);
            this.u8sSourceDBID = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sSourceDBID_);
            this.u8sSourceDBStore = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sSourceDBStore_);
            this.optionalParams = optionalParams_;
            this.u8sMailAddress = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sMailAddress_);
            SetKey(_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
        }

        /// <summary>
        /// Resets all components, including extElem1, to null. Decode calls this first so that a
        /// component missing from the input does not keep a value from an earlier decode of the
        /// same instance.
        /// </summary>
        public void Init()
        {
            iEnabled = null;
            u8sDNPath = null;
            u8sGroupName = null;
            u8sobjectGUID = null;
            u8sPhoneNumber = null;
            u8sPhoneSecondary = null;
            u8sGroupLeaderDN = null;
            u8sGroupDeputyDN = null;
            groupRightDetails = null;
            groupleaderRightDetails = null;
            iGroupStaticRights = null;
            u8slistGroupMemberDNs = null;
            u8sSourceDB = null;
            u8sSourceDBID = null;
            u8sSourceDBStore = null;
            optionalParams = null;
            u8sMailAddress = null;
            extElem1 = null;
        }
		
        // Methods
        public override void Decode(Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {

            // With explicit tagging, the universal SEQUENCE tag is matched here and its length is
            // used. Otherwise the caller has already consumed an implicit tag and passes the
            // length in. A length of -9999 marks an indefinite length encoding, which is closed by
            // end-of-contents bytes at the end of this method.
            int totalLength = 
                (explicitTagging) ? 
                    MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE) : implicitLength;
            Init();
            // The context limits element matching to this sequence's content, so the
            // optional-element tests and the extension loop stop at the end of the sequence
            // instead of reading into whatever follows.
            Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext listContext = 
                new Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext(buffer, totalLength);
            // Shared across all elements: each successful MatchElemTag call leaves that element's
            // content length in mValue for the Decode call that follows it.
            Com.Garlabex.Asn1.Runtime.IntHolder lenHolder = new Com.Garlabex.Asn1.Runtime.IntHolder();

            /* decode element 0 of sequence */
            {
                // Elements are tried in ascending tag order and each one is optional. When a tag
                // is absent, the field stays null from Init and the next tag is tried at the same
                // buffer position.
                bool isTagPresent0_0 = listContext.MatchElemTag(
                    (Com.Garlabex.Asn1.Runtime.Asn1Type.CONTEXT_SPECIFIC), 
                    (Com.Garlabex.Asn1.Runtime.Asn1Type.PRIMITIVE), 
                    0, lenHolder, true);
                if (isTagPresent0_0)
                {
                    iEnabled = new Com.Garlabex.Asn1.Runtime.Asn1Integer();
                    // Explicit tagging is off because the context tag [0] matched above replaces
                    // the integer's universal tag, so only the content bytes remain to be read.
                    iEnabled.Decode(buffer, false, lenHolder.mValue);
                }
            }

            /* decode element 1 of sequence */
            {
                bool isTagPresent1_0 = listContext.MatchElemTag(
                    (Com.Garlabex.Asn1.Runtime.Asn1Type.CONTEXT_SPECIFIC), 
                    (Com.Garlabex.Asn1.Runtime.Asn1Type.PRIMITIVE), 
                    1, lenHolder, true);
                if (isTagPresent1_0)
                {
                    u8sDNPath = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String();
                    u8sDNPath.Decode(buffer, false, lenHolder.mValue);
                }
            }

            /* decode element 2 of sequence */
            {
                bool isTagPresent2_0 = listContext.MatchElemTag(
                    (Com.Garlabex.Asn1.Runtime.Asn1Type.CONTEXT_SPECIFIC), 
                    (Com.Garlabex.Asn1.Runtime.Asn1Type.PRIMITIVE), 
                    2, lenHolder, true);
                if (isTagPresent2_0)
                {
                    u8sGroupName = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String();
                    u8sGroupName.Decode(buffer, false, lenHolder.mValue);
                }
            }

            /* decode element 3 of sequence */
            {
                bool isTagPresent3_0 = listContext.MatchElemTag(
                    (Com.Garlabex.Asn1.Runtime.Asn1Type.CONTEXT_SPECIFIC), 
                    (Com.Garlabex.Asn1.Runtime.Asn1Type.PRIMITIVE), 
                    3, lenHolder, true);
                if (isTagPresent3_0)
                {
                    u8sobjectGUID = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String();
                    u8sobjectGUID.Decode(buffer, false, lenHolder.mValue);
                }
            }

            /* decode element 4 of sequence */
            {
                bool isTagPresent4_0 = listContext.MatchElemTag(
                    (Com.Garlabex.Asn1.Runtime.Asn1Type.CONTEXT_SPECIFIC), 
                    (Com.Garlabex.Asn1.Runtime.Asn1Type.PRIMITIVE), 
                    4, lenHolder, true);
                if (isTagPresent4_0)
                {
                    u8sPhoneNumber = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String();
                    u8sPhoneNumber.Decode(buffer, false, lenHolder.mValue);
                }
            }

            /* decode element 5 of sequence */
            {
                bool isTagPresent5_0 = listContext.MatchElemTag(
                    (Com.Garlabex.Asn1.Runtime.Asn1Type.CONTEXT_SPECIFIC), 
                    (Com.Garlabex.Asn1.Runtime.Asn1Type.PRIMITIVE), 
                    5, lenHolder, true);
                if (isTagPresent5_0)
                {
                    u8sPhoneSecondary = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String();
                    u8sPhoneSecondary.Decode(buffer, false, lenHolder.mValue);
                }
            }

            /* decode element 6 of sequence */
            {
                bool isTagPresent6_0 = listContext.MatchElemTag(
                    (Com.Garlabex.Asn1.Runtime.Asn1Type.CONTEXT_SPECIFIC), 
                    (Com.Garlabex.Asn1.Runtime.Asn1Type.PRIMITIVE), 
                    6, lenHolder, true);
                if (isTagPresent6_0)
                {
                    u8sGroupLeaderDN = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String();
                    u8sGroupLeaderDN.Decode(buffer, false, lenHolder.mValue);
                }
            }

            /* decode element 7 of sequence */
            {
                bool isTagPresent7_0 = listContext.MatchElemTag(
                    (Com.Garlabex.Asn1.Runtime.Asn1Type.CONTEXT_SPECIFIC), 
                    (Com.Garlabex.Asn1.Runtime.Asn1Type.PRIMITIVE), 
                    7, lenHolder, true);
                if (isTagPresent7_0)
                {
                    u8sGroupDeputyDN = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String();
                    u8sGroupDeputyDN.Decode(buffer, false, lenHolder.mValue);
                }
            }

            /* decode element 8 of sequence */
            {
                // Tested as constructed rather than primitive because the nested type is itself a
                // sequence. A tag [8] with the primitive bit set does not match, so the element
                // counts as absent.
                bool isTagPresent8_0 = listContext.MatchElemTag(
                    (Com.Garlabex.Asn1.Runtime.Asn1Type.CONTEXT_SPECIFIC), 
                    (Com.Garlabex.Asn1.Runtime.Asn1Type.CONSTRUCTED), 
                    8, lenHolder, true);
                if (isTagPresent8_0)
                {
                    groupRightDetails = new AsnUserDynamicRights();
                    // The length from the [8] header is passed straight on, including -9999 for an
                    // indefinite length.
                    groupRightDetails.Decode(buffer, false, lenHolder.mValue);
                    // Only constructed components can use indefinite length in BER, so only the
                    // four constructed branches check for -9999 and consume the end-of-contents
                    // marker after the nested content.
                    if (lenHolder.mValue == -9999)
                    {
                        // decode the eoc bytes if this is an indefinite length encoding
                        MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.EOC);
                    }// end explicit tagging check
                }// end if
            }

            /* decode element 9 of sequence */
            {
                bool isTagPresent9_0 = listContext.MatchElemTag(
                    (Com.Garlabex.Asn1.Runtime.Asn1Type.CONTEXT_SPECIFIC), 
                    (Com.Garlabex.Asn1.Runtime.Asn1Type.CONSTRUCTED), 
                    9, lenHolder, true);
                if (isTagPresent9_0)
                {
                    groupleaderRightDetails = new AsnUserDynamicRights();
                    // Same handling as element 8, but under tag [9].
                    groupleaderRightDetails.Decode(buffer, false, lenHolder.mValue);
                    if (lenHolder.mValue == -9999)
                    {
                        // decode the eoc bytes if this is an indefinite length encoding
                        MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.EOC);
                    }// end explicit tagging check
                }// end if
            }

            /* decode element 10 of sequence */
            {
                bool isTagPresent10_0 = listContext.MatchElemTag(
                    (Com.Garlabex.Asn1.Runtime.Asn1Type.CONTEXT_SPECIFIC), 
                    (Com.Garlabex.Asn1.Runtime.Asn1Type.PRIMITIVE), 
                    10, lenHolder, true);
                if (isTagPresent10_0)
                {
                    iGroupStaticRights = new Com.Garlabex.Asn1.Runtime.Asn1Integer();
                    iGroupStaticRights.Decode(buffer, false, lenHolder.mValue);
                }
            }

            /* decode element 11 of sequence */
            {
                bool isTagPresent11_0 = listContext.MatchElemTag(
                    (Com.Garlabex.Asn1.Runtime.Asn1Type.CONTEXT_SPECIFIC), 
                    (Com.Garlabex.Asn1.Runtime.Asn1Type.CONSTRUCTED), 
                    11, lenHolder, true);
                if (isTagPresent11_0)
                {
                    u8slistGroupMemberDNs = new UTF8StringList();
                    // The [11] tag replaces the list's own SEQUENCE header, so the list is decoded
                    // without explicit tagging.
                    u8slistGroupMemberDNs.Decode(buffer, false, lenHolder.mValue);
                    if (lenHolder.mValue == -9999)
                    {
                        // decode the eoc bytes if this is an indefinite length encoding
                        MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.EOC);
                    }// end explicit tagging check
                }// end if
            }

            /* decode element 12 of sequence */
            {
                bool isTagPresent12_0 = listContext.MatchElemTag(
                    (Com.Garlabex.Asn1.Runtime.Asn1Type.CONTEXT_SPECIFIC), 
                    (Com.Garlabex.Asn1.Runtime.Asn1Type.PRIMITIVE), 
                    12, lenHolder, true);
                if (isTagPresent12_0)
                {
                    u8sSourceDB = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String();
                    u8sSourceDB.Decode(buffer, false, lenHolder.mValue);
                }
            }

            /* decode element 13 of sequence */
            {
                bool isTagPresent13_0 = listContext.MatchElemTag(
                    (Com.Garlabex.Asn1.Runtime.Asn1Type.CONTEXT_SPECIFIC), 
                    (Com.Garlabex.Asn1.Runtime.Asn1Type.PRIMITIVE), 
                    13, lenHolder, true);
                if (isTagPresent13_0)
                {
                    u8sSourceDBID = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String();
                    u8sSourceDBID.Decode(buffer, false, lenHolder.mValue);
                }
            }

            /* decode element 14 of sequence */
            {
                bool isTagPresent14_0 = listContext.MatchElemTag(
                    (Com.Garlabex.Asn1.Runtime.Asn1Type.CONTEXT_SPECIFIC), 
                    (Com.Garlabex.Asn1.Runtime.Asn1Type.PRIMITIVE), 
                    14, lenHolder, true);
                if (isTagPresent14_0)
                {
                    u8sSourceDBStore = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String();
                    u8sSourceDBStore.Decode(buffer, false, lenHolder.mValue);
                }
            }

            /* decode element 15 of sequence */
            {
                bool isTagPresent15_0 = listContext.MatchElemTag(
                    (Com.Garlabex.Asn1.Runtime.Asn1Type.CONTEXT_SPECIFIC), 
                    (Com.Garlabex.Asn1.Runtime.Asn1Type.CONSTRUCTED), 
                    15, lenHolder, true);
                if (isTagPresent15_0)
                {
                    optionalParams = new AsnOptionalParameters();
                    // Decoded implicitly under [15], and followed by the same end-of-contents
                    // check as the other constructed components.
                    optionalParams.Decode(buffer, false, lenHolder.mValue);
                    if (lenHolder.mValue == -9999)
                    {
                        // decode the eoc bytes if this is an indefinite length encoding
                        MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.EOC);
                    }// end explicit tagging check
                }// end if
            }

            /* decode element 16 of sequence */
            {
                // Last root element. After it, every remaining component is either an extension or
                // an ordering error.
                bool isTagPresent16_0 = listContext.MatchElemTag(
                    (Com.Garlabex.Asn1.Runtime.Asn1Type.CONTEXT_SPECIFIC), 
                    (Com.Garlabex.Asn1.Runtime.Asn1Type.PRIMITIVE), 
                    16, lenHolder, true);
                if (isTagPresent16_0)
                {
                    u8sMailAddress = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String();
                    u8sMailAddress.Decode(buffer, false, lenHolder.mValue);
                }
            }

            /* check for extension additions */
            if (!listContext.Expired())
            {
                // Peeks without consuming, so the extension decoder below can still read this tag
                // if it passes the check.
                Com.Garlabex.Asn1.Runtime.Asn1Tag tag = buffer.PeekTag();
                // Every root element has already had its turn, so a root tag seen here was out of
                // order or repeated. Example: with input [5] then [3], tags 0 to 4 do not match,
                // [5] is decoded, tags 6 to 16 do not match, and the leftover [3] throws here
                // instead of being swallowed as an extension.
                if ( // make sure we don't see first element of sequence
                    tag.Equals((Com.Garlabex.Asn1.Runtime.Asn1Type.CONTEXT_SPECIFIC), (Com.Garlabex.Asn1.Runtime.Asn1Type.PRIMITIVE), 0) || 
                    tag.Equals((Com.Garlabex.Asn1.Runtime.Asn1Type.CONTEXT_SPECIFIC), (Com.Garlabex.Asn1.Runtime.Asn1Type.PRIMITIVE), 1) || 
                    tag.Equals((Com.Garlabex.Asn1.Runtime.Asn1Type.CONTEXT_SPECIFIC), (Com.Garlabex.Asn1.Runtime.Asn1Type.PRIMITIVE), 2) || 
                    tag.Equals((Com.Garlabex.Asn1.Runtime.Asn1Type.CONTEXT_SPECIFIC), (Com.Garlabex.Asn1.Runtime.Asn1Type.PRIMITIVE), 3) || 
                    tag.Equals((Com.Garlabex.Asn1.Runtime.Asn1Type.CONTEXT_SPECIFIC), (Com.Garlabex.Asn1.Runtime.Asn1Type.PRIMITIVE), 4) || 
                    tag.Equals((Com.Garlabex.Asn1.Runtime.Asn1Type.CONTEXT_SPECIFIC), (Com.Garlabex.Asn1.Runtime.Asn1Type.PRIMITIVE), 5) || 
                    tag.Equals((Com.Garlabex.Asn1.Runtime.Asn1Type.CONTEXT_SPECIFIC), (Com.Garlabex.Asn1.Runtime.Asn1Type.PRIMITIVE), 6) || 
                    tag.Equals((Com.Garlabex.Asn1.Runtime.Asn1Type.CONTEXT_SPECIFIC), (Com.Garlabex.Asn1.Runtime.Asn1Type.PRIMITIVE), 7) || 
                    tag.Equals((Com.Garlabex.Asn1.Runtime.Asn1Type.CONTEXT_SPECIFIC), (Com.Garlabex.Asn1.Runtime.Asn1Type.CONSTRUCTED), 8) || 
                    tag.Equals((Com.Garlabex.Asn1.Runtime.Asn1Type.CONTEXT_SPECIFIC), (Com.Garlabex.Asn1.Runtime.Asn1Type.CONSTRUCTED), 9) || 
                    tag.Equals((Com.Garlabex.Asn1.Runtime.Asn1Type.CONTEXT_SPECIFIC), (Com.Garlabex.Asn1.Runtime.Asn1Type.PRIMITIVE), 10) || 
                    tag.Equals((Com.Garlabex.Asn1.Runtime.Asn1Type.CONTEXT_SPECIFIC), (Com.Garlabex.Asn1.Runtime.Asn1Type.CONSTRUCTED), 11) || 
                    tag.Equals((Com.Garlabex.Asn1.Runtime.Asn1Type.CONTEXT_SPECIFIC), (Com.Garlabex.Asn1.Runtime.Asn1Type.PRIMITIVE), 12) || 
                    tag.Equals((Com.Garlabex.Asn1.Runtime.Asn1Type.CONTEXT_SPECIFIC), (Com.Garlabex.Asn1.Runtime.Asn1Type.PRIMITIVE), 13) || 
                    tag.Equals((Com.Garlabex.Asn1.Runtime.Asn1Type.CONTEXT_SPECIFIC), (Com.Garlabex.Asn1.Runtime.Asn1Type.PRIMITIVE), 14) || 
                    tag.Equals((Com.Garlabex.Asn1.Runtime.Asn1Type.CONTEXT_SPECIFIC), (Com.Garlabex.Asn1.Runtime.Asn1Type.CONSTRUCTED), 15) || 
                    tag.Equals((Com.Garlabex.Asn1.Runtime.Asn1Type.CONTEXT_SPECIFIC), (Com.Garlabex.Asn1.Runtime.Asn1Type.PRIMITIVE), 16))
                { throw new Com.Garlabex.Asn1.Runtime.Asn1SeqOrderException(); }
                // All trailing components go into one open-extension object, one DecodeComponent
                // call per component, until the sequence content is used up.
                extElem1 = new Com.Garlabex.Asn1.Runtime.Asn1OpenExt();
                while (!listContext.Expired())
                {
                    extElem1.DecodeComponent(buffer);
                }
            }
            else { extElem1 = null; }

            // Only the explicit header read by this method needs its end-of-contents consumed
            // here. Under implicit tagging the caller that matched the tag consumes it, as the
            // constructed branches above do.
            if (explicitTagging && totalLength == -9999)
            {
                // decode the eoc bytes if this is an indefinite length encoding
                MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.EOC);
            }// end explicit tagging check
		
        } // end Decode(Asn1BerDecodeBuffer

        /// <summary>
        /// Returns the number of bytes written. Components go in from last to first because the BER
        /// encode buffer is filled from its end. Each value is therefore written before its tag and
        /// length, and the fields appear in ascending tag order in the final output.
        /// </summary>
        public override int Encode(Com.Garlabex.Asn1.Runtime.Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            // Example: with only iEnabled set to 1, the integer content takes 1 byte and its [0]
            // tag and length take 2 more, giving 3. With explicit tagging, the SEQUENCE header
            // adds 2 more, so 5 is returned.
            int totalLength = 0; // total encoded length of this type
            int length;             // length of currently encoded component

            // encode extension elements go here
            if (extElem1 != null)
            {
                // Extensions are written first so that they land after every root component in the
                // output. They carry their own tags, so no header is added here.
                length = extElem1.Encode(buffer, false);
                totalLength += length;
            }

            if (u8sMailAddress != null)
            {
                // Encoded with explicit tagging off, so only the content bytes are written. The
                // call below then prefixes the [16] tag and the content length just measured.
                length = u8sMailAddress.Encode(buffer, false);
                totalLength += length;
                totalLength += buffer.EncodeTagAndLength(
                    (Com.Garlabex.Asn1.Runtime.Asn1Type.CONTEXT_SPECIFIC), (Com.Garlabex.Asn1.Runtime.Asn1Type.PRIMITIVE), 16, length);
            }

            if (optionalParams != null)
            {
                // Uses the constructed tag to match the CONSTRUCTED test in Decode; changing one
                // side without the other breaks round trips.
                length = optionalParams.Encode(buffer, false);
                totalLength += length;
                totalLength += buffer.EncodeTagAndLength(
                    (Com.Garlabex.Asn1.Runtime.Asn1Type.CONTEXT_SPECIFIC), (Com.Garlabex.Asn1.Runtime.Asn1Type.CONSTRUCTED), 15, length);
            }

            if (u8sSourceDBStore != null)
            {
                length = u8sSourceDBStore.Encode(buffer, false);
                totalLength += length;
                totalLength += buffer.EncodeTagAndLength(
                    (Com.Garlabex.Asn1.Runtime.Asn1Type.CONTEXT_SPECIFIC), (Com.Garlabex.Asn1.Runtime.Asn1Type.PRIMITIVE), 14, length);
            }

            if (u8sSourceDBID != null)
            {
                length = u8sSourceDBID.Encode(buffer, false);
                totalLength += length;
                totalLength += buffer.EncodeTagAndLength(
                    (Com.Garlabex.Asn1.Runtime.Asn1Type.CONTEXT_SPECIFIC), (Com.Garlabex.Asn1.Runtime.Asn1Type.PRIMITIVE), 13, length);
            }

            if (u8sSourceDB != null)
            {
                length = u8sSourceDB.Encode(buffer, false);
                totalLength += length;
                totalLength += buffer.EncodeTagAndLength(
                    (Com.Garlabex.Asn1.Runtime.Asn1Type.CONTEXT_SPECIFIC), (Com.Garlabex.Asn1.Runtime.Asn1Type.PRIMITIVE), 12, length);
            }

            if (u8slistGroupMemberDNs != null)
            {
                length = u8slistGroupMemberDNs.Encode(buffer, false);
                totalLength += length;
                totalLength += buffer.EncodeTagAndLength(
                    (Com.Garlabex.Asn1.Runtime.Asn1Type.CONTEXT_SPECIFIC), (Com.Garlabex.Asn1.Runtime.Asn1Type.CONSTRUCTED), 11, length);
            }

            if (iGroupStaticRights != null)
            {
                length = iGroupStaticRights.Encode(buffer, false);
                totalLength += length;
                totalLength += buffer.EncodeTagAndLength(
                    (Com.Garlabex.Asn1.Runtime.Asn1Type.CONTEXT_SPECIFIC), (Com.Garlabex.Asn1.Runtime.Asn1Type.PRIMITIVE), 10, length);
            }

            // Tag [9] is written before [8] because the buffer fills from the back. If the two
            // were swapped, the output would hold [9] before [8], and Decode, which tests tags in
            // ascending order, would reject the leftover [8] with a sequence order error.
            if (groupleaderRightDetails != null)
            {
                length = groupleaderRightDetails.Encode(buffer, false);
                totalLength += length;
                totalLength += buffer.EncodeTagAndLength(
                    (Com.Garlabex.Asn1.Runtime.Asn1Type.CONTEXT_SPECIFIC), (Com.Garlabex.Asn1.Runtime.Asn1Type.CONSTRUCTED), 9, length);
            }

            if (groupRightDetails != null)
            {
                length = groupRightDetails.Encode(buffer, false);
                totalLength += length;
                totalLength += buffer.EncodeTagAndLength(
                    (Com.Garlabex.Asn1.Runtime.Asn1Type.CONTEXT_SPECIFIC), (Com.Garlabex.Asn1.Runtime.Asn1Type.CONSTRUCTED), 8, length);
            }

            if (u8sGroupDeputyDN != null)
            {
                length = u8sGroupDeputyDN.Encode(buffer, false);
                totalLength += length;
                totalLength += buffer.EncodeTagAndLength(
                    (Com.Garlabex.Asn1.Runtime.Asn1Type.CONTEXT_SPECIFIC), (Com.Garlabex.Asn1.Runtime.Asn1Type.PRIMITIVE), 7, length);
            }

            if (u8sGroupLeaderDN != null)
            {
                length = u8sGroupLeaderDN.Encode(buffer, false);
                totalLength += length;
                totalLength += buffer.EncodeTagAndLength(
                    (Com.Garlabex.Asn1.Runtime.Asn1Type.CONTEXT_SPECIFIC), (Com.Garlabex.Asn1.Runtime.Asn1Type.PRIMITIVE), 6, length);
            }

            if (u8sPhoneSecondary != null)
            {
                length = u8sPhoneSecondary.Encode(buffer, false);
                totalLength += length;
                totalLength += buffer.EncodeTagAndLength(
                    (Com.Garlabex.Asn1.Runtime.Asn1Type.CONTEXT_SPECIFIC), (Com.Garlabex.Asn1.Runtime.Asn1Type.PRIMITIVE), 5, length);
            }

            if (u8sPhoneNumber != null)
            {
                length = u8sPhoneNumber.Encode(buffer, false);
                totalLength += length;
                totalLength += buffer.EncodeTagAndLength(
                    (Com.Garlabex.Asn1.Runtime.Asn1Type.CONTEXT_SPECIFIC), (Com.Garlabex.Asn1.Runtime.Asn1Type.PRIMITIVE), 4, length);
            }

            if (u8sobjectGUID != null)
            {
                length = u8sobjectGUID.Encode(buffer, false);
                totalLength += length;
                totalLength += buffer.EncodeTagAndLength(
                    (Com.Garlabex.Asn1.Runtime.Asn1Type.CONTEXT_SPECIFIC), (Com.Garlabex.Asn1.Runtime.Asn1Type.PRIMITIVE), 3, length);
            }

            if (u8sGroupName != null)
            {
                length = u8sGroupName.Encode(buffer, false);
                totalLength += length;
                totalLength += buffer.EncodeTagAndLength(
                    (Com.Garlabex.Asn1.Runtime.Asn1Type.CONTEXT_SPECIFIC), (Com.Garlabex.Asn1.Runtime.Asn1Type.PRIMITIVE), 2, length);
            }

            if (u8sDNPath != null)
            {
                length = u8sDNPath.Encode(buffer, false);
                totalLength += length;
                totalLength += buffer.EncodeTagAndLength(
                    (Com.Garlabex.Asn1.Runtime.Asn1Type.CONTEXT_SPECIFIC), (Com.Garlabex.Asn1.Runtime.Asn1Type.PRIMITIVE), 1, length);
            }

            // Written last, so it ends up first in the output, directly after the SEQUENCE header.
            if (iEnabled != null)
            {
                length = iEnabled.Encode(buffer, false);
                totalLength += length;
                totalLength += buffer.EncodeTagAndLength(
                    (Com.Garlabex.Asn1.Runtime.Asn1Type.CONTEXT_SPECIFIC), (Com.Garlabex.Asn1.Runtime.Asn1Type.PRIMITIVE), 0, length);
            }

            // The SEQUENCE header covers all the components written above, so it must be the last
            // thing added. A parent that applies an implicit tag passes false and writes its own
            // header instead.
            if (explicitTagging)
            {
                totalLength += buffer.EncodeTagAndLength(Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE, totalLength);
            }

            return totalLength;
        }
		
        /// <summary>
        /// Writes the variable name and an opening brace at _level, then each non-null component
        /// under its field name at _level + 1, then the closing brace. Absent components leave no
        /// line.
        /// </summary>
        public override void Print(System.IO.TextWriter _out, string _varName, int _level)
        {
            Indent (_out, _level);
            _out.WriteLine(_varName + " {");

            if (iEnabled != null)
            {
                iEnabled.Print(_out, "iEnabled", _level + 1);
            }

            if (u8sDNPath != null)
            {
                u8sDNPath.Print(_out, "u8sDNPath", _level + 1);
            }

            if (u8sGroupName != null)
            {
                u8sGroupName.Print(_out, "u8sGroupName", _level + 1);
            }

            if (u8sobjectGUID != null)
            {
                u8sobjectGUID.Print(_out, "u8sobjectGUID", _level + 1);
            }

            if (u8sPhoneNumber != null)
            {
                u8sPhoneNumber.Print(_out, "u8sPhoneNumber", _level + 1);
            }

            if (u8sPhoneSecondary != null)
            {
                u8sPhoneSecondary.Print(_out, "u8sPhoneSecondary", _level + 1);
            }

            if (u8sGroupLeaderDN != null)
            {
                u8sGroupLeaderDN.Print(_out, "u8sGroupLeaderDN", _level + 1);
            }

            if (u8sGroupDeputyDN != null)
            {
                u8sGroupDeputyDN.Print(_out, "u8sGroupDeputyDN", _level + 1);
            }

            if (groupRightDetails != null)
            {
                groupRightDetails.Print(_out, "groupRightDetails", _level + 1);
            }

            if (groupleaderRightDetails != null)
            {
                groupleaderRightDetails.Print(_out, "groupleaderRightDetails", _level + 1);
            }

            if (iGroupStaticRights != null)
            {
                iGroupStaticRights.Print(_out, "iGroupStaticRights", _level + 1);
            }

            if (u8slistGroupMemberDNs != null)
            {
                u8slistGroupMemberDNs.Print(_out, "u8slistGroupMemberDNs", _level + 1);
            }

            if (u8sSourceDB != null)
            {
                u8sSourceDB.Print(_out, "u8sSourceDB", _level + 1);
            }

            if (u8sSourceDBID != null)
            {
                u8sSourceDBID.Print(_out, "u8sSourceDBID", _level + 1);
            }

            if (u8sSourceDBStore != null)
            {
                u8sSourceDBStore.Print(_out, "u8sSourceDBStore", _level + 1);
            }

            if (optionalParams != null)
            {
                optionalParams.Print(_out, "optionalParams", _level + 1);
            }

            if (u8sMailAddress != null)
            {
                u8sMailAddress.Print(_out, "u8sMailAddress", _level + 1);
            }

            // Extensions are printed last, after every root component, as one block.
            if (extElem1 != null)
            {
                extElem1.Print(_out, "extElem1", _level + 1);
            }

            // The closing brace uses the same indentation as the opening line.
            Indent(_out, _level);
            _out.WriteLine("}");
        }
    }
}
