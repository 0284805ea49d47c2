/*
 * Converts a BER-encoded ASN.1 SEQUENCE to and from this object, using the ASN.1 runtime. The
 * SEQUENCE has 22 required components, each held in its own runtime-typed field, plus an optional
 * open extension. Decode first clears the object with Init. It then matches the components
 * strictly in declaration order by universal tag, throws at the first one that is absent, and
 * gathers unrecognised trailing elements into extElem1. Encode writes the same components in
 * reverse order and adds the SEQUENCE header last, so every required field must already be set by
 * a constructor, a successful Decode or direct assignment. Print writes an indented text dump of
 * whichever fields are non-null.
 */
namespace BradaZa
{
    using System;
    /// 
    /// <summary>*
    ///     Complete management setup specific to the TAPI driver channel
    ///     (e.g. Universal CTI Server).</summary>
    /// 
    [System.Runtime.InteropServices.ComVisible(false)]
    public class AsnMgmtTapiLineGroupConfiguration : Com.Garlabex.Asn1.Runtime.Asn1Type
    {
        /// <summary>
        /// The 22 fields from here through bNoEarlyMedia are all required. Decode throws if any one
        /// is absent. Encode dereferences each without a null check, so a null one raises
        /// NullReferenceException. Their declaration order is the wire order, and both Decode and
        /// the reversed sequence in Encode depend on it.
        /// </summary>
        public Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sLineSourceName;
        public Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sPBXGroupName;
        public Com.Garlabex.Asn1.Runtime.Asn1Integer iDefaultEnabled;
        public Com.Garlabex.Asn1.Runtime.Asn1Integer iDefaultAutoActivate;
        public Com.Garlabex.Asn1.Runtime.Asn1Integer iDefaultAutoCreate;
        public Com.Garlabex.Asn1.Runtime.Asn1Integer iDefaultJournal;
        public Com.Garlabex.Asn1.Runtime.Asn1Integer iLineIDAutomatic;
        public Com.Garlabex.Asn1.Runtime.Asn1Integer iPhoneNumberAutomatic;
        public Com.Garlabex.Asn1.Runtime.Asn1Integer iUseTapiLineNames;
        public Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sLocationID;
        public Com.Garlabex.Asn1.Runtime.Asn1Boolean bAutomaticLocationFinding;
        public Com.Garlabex.Asn1.Runtime.Asn1Integer iSupportedFeatures;
        public BradaZa.AsnMgmtCtiFeatureCodeList objFeatureCodes;
        public BradaZa.AsnStringPairList customProps;
        public Com.Garlabex.Asn1.Runtime.Asn1Integer iRejectCodeSrv;
        public Com.Garlabex.Asn1.Runtime.Asn1Integer iRejectCodeClnt;
        public Com.Garlabex.Asn1.Runtime.Asn1Boolean bHideRejectClnt;
        public Com.Garlabex.Asn1.Runtime.Asn1Integer iLineType;
        public BradaZa.AsnLineForwards adminGroupForwarding;
        public Com.Garlabex.Asn1.Runtime.Asn1Integer iMinPort;
        public Com.Garlabex.Asn1.Runtime.Asn1Integer iMaxPort;
        public Com.Garlabex.Asn1.Runtime.Asn1Boolean bNoEarlyMedia;
        /// <summary>
        /// Holds trailing elements found after bNoEarlyMedia whose first tag is not one used by the
        /// fixed components. It is null when there are none. No constructor sets it, so only Decode
        /// or direct assignment fills it.
        /// </summary>
        public Com.Garlabex.Asn1.Runtime.Asn1OpenExt extElem1;
        
        /// <summary>
        /// Leaves every field null. The object must then be filled by Decode, or by assigning all
        /// 22 required fields, before Encode can run.
        /// </summary>
        public AsnMgmtTapiLineGroupConfiguration()
        {
            this.SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }
        
        /// <summary>
        /// Stores the given runtime objects by reference in the matching fields. Nothing is checked
        /// for null here, so a null argument only fails later in Encode, or shows up as a missing
        /// line in Print. extElem1 stays null.
        /// </summary>
        public AsnMgmtTapiLineGroupConfiguration(Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sLineSourceName_, Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sPBXGroupName_, Com.Garlabex.Asn1.Runtime.Asn1Integer iDefaultEnabled_, Com.Garlabex.Asn1.Runtime.Asn1Integer iDefaultAutoActivate_, Com.Garlabex.Asn1.Runtime.Asn1Integer iDefaultAutoCreate_, Com.Garlabex.Asn1.Runtime.Asn1Integer iDefaultJournal_, Com.Garlabex.Asn1.Runtime.Asn1Integer iLineIDAutomatic_, Com.Garlabex.Asn1.Runtime.Asn1Integer iPhoneNumberAutomatic_, Com.Garlabex.Asn1.Runtime.Asn1Integer iUseTapiLineNames_, Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sLocationID_, Com.Garlabex.Asn1.Runtime.Asn1Boolean bAutomaticLocationFinding_, Com.Garlabex.Asn1.Runtime.Asn1Integer iSupportedFeatures_, BradaZa.AsnMgmtCtiFeatureCodeList objFeatureCodes_, BradaZa.AsnStringPairList customProps_, Com.Garlabex.Asn1.Runtime.Asn1Integer iRejectCodeSrv_, Com.Garlabex.Asn1.Runtime.Asn1Integer iRejectCodeClnt_, Com.Garlabex.Asn1.Runtime.Asn1Boolean bHideRejectClnt_, Com.Garlabex.Asn1.Runtime.Asn1Integer iLineType_, BradaZa.AsnLineForwards adminGroupForwarding_, Com.Garlabex.Asn1.Runtime.Asn1Integer iMinPort_, Com.Garlabex.Asn1.Runtime.Asn1Integer iMaxPort_, Com.Garlabex.Asn1.Runtime.Asn1Boolean bNoEarlyMedia_)
        {
            this.u8sLineSourceName = u8sLineSourceName_;
            this.u8sPBXGroupName = u8sPBXGroupName_;
            this.iDefaultEnabled = iDefaultEnabled_;
            this.iDefaultAutoActivate = iDefaultAutoActivate_;
            this.iDefaultAutoCreate = iDefaultAutoCreate_;
            this.iDefaultJournal = iDefaultJournal_;
            this.iLineIDAutomatic = iLineIDAutomatic_;
            this.iPhoneNumberAutomatic = iPhoneNumberAutomatic_;
            this.iUseTapiLineNames = iUseTapiLineNames_;
            this.u8sLocationID = u8sLocationID_;
            this.bAutomaticLocationFinding = bAutomaticLocationFinding_;
            this.iSupportedFeatures = iSupportedFeatures_;
            this.objFeatureCodes = objFeatureCodes_;
            this.customProps = customProps_;
            this.iRejectCodeSrv = iRejectCodeSrv_;
            this.iRejectCodeClnt = iRejectCodeClnt_;
            this.bHideRejectClnt = bHideRejectClnt_;
            this.iLineType = iLineType_;
            this.adminGroupForwarding = adminGroupForwarding_;
            this.iMinPort = iMinPort_;
            this.iMaxPort = iMaxPort_;
            this.bNoEarlyMedia = bNoEarlyMedia_;
            this.SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }
        
        /// <summary>
        /// Wraps each string, long and bool in a new Asn1UTF8String, Asn1Integer or Asn1Boolean.
        /// The three nested list types are stored exactly as passed. For example, iMinPort_ = 5000
        /// and iMaxPort_ = 6000 become two Asn1Integer objects holding those values, later encoded
        /// as consecutive INTEGER elements in that order.
        /// </summary>
        public AsnMgmtTapiLineGroupConfiguration(string u8sLineSourceName_, string u8sPBXGroupName_, long iDefaultEnabled_, long iDefaultAutoActivate_, long iDefaultAutoCreate_, long iDefaultJournal_, long iLineIDAutomatic_, long iPhoneNumberAutomatic_, long iUseTapiLineNames_, string u8sLocationID_, bool bAutomaticLocationFinding_, long iSupportedFeatures_, BradaZa.AsnMgmtCtiFeatureCodeList objFeatureCodes_, BradaZa.AsnStringPairList customProps_, long iRejectCodeSrv_, long iRejectCodeClnt_, bool bHideRejectClnt_, long iLineType_, BradaZa.AsnLineForwards adminGroupForwarding_, long iMinPort_, long iMaxPort_, bool bNoEarlyMedia_)
        {
            this.u8sLineSourceName = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sLineSourceName_);
            this.u8sPBXGroupName = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sPBXGroupName_);
            this.iDefaultEnabled = new Com.Garlabex.Asn1.Runtime.Asn1Integer(iDefaultEnabled_);
            this.iDefaultAutoActivate = new Com.Garlabex.Asn1.Runtime.Asn1Integer(iDefaultAutoActivate_);
            this.iDefaultAutoCreate = new Com.Garlabex.Asn1.Runtime.Asn1Integer(iDefaultAutoCreate_);
            this.iDefaultJournal = new Com.Garlabex.Asn1.Runtime.Asn1Integer(iDefaultJournal_);
            this.iLineIDAutomatic = new Com.Garlabex.Asn1.Runtime.Asn1Integer(iLineIDAutomatic_);
            this.iPhoneNumberAutomatic = new Com.Garlabex.Asn1.Runtime.Asn1Integer(iPhoneNumberAutomatic_);
            this.iUseTapiLineNames = new Com.Garlabex.Asn1.Runtime.Asn1Integer(iUseTapiLineNames_);
            this.u8sLocationID = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sLocationID_);
            this.bAutomaticLocationFinding = new Com.Garlabex.Asn1.Runtime.Asn1Boolean(bAutomaticLocationFinding_);
            this.iSupportedFeatures = new Com.Garlabex.Asn1.Runtime.Asn1Integer(iSupportedFeatures_);
            this.objFeatureCodes = objFeatureCodes_;
            this.customProps = customProps_;
            this.iRejectCodeSrv = new Com.Garlabex.Asn1.Runtime.Asn1Integer(iRejectCodeSrv_);
            this.iRejectCodeClnt = new Com.Garlabex.Asn1.Runtime.Asn1Integer(iRejectCodeClnt_);
            this.bHideRejectClnt = new Com.Garlabex.Asn1.Runtime.Asn1Boolean(bHideRejectClnt_);
            this.iLineType = new Com.Garlabex.Asn1.Runtime.Asn1Integer(iLineType_);
            this.adminGroupForwarding = adminGroupForwarding_;
            this.iMinPort = new Com.Garlabex.Asn1.Runtime.Asn1Integer(iMinPort_);
            this.iMaxPort = new Com.Garlabex.Asn1.Runtime.Asn1Integer(iMaxPort_);
            this.bNoEarlyMedia = new Com.Garlabex.Asn1.Runtime.Asn1Boolean(bNoEarlyMedia_);
            this.SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }
        
        /// <summary>
        /// Resets all 23 fields, the extension included, to null. Decode calls it first, so nothing
        /// from an earlier decode survives on a reused instance. After Init the object cannot be
        /// encoded until the required fields are set again.
        /// </summary>
        public void Init()
        {
            this.u8sLineSourceName = null;
            this.u8sPBXGroupName = null;
            this.iDefaultEnabled = null;
            this.iDefaultAutoActivate = null;
            this.iDefaultAutoCreate = null;
            this.iDefaultJournal = null;
            this.iLineIDAutomatic = null;
            this.iPhoneNumberAutomatic = null;
            this.iUseTapiLineNames = null;
            this.u8sLocationID = null;
            this.bAutomaticLocationFinding = null;
            this.iSupportedFeatures = null;
            this.objFeatureCodes = null;
            this.customProps = null;
            this.iRejectCodeSrv = null;
            this.iRejectCodeClnt = null;
            this.bHideRejectClnt = null;
            this.iLineType = null;
            this.adminGroupForwarding = null;
            this.iMinPort = null;
            this.iMaxPort = null;
            this.bNoEarlyMedia = null;
            this.extElem1 = null;
        }
        
        public override void Decode(Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            // Without explicit tagging, the caller has already consumed the SEQUENCE header and
            // passes its content length as implicitLength. With explicit tagging, MatchTag reads
            // the header here and returns that length instead.
            int totalLength = implicitLength;
            if (explicitTagging)
            {
                totalLength = this.MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE);
            }
            // Runs only after the header is read. If a later component is missing, the thrown
            // exception leaves the earlier fields filled and the rest null.
            this.Init();
            // The context confines matching to totalLength bytes of content. Its Expired check
            // later decides whether any extension elements remain.
            Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext _context = new Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext(buffer, totalLength);
            // One holder is reused for every component. Each successful MatchElemTag stores that
            // element's length in mValue, and the following Decode call reads it from there.
            Com.Garlabex.Asn1.Runtime.IntHolder _lenHolder = new Com.Garlabex.Asn1.Runtime.IntHolder();
            // Universal tag 12 is UTF8String. Matching is by tag alone and strictly positional, so
            // each required component must appear exactly where this sequence of checks expects
            // it.
            bool _tagMatch_0 = _context.MatchElemTag(((short)(0)), ((short)(0)), ((short)(12)), _lenHolder, false);
            if (_tagMatch_0)
            {
                this.u8sLineSourceName = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String();
                this.u8sLineSourceName.Decode(buffer, true, _lenHolder.mValue);
            }
            else
            {
                // Decode stops at the first absent component, and nothing after it is read.
                throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
            }
            // This uses the same UTF8String tag as the previous element. If u8sLineSourceName were
            // omitted, u8sPBXGroupName's value would be read into it. This match would then fail
            // on the INTEGER that follows.
            bool _tagMatch_1 = _context.MatchElemTag(((short)(0)), ((short)(0)), ((short)(12)), _lenHolder, false);
            if (_tagMatch_1)
            {
                this.u8sPBXGroupName = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String();
                this.u8sPBXGroupName.Decode(buffer, true, _lenHolder.mValue);
            }
            else
            {
                throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
            }
            // Universal tag 2 is INTEGER, shared by the seven fields from here to
            // iUseTapiLineNames, so values are assigned purely by position. If one is left out,
            // the later values shift up one field each. The error then appears only at
            // iUseTapiLineNames, where the UTF8String for u8sLocationID arrives in place of a
            // seventh INTEGER.
            bool _tagMatch_2 = _context.MatchElemTag(((short)(0)), ((short)(0)), ((short)(2)), _lenHolder, false);
            if (_tagMatch_2)
            {
                this.iDefaultEnabled = new Com.Garlabex.Asn1.Runtime.Asn1Integer();
                this.iDefaultEnabled.Decode(buffer, true, _lenHolder.mValue);
            }
            else
            {
                throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
            }
            bool _tagMatch_3 = _context.MatchElemTag(((short)(0)), ((short)(0)), ((short)(2)), _lenHolder, false);
            if (_tagMatch_3)
            {
                this.iDefaultAutoActivate = new Com.Garlabex.Asn1.Runtime.Asn1Integer();
                this.iDefaultAutoActivate.Decode(buffer, true, _lenHolder.mValue);
            }
            else
            {
                throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
            }
            bool _tagMatch_4 = _context.MatchElemTag(((short)(0)), ((short)(0)), ((short)(2)), _lenHolder, false);
            if (_tagMatch_4)
            {
                this.iDefaultAutoCreate = new Com.Garlabex.Asn1.Runtime.Asn1Integer();
                this.iDefaultAutoCreate.Decode(buffer, true, _lenHolder.mValue);
            }
            else
            {
                throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
            }
            bool _tagMatch_5 = _context.MatchElemTag(((short)(0)), ((short)(0)), ((short)(2)), _lenHolder, false);
            if (_tagMatch_5)
            {
                this.iDefaultJournal = new Com.Garlabex.Asn1.Runtime.Asn1Integer();
                this.iDefaultJournal.Decode(buffer, true, _lenHolder.mValue);
            }
            else
            {
                throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
            }
            bool _tagMatch_6 = _context.MatchElemTag(((short)(0)), ((short)(0)), ((short)(2)), _lenHolder, false);
            if (_tagMatch_6)
            {
                this.iLineIDAutomatic = new Com.Garlabex.Asn1.Runtime.Asn1Integer();
                this.iLineIDAutomatic.Decode(buffer, true, _lenHolder.mValue);
            }
            else
            {
                throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
            }
            bool _tagMatch_7 = _context.MatchElemTag(((short)(0)), ((short)(0)), ((short)(2)), _lenHolder, false);
            if (_tagMatch_7)
            {
                this.iPhoneNumberAutomatic = new Com.Garlabex.Asn1.Runtime.Asn1Integer();
                this.iPhoneNumberAutomatic.Decode(buffer, true, _lenHolder.mValue);
            }
            else
            {
                throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
            }
            bool _tagMatch_8 = _context.MatchElemTag(((short)(0)), ((short)(0)), ((short)(2)), _lenHolder, false);
            if (_tagMatch_8)
            {
                this.iUseTapiLineNames = new Com.Garlabex.Asn1.Runtime.Asn1Integer();
                this.iUseTapiLineNames.Decode(buffer, true, _lenHolder.mValue);
            }
            else
            {
                throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
            }
            // u8sLocationID is the third UTF8String. Only its string tag separates it from the
            // seven INTEGERs before it.
            bool _tagMatch_9 = _context.MatchElemTag(((short)(0)), ((short)(0)), ((short)(12)), _lenHolder, false);
            if (_tagMatch_9)
            {
                this.u8sLocationID = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String();
                this.u8sLocationID.Decode(buffer, true, _lenHolder.mValue);
            }
            else
            {
                throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
            }
            // Universal tag 1 is BOOLEAN.
            bool _tagMatch_10 = _context.MatchElemTag(((short)(0)), ((short)(0)), ((short)(1)), _lenHolder, false);
            if (_tagMatch_10)
            {
                this.bAutomaticLocationFinding = new Com.Garlabex.Asn1.Runtime.Asn1Boolean();
                this.bAutomaticLocationFinding.Decode(buffer, true, _lenHolder.mValue);
            }
            else
            {
                throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
            }
            bool _tagMatch_11 = _context.MatchElemTag(((short)(0)), ((short)(0)), ((short)(2)), _lenHolder, false);
            if (_tagMatch_11)
            {
                this.iSupportedFeatures = new Com.Garlabex.Asn1.Runtime.Asn1Integer();
                this.iSupportedFeatures.Decode(buffer, true, _lenHolder.mValue);
            }
            else
            {
                throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
            }
            // Class 0, form 32 and number 16 make the constructed SEQUENCE tag. objFeatureCodes,
            // customProps and adminGroupForwarding all carry it, so position alone decides which
            // nested type's Decode reads the contents.
            bool _tagMatch_12 = _context.MatchElemTag(((short)(0)), ((short)(32)), ((short)(16)), _lenHolder, false);
            if (_tagMatch_12)
            {
                this.objFeatureCodes = new BradaZa.AsnMgmtCtiFeatureCodeList();
                this.objFeatureCodes.Decode(buffer, true, _lenHolder.mValue);
            }
            else
            {
                throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
            }
            // customProps shares the constructed SEQUENCE tag with objFeatureCodes. If the two
            // were swapped on the wire, no tag error would arise here, and any failure would come
            // from inside the nested Decode calls.
            bool _tagMatch_13 = _context.MatchElemTag(((short)(0)), ((short)(32)), ((short)(16)), _lenHolder, false);
            if (_tagMatch_13)
            {
                this.customProps = new BradaZa.AsnStringPairList();
                this.customProps.Decode(buffer, true, _lenHolder.mValue);
            }
            else
            {
                throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
            }
            // Two INTEGERs are followed by a BOOLEAN. If either INTEGER is dropped, the other one
            // lands in iRejectCodeSrv, and iRejectCodeClnt then fails on the BOOLEAN tag.
            bool _tagMatch_14 = _context.MatchElemTag(((short)(0)), ((short)(0)), ((short)(2)), _lenHolder, false);
            if (_tagMatch_14)
            {
                this.iRejectCodeSrv = new Com.Garlabex.Asn1.Runtime.Asn1Integer();
                this.iRejectCodeSrv.Decode(buffer, true, _lenHolder.mValue);
            }
            else
            {
                throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
            }
            bool _tagMatch_15 = _context.MatchElemTag(((short)(0)), ((short)(0)), ((short)(2)), _lenHolder, false);
            if (_tagMatch_15)
            {
                this.iRejectCodeClnt = new Com.Garlabex.Asn1.Runtime.Asn1Integer();
                this.iRejectCodeClnt.Decode(buffer, true, _lenHolder.mValue);
            }
            else
            {
                throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
            }
            bool _tagMatch_16 = _context.MatchElemTag(((short)(0)), ((short)(0)), ((short)(1)), _lenHolder, false);
            if (_tagMatch_16)
            {
                this.bHideRejectClnt = new Com.Garlabex.Asn1.Runtime.Asn1Boolean();
                this.bHideRejectClnt.Decode(buffer, true, _lenHolder.mValue);
            }
            else
            {
                throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
            }
            bool _tagMatch_17 = _context.MatchElemTag(((short)(0)), ((short)(0)), ((short)(2)), _lenHolder, false);
            if (_tagMatch_17)
            {
                this.iLineType = new Com.Garlabex.Asn1.Runtime.Asn1Integer();
                this.iLineType.Decode(buffer, true, _lenHolder.mValue);
            }
            else
            {
                throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
            }
            bool _tagMatch_18 = _context.MatchElemTag(((short)(0)), ((short)(32)), ((short)(16)), _lenHolder, false);
            if (_tagMatch_18)
            {
                this.adminGroupForwarding = new BradaZa.AsnLineForwards();
                this.adminGroupForwarding.Decode(buffer, true, _lenHolder.mValue);
            }
            else
            {
                throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
            }
            // iMinPort precedes iMaxPort. Both are INTEGERs, so only their order tells them apart.
            bool _tagMatch_19 = _context.MatchElemTag(((short)(0)), ((short)(0)), ((short)(2)), _lenHolder, false);
            if (_tagMatch_19)
            {
                this.iMinPort = new Com.Garlabex.Asn1.Runtime.Asn1Integer();
                this.iMinPort.Decode(buffer, true, _lenHolder.mValue);
            }
            else
            {
                throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
            }
            bool _tagMatch_20 = _context.MatchElemTag(((short)(0)), ((short)(0)), ((short)(2)), _lenHolder, false);
            if (_tagMatch_20)
            {
                this.iMaxPort = new Com.Garlabex.Asn1.Runtime.Asn1Integer();
                this.iMaxPort.Decode(buffer, true, _lenHolder.mValue);
            }
            else
            {
                throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
            }
            bool _tagMatch_21 = _context.MatchElemTag(((short)(0)), ((short)(0)), ((short)(1)), _lenHolder, false);
            if (_tagMatch_21)
            {
                this.bNoEarlyMedia = new Com.Garlabex.Asn1.Runtime.Asn1Boolean();
                this.bNoEarlyMedia.Decode(buffer, true, _lenHolder.mValue);
            }
            else
            {
                throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
            }
            // Content bytes still left after the 22 fixed components are treated as extension
            // elements.
            if (!_context.Expired())
            {
                Com.Garlabex.Asn1.Runtime.Asn1Tag _nextTag = buffer.PeekTag();
                // A leftover element whose tag is UTF8String, INTEGER, BOOLEAN or constructed
                // SEQUENCE is rejected with Asn1SeqOrderException instead of being kept. For
                // example, a trailing context-tagged [0] element is accepted, while a trailing
                // BOOLEAN is refused. Only the first leftover tag is checked this way.
                if ((_nextTag.Equals(((short)(0)), ((short)(0)), ((short)(12))) 
                            || (_nextTag.Equals(((short)(0)), ((short)(0)), ((short)(2))) 
                            || (_nextTag.Equals(((short)(0)), ((short)(0)), ((short)(1))) 
                            || _nextTag.Equals(((short)(0)), ((short)(32)), ((short)(16)))))))
                {
                    throw new Com.Garlabex.Asn1.Runtime.Asn1SeqOrderException();
                }
                this.extElem1 = new Com.Garlabex.Asn1.Runtime.Asn1OpenExt();
                // Each DecodeComponent call takes one more element into extElem1 until the content
                // length is used up.
                while (!(_context.Expired()))
                {
                    this.extElem1.DecodeComponent(buffer);
                }
            }
            else
            {
                this.extElem1 = null;
            }
            // When explicit tagging was used and MatchTag returned -9999, a closing
            // end-of-contents tag is still waiting in the buffer. It is consumed here, so the
            // buffer position ends after the whole SEQUENCE.
            if ((explicitTagging && (totalLength == -9999)))
            {
                this.MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.EOC);
            }
        }
        
        /// <summary>
        /// Returns the number of bytes written: the content, plus the SEQUENCE header when
        /// explicitTagging is set. Call it only after a full constructor, a successful Decode, or
        /// assignment of all 22 required fields.
        /// </summary>
        public override int Encode(Com.Garlabex.Asn1.Runtime.Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int totalLength = 0;
            int encodeLength;
            // The extension is written with explicitTagging false, so no extra tag is wrapped
            // around the elements it holds.
            if ((this.extElem1 != null))
            {
                encodeLength = this.extElem1.Encode(buffer, false);
                totalLength += encodeLength;
            }
            // Components are written from last to first, each with its own tag, and the SEQUENCE
            // header is written only once the content total is known, so the buffer is filled from
            // the back. This order must stay the exact reverse of Decode's order whenever a
            // component is added or moved.
            encodeLength = this.bNoEarlyMedia.Encode(buffer, true);
            totalLength += encodeLength;
            encodeLength = this.iMaxPort.Encode(buffer, true);
            totalLength += encodeLength;
            encodeLength = this.iMinPort.Encode(buffer, true);
            totalLength += encodeLength;
            encodeLength = this.adminGroupForwarding.Encode(buffer, true);
            totalLength += encodeLength;
            encodeLength = this.iLineType.Encode(buffer, true);
            totalLength += encodeLength;
            encodeLength = this.bHideRejectClnt.Encode(buffer, true);
            totalLength += encodeLength;
            encodeLength = this.iRejectCodeClnt.Encode(buffer, true);
            totalLength += encodeLength;
            encodeLength = this.iRejectCodeSrv.Encode(buffer, true);
            totalLength += encodeLength;
            encodeLength = this.customProps.Encode(buffer, true);
            totalLength += encodeLength;
            encodeLength = this.objFeatureCodes.Encode(buffer, true);
            totalLength += encodeLength;
            encodeLength = this.iSupportedFeatures.Encode(buffer, true);
            totalLength += encodeLength;
            encodeLength = this.bAutomaticLocationFinding.Encode(buffer, true);
            totalLength += encodeLength;
            encodeLength = this.u8sLocationID.Encode(buffer, true);
            totalLength += encodeLength;
            encodeLength = this.iUseTapiLineNames.Encode(buffer, true);
            totalLength += encodeLength;
            encodeLength = this.iPhoneNumberAutomatic.Encode(buffer, true);
            totalLength += encodeLength;
            encodeLength = this.iLineIDAutomatic.Encode(buffer, true);
            totalLength += encodeLength;
            encodeLength = this.iDefaultJournal.Encode(buffer, true);
            totalLength += encodeLength;
            encodeLength = this.iDefaultAutoCreate.Encode(buffer, true);
            totalLength += encodeLength;
            encodeLength = this.iDefaultAutoActivate.Encode(buffer, true);
            totalLength += encodeLength;
            encodeLength = this.iDefaultEnabled.Encode(buffer, true);
            totalLength += encodeLength;
            encodeLength = this.u8sPBXGroupName.Encode(buffer, true);
            totalLength += encodeLength;
            // u8sLineSourceName is written last, which places it first in the output, where
            // Decode's first match expects it.
            encodeLength = this.u8sLineSourceName.Encode(buffer, true);
            totalLength += encodeLength;
            if (explicitTagging)
            {
                // The header's own size is added, so the return value is the full element size.
                // For example, 40 content bytes with a one-byte tag and a one-byte length return
                // 42.
                totalLength += buffer.EncodeTagAndLength(Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE, totalLength);
            }
            return totalLength;
        }
        
        /// <summary>
        /// Writes the name and an opening brace at the given indent, then one entry per non-null
        /// field at one level deeper, then the closing brace. Null fields are skipped, so a partly
        /// decoded or freshly constructed object still prints without error.
        /// </summary>
        public override void Print(System.IO.TextWriter _out, string _varName, int _level)
        {
            this.Indent(_out, _level);
            _out.WriteLine((_varName + " {"));
            if ((this.u8sLineSourceName != null))
            {
                this.u8sLineSourceName.Print(_out, "u8sLineSourceName", (_level + 1));
            }
            if ((this.u8sPBXGroupName != null))
            {
                this.u8sPBXGroupName.Print(_out, "u8sPBXGroupName", (_level + 1));
            }
            if ((this.iDefaultEnabled != null))
            {
                this.iDefaultEnabled.Print(_out, "iDefaultEnabled", (_level + 1));
            }
            if ((this.iDefaultAutoActivate != null))
            {
                this.iDefaultAutoActivate.Print(_out, "iDefaultAutoActivate", (_level + 1));
            }
            if ((this.iDefaultAutoCreate != null))
            {
                this.iDefaultAutoCreate.Print(_out, "iDefaultAutoCreate", (_level + 1));
            }
            if ((this.iDefaultJournal != null))
            {
                this.iDefaultJournal.Print(_out, "iDefaultJournal", (_level + 1));
            }
            if ((this.iLineIDAutomatic != null))
            {
                this.iLineIDAutomatic.Print(_out, "iLineIDAutomatic", (_level + 1));
            }
            if ((this.iPhoneNumberAutomatic != null))
            {
                this.iPhoneNumberAutomatic.Print(_out, "iPhoneNumberAutomatic", (_level + 1));
            }
            if ((this.iUseTapiLineNames != null))
            {
                this.iUseTapiLineNames.Print(_out, "iUseTapiLineNames", (_level + 1));
            }
            if ((this.u8sLocationID != null))
            {
                this.u8sLocationID.Print(_out, "u8sLocationID", (_level + 1));
            }
            if ((this.bAutomaticLocationFinding != null))
            {
                this.bAutomaticLocationFinding.Print(_out, "bAutomaticLocationFinding", (_level + 1));
            }
            if ((this.iSupportedFeatures != null))
            {
                this.iSupportedFeatures.Print(_out, "iSupportedFeatures", (_level + 1));
            }
            if ((this.objFeatureCodes != null))
            {
                this.objFeatureCodes.Print(_out, "objFeatureCodes", (_level + 1));
            }
            if ((this.customProps != null))
            {
                this.customProps.Print(_out, "customProps", (_level + 1));
            }
            if ((this.iRejectCodeSrv != null))
            {
                this.iRejectCodeSrv.Print(_out, "iRejectCodeSrv", (_level + 1));
            }
            if ((this.iRejectCodeClnt != null))
            {
                this.iRejectCodeClnt.Print(_out, "iRejectCodeClnt", (_level + 1));
            }
            if ((this.bHideRejectClnt != null))
            {
                this.bHideRejectClnt.Print(_out, "bHideRejectClnt", (_level + 1));
            }
            if ((this.iLineType != null))
            {
                this.iLineType.Print(_out, "iLineType", (_level + 1));
            }
            if ((this.adminGroupForwarding != null))
            {
                this.adminGroupForwarding.Print(_out, "adminGroupForwarding", (_level + 1));
            }
            if ((this.iMinPort != null))
            {
                this.iMinPort.Print(_out, "iMinPort", (_level + 1));
            }
            if ((this.iMaxPort != null))
            {
                this.iMaxPort.Print(_out, "iMaxPort", (_level + 1));
            }
            if ((this.bNoEarlyMedia != null))
            {
                this.bNoEarlyMedia.Print(_out, "bNoEarlyMedia", (_level + 1));
            }
            // The extension, when present, prints after all the fixed fields.
            if ((this.extElem1 != null))
            {
                this.extElem1.Print(_out, "extElem1", (_level + 1));
            }
            this.Indent(_out, _level);
            _out.WriteLine("}");
        }
    }
}
