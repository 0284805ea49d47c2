/*
 * Reads and writes one BER-encoded ASN.1 SEQUENCE of settings values: 28 required components in a
 * fixed order, four optional context-tagged components after them, and an open extension that
 * keeps any trailing unknown elements. Decode clears the instance, then fills the public fields
 * one after another in declaration order, checking each element's universal tag. Encode writes the
 * same fields in reverse, because its buffer is filled from the back and must end with the
 * SEQUENCE header. Print walks the fields in declaration order. The constructors only fill fields,
 * so an instance built empty must have every required field set before Encode runs.
 */
using Com.Garlabex.Asn1.Runtime;
namespace BradaZa
{
	using Asn1Boolean = Com.Garlabex.Asn1.Runtime.Asn1Boolean;
	using Asn1Integer = Com.Garlabex.Asn1.Runtime.Asn1Integer;
	using Asn1MissingRequiredException = Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException;
	using Asn1OpenExt = Com.Garlabex.Asn1.Runtime.Asn1OpenExt;
	using Asn1SeqOrderException = Com.Garlabex.Asn1.Runtime.Asn1SeqOrderException;
	using Asn1Tag = Com.Garlabex.Asn1.Runtime.Asn1Tag;
	using Asn1Type = Com.Garlabex.Asn1.Runtime.Asn1Type;
	using Asn1BerDecodeBuffer = Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer;
	using Asn1BerDecodeContext = Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext;
	using Asn1BerEncodeBuffer = Com.Garlabex.Asn1.Runtime.Asn1BerEncodeBuffer;
	using IntHolder = Com.Garlabex.Asn1.Runtime.IntHolder;
	using Asn1UTF8String = Com.Garlabex.Asn1.Runtime.Asn1UTF8String;

	/// <summary>
	/// Derives from Asn1Type and overrides Decode, Encode and Print, so instances can be nested as
	/// components inside other types of the same runtime, just as the list-typed fields here are
	/// nested inside it.
	/// </summary>
	public class AsnSIPGatewayUASettings : Asn1Type
	{
		/// <summary>
		/// Leaves every component null, which is the normal start before Decode fills the fields.
		/// To encode from scratch, all 28 required fields must be assigned first, because Encode
		/// calls into each of them without a null check.
		/// </summary>
		public AsnSIPGatewayUASettings()
		{
			this.SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		/// <summary>
		/// Full overload taking runtime wrapper objects. Each argument is stored by reference, not
		/// copied, so the caller and this instance share the same objects and later changes through
		/// either are seen by both. A null argument is accepted here. A null required component
		/// only fails later, in Encode.
		/// </summary>
		public AsnSIPGatewayUASettings(Asn1Integer iGatewayModel_, Asn1Integer iGatewayType_, AsnSIPGatewaySettingsRegisteredUserList registeredUsers_, Asn1Boolean bTrunkRegistration_, Asn1UTF8String u8sRegistrar_, Asn1Integer iRegistrarPort_, Asn1UTF8String u8sSTUNServer_, Asn1UTF8String u8sDomainRealm_, Asn1Integer iRegisterInterval_, Asn1Integer iConnectionType_, Asn1UTF8String u8sLocalInterfaceGUID_, Asn1UTF8String u8sLineGroupName_, Asn1Boolean bDoRegister_, Asn1UTF8String u8sMediaGatewayName_, Asn1Integer iMediaMode_, SEQInteger ilistAudioCodecs_, Asn1Integer iPBXProperties_, Asn1Integer iPCAPTrace_, UTF8StringList u8slistPCAPTraceLines_, AsnMgmtCtiFeatureCodeList objFeatureCodes_, AsnStringPairList customProps_, Asn1Integer iRegisterDelay_, Asn1Integer iPBXTransferProperties_, Asn1Integer iRegisterNatRefreshInterval_, Asn1Integer iProvider_, Asn1Integer iMinPorts_, Asn1Integer iMaxPorts_, Asn1Integer iNoEarlyMedia_, Asn1Boolean bRegisteredUsersSendChanges_, AsnSIPGatewaySettingsRegisteredUserList registeredUsersAdded_, AsnSIPGatewaySettingsRegisteredUserList registeredUsersChanged_, UTF8StringList registeredUsersRemoved_)
		{
			this.iGatewayModel = iGatewayModel_;
			this.iGatewayType = iGatewayType_;
			this.registeredUsers = registeredUsers_;
			this.bTrunkRegistration = bTrunkRegistration_;
			this.u8sRegistrar = u8sRegistrar_;
			this.iRegistrarPort = iRegistrarPort_;
			this.u8sSTUNServer = u8sSTUNServer_;
			this.u8sDomainRealm = u8sDomainRealm_;
			this.iRegisterInterval = iRegisterInterval_;
			this.iConnectionType = iConnectionType_;
			this.u8sLocalInterfaceGUID = u8sLocalInterfaceGUID_;
			this.u8sLineGroupName = u8sLineGroupName_;
			this.bDoRegister = bDoRegister_;
			this.u8sMediaGatewayName = u8sMediaGatewayName_;
			this.iMediaMode = iMediaMode_;
			this.ilistAudioCodecs = ilistAudioCodecs_;
			this.iPBXProperties = iPBXProperties_;
			this.iPCAPTrace = iPCAPTrace_;
			this.u8slistPCAPTraceLines = u8slistPCAPTraceLines_;
			this.objFeatureCodes = objFeatureCodes_;
			this.customProps = customProps_;
			this.iRegisterDelay = iRegisterDelay_;
			this.iPBXTransferProperties = iPBXTransferProperties_;
			this.iRegisterNatRefreshInterval = iRegisterNatRefreshInterval_;
			this.iProvider = iProvider_;
			this.iMinPorts = iMinPorts_;
			this.iMaxPorts = iMaxPorts_;
			this.iNoEarlyMedia = iNoEarlyMedia_;
			this.bRegisteredUsersSendChanges = bRegisteredUsersSendChanges_;
			this.registeredUsersAdded = registeredUsersAdded_;
			this.registeredUsersChanged = registeredUsersChanged_;
			this.registeredUsersRemoved = registeredUsersRemoved_;
			this.SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		/// <summary>
		/// Same as the full wrapper overload but without the four optional components. These stay
		/// null, so Encode leaves their tagged elements out of the output and Print skips them.
		/// </summary>
		public AsnSIPGatewayUASettings(Asn1Integer iGatewayModel_, Asn1Integer iGatewayType_, AsnSIPGatewaySettingsRegisteredUserList registeredUsers_, Asn1Boolean bTrunkRegistration_, Asn1UTF8String u8sRegistrar_, Asn1Integer iRegistrarPort_, Asn1UTF8String u8sSTUNServer_, Asn1UTF8String u8sDomainRealm_, Asn1Integer iRegisterInterval_, Asn1Integer iConnectionType_, Asn1UTF8String u8sLocalInterfaceGUID_, Asn1UTF8String u8sLineGroupName_, Asn1Boolean bDoRegister_, Asn1UTF8String u8sMediaGatewayName_, Asn1Integer iMediaMode_, SEQInteger ilistAudioCodecs_, Asn1Integer iPBXProperties_, Asn1Integer iPCAPTrace_, UTF8StringList u8slistPCAPTraceLines_, AsnMgmtCtiFeatureCodeList objFeatureCodes_, AsnStringPairList customProps_, Asn1Integer iRegisterDelay_, Asn1Integer iPBXTransferProperties_, Asn1Integer iRegisterNatRefreshInterval_, Asn1Integer iProvider_, Asn1Integer iMinPorts_, Asn1Integer iMaxPorts_, Asn1Integer iNoEarlyMedia_)
		{
			this.iGatewayModel = iGatewayModel_;
			this.iGatewayType = iGatewayType_;
			this.registeredUsers = registeredUsers_;
			this.bTrunkRegistration = bTrunkRegistration_;
			this.u8sRegistrar = u8sRegistrar_;
			this.iRegistrarPort = iRegistrarPort_;
			this.u8sSTUNServer = u8sSTUNServer_;
			this.u8sDomainRealm = u8sDomainRealm_;
			this.iRegisterInterval = iRegisterInterval_;
			this.iConnectionType = iConnectionType_;
			this.u8sLocalInterfaceGUID = u8sLocalInterfaceGUID_;
			this.u8sLineGroupName = u8sLineGroupName_;
			this.bDoRegister = bDoRegister_;
			this.u8sMediaGatewayName = u8sMediaGatewayName_;
			this.iMediaMode = iMediaMode_;
			this.ilistAudioCodecs = ilistAudioCodecs_;
			this.iPBXProperties = iPBXProperties_;
			this.iPCAPTrace = iPCAPTrace_;
			this.u8slistPCAPTraceLines = u8slistPCAPTraceLines_;
			this.objFeatureCodes = objFeatureCodes_;
			this.customProps = customProps_;
			this.iRegisterDelay = iRegisterDelay_;
			this.iPBXTransferProperties = iPBXTransferProperties_;
			this.iRegisterNatRefreshInterval = iRegisterNatRefreshInterval_;
			this.iProvider = iProvider_;
			this.iMinPorts = iMinPorts_;
			this.iMaxPorts = iMaxPorts_;
			this.iNoEarlyMedia = iNoEarlyMedia_;
			this.SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

	  /// <summary>
	  /// Overload taking plain values: each long, bool and string is wrapped in a new Asn1Integer,
	  /// Asn1Boolean or Asn1UTF8String. The list-typed arguments (registered users, codecs, trace
	  /// lines, feature codes, custom properties and the three change lists) are still stored by
	  /// reference.
	  /// </summary>
	  public AsnSIPGatewayUASettings(long iGatewayModel_, long iGatewayType_, AsnSIPGatewaySettingsRegisteredUserList registeredUsers_, bool bTrunkRegistration_, string u8sRegistrar_, long iRegistrarPort_, string u8sSTUNServer_, string u8sDomainRealm_, long iRegisterInterval_, long iConnectionType_, string u8sLocalInterfaceGUID_, string u8sLineGroupName_, bool bDoRegister_, string u8sMediaGatewayName_, long iMediaMode_, SEQInteger ilistAudioCodecs_, long iPBXProperties_, long iPCAPTrace_, UTF8StringList u8slistPCAPTraceLines_, AsnMgmtCtiFeatureCodeList objFeatureCodes_, AsnStringPairList customProps_, long iRegisterDelay_, long iPBXTransferProperties_, long iRegisterNatRefreshInterval_, long iProvider_, long iMinPorts_, long iMaxPorts_, long iNoEarlyMedia_, bool bRegisteredUsersSendChanges_, AsnSIPGatewaySettingsRegisteredUserList registeredUsersAdded_, AsnSIPGatewaySettingsRegisteredUserList registeredUsersChanged_, UTF8StringList registeredUsersRemoved_)
	  {
		this.iGatewayModel = new Asn1Integer(iGatewayModel_);
		this.iGatewayType = new Asn1Integer(iGatewayType_);
		this.registeredUsers = registeredUsers_;
		this.bTrunkRegistration = new Asn1Boolean(bTrunkRegistration_);
		this.u8sRegistrar = new Asn1UTF8String(u8sRegistrar_);
		this.iRegistrarPort = new Asn1Integer(iRegistrarPort_);
		this.u8sSTUNServer = new Asn1UTF8String(u8sSTUNServer_);
		this.u8sDomainRealm = new Asn1UTF8String(u8sDomainRealm_);
		this.iRegisterInterval = new Asn1Integer(iRegisterInterval_);
		this.iConnectionType = new Asn1Integer(iConnectionType_);
		this.u8sLocalInterfaceGUID = new Asn1UTF8String(u8sLocalInterfaceGUID_);
		this.u8sLineGroupName = new Asn1UTF8String(u8sLineGroupName_);
		this.bDoRegister = new Asn1Boolean(bDoRegister_);
		this.u8sMediaGatewayName = new Asn1UTF8String(u8sMediaGatewayName_);
		this.iMediaMode = new Asn1Integer(iMediaMode_);
		this.ilistAudioCodecs = ilistAudioCodecs_;
		this.iPBXProperties = new Asn1Integer(iPBXProperties_);
		this.iPCAPTrace = new Asn1Integer(iPCAPTrace_);
		this.u8slistPCAPTraceLines = u8slistPCAPTraceLines_;
		this.objFeatureCodes = objFeatureCodes_;
		this.customProps = customProps_;
		this.iRegisterDelay = new Asn1Integer(iRegisterDelay_);
		this.iPBXTransferProperties = new Asn1Integer(iPBXTransferProperties_);
		this.iRegisterNatRefreshInterval = new Asn1Integer(iRegisterNatRefreshInterval_);
		this.iProvider = new Asn1Integer(iProvider_);
		this.iMinPorts = new Asn1Integer(iMinPorts_);
		this.iMaxPorts = new Asn1Integer(iMaxPorts_);
		this.iNoEarlyMedia = new Asn1Integer(iNoEarlyMedia_);
		this.bRegisteredUsersSendChanges = new Asn1Boolean(bRegisteredUsersSendChanges_);
		this.registeredUsersAdded = registeredUsersAdded_;
		this.registeredUsersChanged = registeredUsersChanged_;
		this.registeredUsersRemoved = registeredUsersRemoved_;
		this.SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
	  }

	  /// <summary>
	  /// Plain-value overload without the four optional components. These stay null and are omitted
	  /// on encode, as with the matching wrapper overload.
	  /// </summary>
	  public AsnSIPGatewayUASettings(long iGatewayModel_, long iGatewayType_, AsnSIPGatewaySettingsRegisteredUserList registeredUsers_, bool bTrunkRegistration_, string u8sRegistrar_, long iRegistrarPort_, string u8sSTUNServer_, string u8sDomainRealm_, long iRegisterInterval_, long iConnectionType_, string u8sLocalInterfaceGUID_, string u8sLineGroupName_, bool bDoRegister_, string u8sMediaGatewayName_, long iMediaMode_, SEQInteger ilistAudioCodecs_, long iPBXProperties_, long iPCAPTrace_, UTF8StringList u8slistPCAPTraceLines_, AsnMgmtCtiFeatureCodeList objFeatureCodes_, AsnStringPairList customProps_, long iRegisterDelay_, long iPBXTransferProperties_, long iRegisterNatRefreshInterval_, long iProvider_, long iMinPorts_, long iMaxPorts_, long iNoEarlyMedia_)
	  {
		this.iGatewayModel = new Asn1Integer(iGatewayModel_);
		this.iGatewayType = new Asn1Integer(iGatewayType_);
		this.registeredUsers = registeredUsers_;
		this.bTrunkRegistration = new Asn1Boolean(bTrunkRegistration_);
		this.u8sRegistrar = new Asn1UTF8String(u8sRegistrar_);
		this.iRegistrarPort = new Asn1Integer(iRegistrarPort_);
		this.u8sSTUNServer = new Asn1UTF8String(u8sSTUNServer_);
		this.u8sDomainRealm = new Asn1UTF8String(u8sDomainRealm_);
		this.iRegisterInterval = new Asn1Integer(iRegisterInterval_);
		this.iConnectionType = new Asn1Integer(iConnectionType_);
		this.u8sLocalInterfaceGUID = new Asn1UTF8String(u8sLocalInterfaceGUID_);
		this.u8sLineGroupName = new Asn1UTF8String(u8sLineGroupName_);
		this.bDoRegister = new Asn1Boolean(bDoRegister_);
		this.u8sMediaGatewayName = new Asn1UTF8String(u8sMediaGatewayName_);
		this.iMediaMode = new Asn1Integer(iMediaMode_);
		this.ilistAudioCodecs = ilistAudioCodecs_;
		this.iPBXProperties = new Asn1Integer(iPBXProperties_);
		this.iPCAPTrace = new Asn1Integer(iPCAPTrace_);
		this.u8slistPCAPTraceLines = u8slistPCAPTraceLines_;
		this.objFeatureCodes = objFeatureCodes_;
		this.customProps = customProps_;
		this.iRegisterDelay = new Asn1Integer(iRegisterDelay_);
		this.iPBXTransferProperties = new Asn1Integer(iPBXTransferProperties_);
		this.iRegisterNatRefreshInterval = new Asn1Integer(iRegisterNatRefreshInterval_);
		this.iProvider = new Asn1Integer(iProvider_);
		this.iMinPorts = new Asn1Integer(iMinPorts_);
		this.iMaxPorts = new Asn1Integer(iMaxPorts_);
		this.iNoEarlyMedia = new Asn1Integer(iNoEarlyMedia_);
		this.SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
	  }

	  /// <summary>
	  /// Resets every component, including the extension holder, to null. Decode calls this first,
	  /// so a reused instance never keeps values from an earlier decode. If Decode then throws
	  /// partway, the fields read before the failure remain set and the rest stay null.
	  /// </summary>
	  public void Init()
	  {
		iGatewayModel = null;
		iGatewayType = null;
		registeredUsers = null;
		bTrunkRegistration = null;
		u8sRegistrar = null;
		iRegistrarPort = null;
		u8sSTUNServer = null;
		u8sDomainRealm = null;
		iRegisterInterval = null;
		iConnectionType = null;
		u8sLocalInterfaceGUID = null;
		u8sLineGroupName = null;
		bDoRegister = null;
		u8sMediaGatewayName = null;
		iMediaMode = null;
		ilistAudioCodecs = null;
		iPBXProperties = null;
		iPCAPTrace = null;
		u8slistPCAPTraceLines = null;
		objFeatureCodes = null;
		customProps = null;
		iRegisterDelay = null;
		iPBXTransferProperties = null;
		iRegisterNatRefreshInterval = null;
		iProvider = null;
		iMinPorts = null;
		iMaxPorts = null;
		iNoEarlyMedia = null;
		bRegisteredUsersSendChanges = null;
		registeredUsersAdded = null;
		registeredUsersChanged = null;
		registeredUsersRemoved = null;
		extElem1 = null;
	  }

	  public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
	  {
		// With explicit tagging, the outer SEQUENCE tag is read here and its length returned.
		// Without it, the enclosing type has already consumed the tag and passes the content
		// length in. In both cases vlen bounds everything read below.
		int vlen = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

		// Clearing happens before the first component is read, so optional fields absent from this
		// input come out null rather than stale.
		Init();

		// The context limits reads to this SEQUENCE's vlen bytes. Expired() below uses it to tell
		// whether trailing elements remain.
		Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, vlen);

		// One holder is reused for every component. Each successful MatchElemTag overwrites it
		// with that element's length, which is then handed to the component's own Decode.
		IntHolder llen = new IntHolder();

		// The triple is (class, form, tag number): 0,0,2 is a universal, primitive INTEGER.
		// Components are checked one after another in declaration order, and a missing required
		// one stops decoding with Asn1MissingRequiredException.
		if(context.MatchElemTag(0, 0, 2, llen, false))
		{
			this.iGatewayModel = new Asn1Integer();
			this.iGatewayModel.Decode(buffer, true, llen.mValue);
		}
		else
		{
		  throw new Asn1MissingRequiredException(buffer);
		}
		if(context.MatchElemTag(0, 0, 2, llen, false))
		{
			this.iGatewayType = new Asn1Integer();
			this.iGatewayType.Decode(buffer, true, llen.mValue);
		}
		else
		{
		  throw new Asn1MissingRequiredException(buffer);
		}
		// 0,32,16 is a universal, constructed SEQUENCE. It is used here and for every list-typed
		// component below: codecs, trace lines, feature codes and custom properties.
		if(context.MatchElemTag(0, 32, 16, llen, false))
		{
			this.registeredUsers = new AsnSIPGatewaySettingsRegisteredUserList();
			this.registeredUsers.Decode(buffer, true, llen.mValue);
		}
		else
		{
		  throw new Asn1MissingRequiredException(buffer);
		}
		// 0,0,1 is a universal BOOLEAN.
		if(context.MatchElemTag(0, 0, 1, llen, false))
		{
			this.bTrunkRegistration = new Asn1Boolean();
			this.bTrunkRegistration.Decode(buffer, true, llen.mValue);
		}
		else
		{
		  throw new Asn1MissingRequiredException(buffer);
		}
		// 0,0,12 is a universal UTF8String.
		if(context.MatchElemTag(0, 0, 12, llen, false))
		{
			this.u8sRegistrar = new Asn1UTF8String();
			this.u8sRegistrar.Decode(buffer, true, llen.mValue);
		}
		else
		{
		  throw new Asn1MissingRequiredException(buffer);
		}
		if(context.MatchElemTag(0, 0, 2, llen, false))
		{
			this.iRegistrarPort = new Asn1Integer();
			this.iRegistrarPort.Decode(buffer, true, llen.mValue);
		}
		else
		{
		  throw new Asn1MissingRequiredException(buffer);
		}
		if(context.MatchElemTag(0, 0, 12, llen, false))
		{
			this.u8sSTUNServer = new Asn1UTF8String();
			this.u8sSTUNServer.Decode(buffer, true, llen.mValue);
		}
		else
		{
		  throw new Asn1MissingRequiredException(buffer);
		}
		// Several neighbouring components share the same universal tag, so only their position
		// tells them apart. Example: if the input lacks the STUN string, the domain-realm string
		// is matched here as u8sSTUNServer. Then this check meets the INTEGER that follows and
		// throws, one component later than the actual gap.
		if(context.MatchElemTag(0, 0, 12, llen, false))
		{
			this.u8sDomainRealm = new Asn1UTF8String();
			this.u8sDomainRealm.Decode(buffer, true, llen.mValue);
		}
		else
		{
		  throw new Asn1MissingRequiredException(buffer);
		}
		if(context.MatchElemTag(0, 0, 2, llen, false))
		{
			this.iRegisterInterval = new Asn1Integer();
			this.iRegisterInterval.Decode(buffer, true, llen.mValue);
		}
		else
		{
		  throw new Asn1MissingRequiredException(buffer);
		}
		if(context.MatchElemTag(0, 0, 2, llen, false))
		{
			this.iConnectionType = new Asn1Integer();
			this.iConnectionType.Decode(buffer, true, llen.mValue);
		}
		else
		{
		  throw new Asn1MissingRequiredException(buffer);
		}
		if(context.MatchElemTag(0, 0, 12, llen, false))
		{
			this.u8sLocalInterfaceGUID = new Asn1UTF8String();
			this.u8sLocalInterfaceGUID.Decode(buffer, true, llen.mValue);
		}
		else
		{
		  throw new Asn1MissingRequiredException(buffer);
		}
		if(context.MatchElemTag(0, 0, 12, llen, false))
		{
			this.u8sLineGroupName = new Asn1UTF8String();
			this.u8sLineGroupName.Decode(buffer, true, llen.mValue);
		}
		else
		{
		  throw new Asn1MissingRequiredException(buffer);
		}
		if(context.MatchElemTag(0, 0, 1, llen, false))
		{
			this.bDoRegister = new Asn1Boolean();
			this.bDoRegister.Decode(buffer, true, llen.mValue);
		}
		else
		{
		  throw new Asn1MissingRequiredException(buffer);
		}
		if(context.MatchElemTag(0, 0, 12, llen, false))
		{
			this.u8sMediaGatewayName = new Asn1UTF8String();
			this.u8sMediaGatewayName.Decode(buffer, true, llen.mValue);
		}
		else
		{
		  throw new Asn1MissingRequiredException(buffer);
		}
		if(context.MatchElemTag(0, 0, 2, llen, false))
		{
			this.iMediaMode = new Asn1Integer();
			this.iMediaMode.Decode(buffer, true, llen.mValue);
		}
		else
		{
		  throw new Asn1MissingRequiredException(buffer);
		}
		// The codec list is the first SEQUENCE-tagged component after the run of scalars. Like the
		// other lists, it is told apart from its neighbours only by where it sits.
		if(context.MatchElemTag(0, 32, 16, llen, false))
		{
			this.ilistAudioCodecs = new SEQInteger();
			this.ilistAudioCodecs.Decode(buffer, true, llen.mValue);
		}
		else
		{
		  throw new Asn1MissingRequiredException(buffer);
		}
		if(context.MatchElemTag(0, 0, 2, llen, false))
		{
			this.iPBXProperties = new Asn1Integer();
			this.iPBXProperties.Decode(buffer, true, llen.mValue);
		}
		else
		{
		  throw new Asn1MissingRequiredException(buffer);
		}
		if(context.MatchElemTag(0, 0, 2, llen, false))
		{
			this.iPCAPTrace = new Asn1Integer();
			this.iPCAPTrace.Decode(buffer, true, llen.mValue);
		}
		else
		{
		  throw new Asn1MissingRequiredException(buffer);
		}
		if(context.MatchElemTag(0, 32, 16, llen, false))
		{
			this.u8slistPCAPTraceLines = new UTF8StringList();
			this.u8slistPCAPTraceLines.Decode(buffer, true, llen.mValue);
		}
		else
		{
		  throw new Asn1MissingRequiredException(buffer);
		}
		if(context.MatchElemTag(0, 32, 16, llen, false))
		{
			this.objFeatureCodes = new AsnMgmtCtiFeatureCodeList();
			this.objFeatureCodes.Decode(buffer, true, llen.mValue);
		}
		else
		{
		  throw new Asn1MissingRequiredException(buffer);
		}
		if(context.MatchElemTag(0, 32, 16, llen, false))
		{
			this.customProps = new AsnStringPairList();
			this.customProps.Decode(buffer, true, llen.mValue);
		}
		else
		{
		  throw new Asn1MissingRequiredException(buffer);
		}
		if(context.MatchElemTag(0, 0, 2, llen, false))
		{
			this.iRegisterDelay = new Asn1Integer();
			this.iRegisterDelay.Decode(buffer, true, llen.mValue);
		}
		else
		{
		  throw new Asn1MissingRequiredException(buffer);
		}
		if(context.MatchElemTag(0, 0, 2, llen, false))
		{
			this.iPBXTransferProperties = new Asn1Integer();
			this.iPBXTransferProperties.Decode(buffer, true, llen.mValue);
		}
		else
		{
		  throw new Asn1MissingRequiredException(buffer);
		}
		if(context.MatchElemTag(0, 0, 2, llen, false))
		{
			this.iRegisterNatRefreshInterval = new Asn1Integer();
			this.iRegisterNatRefreshInterval.Decode(buffer, true, llen.mValue);
		}
		else
		{
		  throw new Asn1MissingRequiredException(buffer);
		}
		if(context.MatchElemTag(0, 0, 2, llen, false))
		{
			this.iProvider = new Asn1Integer();
			this.iProvider.Decode(buffer, true, llen.mValue);
		}
		else
		{
		  throw new Asn1MissingRequiredException(buffer);
		}
		if(context.MatchElemTag(0, 0, 2, llen, false))
		{
			this.iMinPorts = new Asn1Integer();
			this.iMinPorts.Decode(buffer, true, llen.mValue);
		}
		else
		{
		  throw new Asn1MissingRequiredException(buffer);
		}
		if(context.MatchElemTag(0, 0, 2, llen, false))
		{
			this.iMaxPorts = new Asn1Integer();
			this.iMaxPorts.Decode(buffer, true, llen.mValue);
		}
		else
		{
		  throw new Asn1MissingRequiredException(buffer);
		}
		if(context.MatchElemTag(0, 0, 2, llen, false))
		{
			this.iNoEarlyMedia = new Asn1Integer();
			this.iNoEarlyMedia.Decode(buffer, true, llen.mValue);
		}
		else
		{
		  throw new Asn1MissingRequiredException(buffer);
		}
		// Optional context-specific [0], primitive. It is implicitly tagged, so the BOOLEAN is
		// decoded with explicitTagging false and the length already read. When it is absent, the
		// field simply stays null from Init and no exception is thrown.
		if(context.MatchElemTag(128, 0, 0, llen, true))
		{
			this.bRegisteredUsersSendChanges = new Asn1Boolean();
			this.bRegisteredUsersSendChanges.Decode(buffer, false, llen.mValue);
		}
		// Optional context-specific [1], constructed, holding the added registered-user list under
		// an implicit tag. An absent element leaves the field null.
		if(context.MatchElemTag(128, 32, 1, llen, true))
		{
			this.registeredUsersAdded = new AsnSIPGatewaySettingsRegisteredUserList();
			this.registeredUsersAdded.Decode(buffer, false, llen.mValue);
			// A reported length of -9999 means the element's length was not given up front. Its
			// contents then end with an end-of-contents marker, which must be consumed here so the
			// next tag check starts at the right byte.
			if(llen.mValue == -9999)
			{
			  MatchTag(buffer, Asn1Tag.EOC);
			}
		}
		// Optional [2], constructed, for the changed registered-user list. It uses the same
		// end-marker handling as [1].
		if(context.MatchElemTag(128, 32, 2, llen, true))
		{
			this.registeredUsersChanged = new AsnSIPGatewaySettingsRegisteredUserList();
			this.registeredUsersChanged.Decode(buffer, false, llen.mValue);
			if(llen.mValue == -9999)
			{
			  MatchTag(buffer, Asn1Tag.EOC);
			}
		}
		// Optional [3], constructed, for the removed-user string list. It is the last known
		// component, and anything after it counts as extension data.
		if(context.MatchElemTag(128, 32, 3, llen, true))
		{
			this.registeredUsersRemoved = new UTF8StringList();
			this.registeredUsersRemoved.Decode(buffer, false, llen.mValue);
			if(llen.mValue == -9999)
			{
			  MatchTag(buffer, Asn1Tag.EOC);
			}
		}

		//Check if we have read the whole SEQUENCE, if there are more elements, copy them for re-encoding
		if(!context.Expired())
		{
			// The tag is only peeked, not consumed, so the extension loop below can still read the
			// whole element.
			Asn1Tag tmpTag = buffer.PeekTag();

			// These are all the tags this type knows. A leftover element carrying one of them
			// means a known component arrived out of place, for example a second [1] after [3], or
			// an INTEGER after the optional fields. That is rejected with Asn1SeqOrderException
			// instead of being treated as extension data.
			if (tmpTag.Equals(0, 0, 2) || tmpTag.Equals(0, 32, 16) || tmpTag.Equals(0, 0, 1) || tmpTag.Equals(0, 0, 12) || tmpTag.Equals(128, 0, 0) || tmpTag.Equals(128, 32, 1) || tmpTag.Equals(128, 32, 2) || tmpTag.Equals(128, 32, 3))
			{
			  throw new Asn1SeqOrderException();
			}

			// Trailing elements with unknown tags are kept, not dropped, so that Encode can write
			// them back out unchanged.
			this.extElem1 = new Asn1OpenExt();

			while (!context.Expired())
			{
				// Each call consumes one complete element. The loop ends when the bytes reported
				// for this SEQUENCE are used up.
				this.extElem1.DecodeComponent(buffer);
			}

		}
		else
		{
			// This is set explicitly, so an instance decoded from input without extensions never
			// re-encodes extension data.
			this.extElem1 = null;
		}
		// The end-of-contents marker of the outer SEQUENCE is consumed only when this method read
		// the outer tag itself and that tag reported the -9999 length.
		if(explicitTagging && vlen == -9999)
		{
		  MatchTag(buffer, Asn1Tag.EOC);
		}
	  }

	  /// <summary>
	  /// The buffer grows from its end toward its start, so components are written in reverse
	  /// declaration order and each tag and length is written after its contents, once the length
	  /// is known. The bytes then read forward in the same order that Decode expects. The return
	  /// value is the number of bytes added.
	  /// </summary>
	  public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
	  {
		int totalBytesEncoded = 0;
		int encodedLength;

		// The extension is written first so that it ends up last in the output, after [3]. This is
		// the same position where Decode collected it.
		if (extElem1 != null)
		{
			encodedLength = extElem1.Encode(buffer, false);
			totalBytesEncoded += encodedLength;
		}

		// The content is written first with explicitTagging false, then the [3] constructed header
		// is put in front of it. Example: 10 content bytes get a 2-byte header of A3 0A, adding 12
		// to the total.
		if (registeredUsersRemoved != null)
		{
			encodedLength = registeredUsersRemoved.Encode(buffer, false);
			totalBytesEncoded += encodedLength;

			totalBytesEncoded += buffer.EncodeTagAndLength(128, 32, 3, encodedLength);
		}

		// Same pattern with context tag [2]. With 10 content bytes, the header is A2 0A and 12
		// bytes are added in all.
		if (registeredUsersChanged != null)
		{
			encodedLength = registeredUsersChanged.Encode(buffer, false);
			totalBytesEncoded += encodedLength;

			totalBytesEncoded += buffer.EncodeTagAndLength(128, 32, 2, encodedLength);
		}

		// Same pattern with context tag [1]. It is written after [2] so that it precedes it in the
		// output.
		if (registeredUsersAdded != null)
		{
			encodedLength = registeredUsersAdded.Encode(buffer, false);
			totalBytesEncoded += encodedLength;

			totalBytesEncoded += buffer.EncodeTagAndLength(128, 32, 1, encodedLength);
		}

		// A BOOLEAN encodes to 1 content byte. The primitive [0] header 80 01 makes this element 3
		// bytes.
		if (bRegisteredUsersSendChanges != null)
		{
			encodedLength = bRegisteredUsersSendChanges.Encode(buffer, false);
			totalBytesEncoded += encodedLength;

			totalBytesEncoded += buffer.EncodeTagAndLength(128, 0, 0, encodedLength);
		}

		// From here on, every required component is encoded with explicitTagging true, so each
		// writes its own universal tag. None is null-checked, so all 28 must be set beforehand.
		encodedLength = iNoEarlyMedia.Encode(buffer, true);
		totalBytesEncoded += encodedLength;

		encodedLength = iMaxPorts.Encode(buffer, true);
		totalBytesEncoded += encodedLength;

		encodedLength = iMinPorts.Encode(buffer, true);
		totalBytesEncoded += encodedLength;

		encodedLength = iProvider.Encode(buffer, true);
		totalBytesEncoded += encodedLength;

		encodedLength = iRegisterNatRefreshInterval.Encode(buffer, true);
		totalBytesEncoded += encodedLength;

		encodedLength = iPBXTransferProperties.Encode(buffer, true);
		totalBytesEncoded += encodedLength;

		encodedLength = iRegisterDelay.Encode(buffer, true);
		totalBytesEncoded += encodedLength;

		// The list-typed components write their own SEQUENCE headers, because they are encoded
		// with explicitTagging true.
		encodedLength = customProps.Encode(buffer, true);
		totalBytesEncoded += encodedLength;

		encodedLength = objFeatureCodes.Encode(buffer, true);
		totalBytesEncoded += encodedLength;

		encodedLength = u8slistPCAPTraceLines.Encode(buffer, true);
		totalBytesEncoded += encodedLength;

		encodedLength = iPCAPTrace.Encode(buffer, true);
		totalBytesEncoded += encodedLength;

		encodedLength = iPBXProperties.Encode(buffer, true);
		totalBytesEncoded += encodedLength;

		encodedLength = ilistAudioCodecs.Encode(buffer, true);
		totalBytesEncoded += encodedLength;

		encodedLength = iMediaMode.Encode(buffer, true);
		totalBytesEncoded += encodedLength;

		encodedLength = u8sMediaGatewayName.Encode(buffer, true);
		totalBytesEncoded += encodedLength;

		encodedLength = bDoRegister.Encode(buffer, true);
		totalBytesEncoded += encodedLength;

		encodedLength = u8sLineGroupName.Encode(buffer, true);
		totalBytesEncoded += encodedLength;

		encodedLength = u8sLocalInterfaceGUID.Encode(buffer, true);
		totalBytesEncoded += encodedLength;

		encodedLength = iConnectionType.Encode(buffer, true);
		totalBytesEncoded += encodedLength;

		encodedLength = iRegisterInterval.Encode(buffer, true);
		totalBytesEncoded += encodedLength;

		encodedLength = u8sDomainRealm.Encode(buffer, true);
		totalBytesEncoded += encodedLength;

		encodedLength = u8sSTUNServer.Encode(buffer, true);
		totalBytesEncoded += encodedLength;

		encodedLength = iRegistrarPort.Encode(buffer, true);
		totalBytesEncoded += encodedLength;

		encodedLength = u8sRegistrar.Encode(buffer, true);
		totalBytesEncoded += encodedLength;

		encodedLength = bTrunkRegistration.Encode(buffer, true);
		totalBytesEncoded += encodedLength;

		encodedLength = registeredUsers.Encode(buffer, true);
		totalBytesEncoded += encodedLength;

		encodedLength = iGatewayType.Encode(buffer, true);
		totalBytesEncoded += encodedLength;

		// Written last, so it is the first element after the SEQUENCE header, matching the first
		// check in Decode.
		encodedLength = iGatewayModel.Encode(buffer, true);
		totalBytesEncoded += encodedLength;

		// The outer header covers everything written above. Example: 200 content bytes need the
		// long length form 81 C8, so the header 30 81 C8 adds 3 bytes and the method returns 203.
		// An enclosing type that applies its own implicit tag passes false and writes the header
		// itself.
		if(explicitTagging)
		{
		  totalBytesEncoded += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalBytesEncoded);
		}
		return totalBytesEncoded;
	  }

	  /// <summary>
	  /// Writes varName and an opening brace at the given indent level. Each non-null component is
	  /// printed at level + 1 under its field name, in declaration order, and the closing brace
	  /// goes back at the original level.
	  /// </summary>
	  public override void Print(System.IO.TextWriter @out, string varName, int level)
	  {
		Indent(@out, level);
		@out.WriteLine(varName + " {");
		// Unlike Encode, every component is null-checked here, so partly filled instances, such as
		// one left by a failed Decode, can still be printed.
		if (iGatewayModel != null)
		  iGatewayModel.Print(@out, "iGatewayModel", level + 1);
		if (iGatewayType != null)
		  iGatewayType.Print(@out, "iGatewayType", level + 1);
		if (registeredUsers != null)
		  registeredUsers.Print(@out, "registeredUsers", level + 1);
		if (bTrunkRegistration != null)
		  bTrunkRegistration.Print(@out, "bTrunkRegistration", level + 1);
		if (u8sRegistrar != null)
		  u8sRegistrar.Print(@out, "u8sRegistrar", level + 1);
		if (iRegistrarPort != null)
		  iRegistrarPort.Print(@out, "iRegistrarPort", level + 1);
		if (u8sSTUNServer != null)
		  u8sSTUNServer.Print(@out, "u8sSTUNServer", level + 1);
		if (u8sDomainRealm != null)
		  u8sDomainRealm.Print(@out, "u8sDomainRealm", level + 1);
		if (iRegisterInterval != null)
		  iRegisterInterval.Print(@out, "iRegisterInterval", level + 1);
		if (iConnectionType != null)
		  iConnectionType.Print(@out, "iConnectionType", level + 1);
		if (u8sLocalInterfaceGUID != null)
		  u8sLocalInterfaceGUID.Print(@out, "u8sLocalInterfaceGUID", level + 1);
		if (u8sLineGroupName != null)
		  u8sLineGroupName.Print(@out, "u8sLineGroupName", level + 1);
		if (bDoRegister != null)
		  bDoRegister.Print(@out, "bDoRegister", level + 1);
		if (u8sMediaGatewayName != null)
		  u8sMediaGatewayName.Print(@out, "u8sMediaGatewayName", level + 1);
		if (iMediaMode != null)
		  iMediaMode.Print(@out, "iMediaMode", level + 1);
		if (ilistAudioCodecs != null)
		  ilistAudioCodecs.Print(@out, "ilistAudioCodecs", level + 1);
		if (iPBXProperties != null)
		  iPBXProperties.Print(@out, "iPBXProperties", level + 1);
		if (iPCAPTrace != null)
		  iPCAPTrace.Print(@out, "iPCAPTrace", level + 1);
		if (u8slistPCAPTraceLines != null)
		  u8slistPCAPTraceLines.Print(@out, "u8slistPCAPTraceLines", level + 1);
		if (objFeatureCodes != null)
		  objFeatureCodes.Print(@out, "objFeatureCodes", level + 1);
		if (customProps != null)
		  customProps.Print(@out, "customProps", level + 1);
		if (iRegisterDelay != null)
		  iRegisterDelay.Print(@out, "iRegisterDelay", level + 1);
		if (iPBXTransferProperties != null)
		  iPBXTransferProperties.Print(@out, "iPBXTransferProperties", level + 1);
		if (iRegisterNatRefreshInterval != null)
		  iRegisterNatRefreshInterval.Print(@out, "iRegisterNatRefreshInterval", level + 1);
		if (iProvider != null)
		  iProvider.Print(@out, "iProvider", level + 1);
		if (iMinPorts != null)
		  iMinPorts.Print(@out, "iMinPorts", level + 1);
		if (iMaxPorts != null)
		  iMaxPorts.Print(@out, "iMaxPorts", level + 1);
		if (iNoEarlyMedia != null)
		  iNoEarlyMedia.Print(@out, "iNoEarlyMedia", level + 1);
		if (bRegisteredUsersSendChanges != null)
		  bRegisteredUsersSendChanges.Print(@out, "bRegisteredUsersSendChanges", level + 1);
		if (registeredUsersAdded != null)
		  registeredUsersAdded.Print(@out, "registeredUsersAdded", level + 1);
		if (registeredUsersChanged != null)
		  registeredUsersChanged.Print(@out, "registeredUsersChanged", level + 1);
		if (registeredUsersRemoved != null)
		  registeredUsersRemoved.Print(@out, "registeredUsersRemoved", level + 1);
		// The extension holder is printed after the optional components, the same place it
		// occupies on the wire.
		if (extElem1 != null)
		  extElem1.Print(@out, "extElem1", level + 1);
		Indent(@out, level);
		@out.WriteLine("}");
	  }

		/// <summary>
		/// This is the first of the 28 required components, iGatewayModel through iNoEarlyMedia.
		/// Decode throws if any is absent, and Encode writes each unconditionally.
		/// </summary>
		public Asn1Integer iGatewayModel;

		public Asn1Integer iGatewayType;

		/// <summary>
		/// This is a list type, which Decode expects under the constructed universal SEQUENCE tag.
		/// </summary>
		public AsnSIPGatewaySettingsRegisteredUserList registeredUsers;

		public Asn1Boolean bTrunkRegistration;

		public Asn1UTF8String u8sRegistrar;

		public Asn1Integer iRegistrarPort;

		public Asn1UTF8String u8sSTUNServer;

		public Asn1UTF8String u8sDomainRealm;

		public Asn1Integer iRegisterInterval;

		public Asn1Integer iConnectionType;

		public Asn1UTF8String u8sLocalInterfaceGUID;

		public Asn1UTF8String u8sLineGroupName;

		public Asn1Boolean bDoRegister;

		public Asn1UTF8String u8sMediaGatewayName;

		public Asn1Integer iMediaMode;

		/// <summary>
		/// This list type is also decoded and encoded under the universal SEQUENCE tag.
		/// </summary>
		public SEQInteger ilistAudioCodecs;

		public Asn1Integer iPBXProperties;

		public Asn1Integer iPCAPTrace;

		public UTF8StringList u8slistPCAPTraceLines;

		public AsnMgmtCtiFeatureCodeList objFeatureCodes;

		public AsnStringPairList customProps;

		public Asn1Integer iRegisterDelay;

		public Asn1Integer iPBXTransferProperties;

		public Asn1Integer iRegisterNatRefreshInterval;

		public Asn1Integer iProvider;

		public Asn1Integer iMinPorts;

		public Asn1Integer iMaxPorts;

		/// <summary>
		/// This is the last required component. Elements after it in the input may only be the
		/// optional [0] to [3] or extension data.
		/// </summary>
		public Asn1Integer iNoEarlyMedia;

		/// <summary>
		/// The optional components are this one through registeredUsersRemoved, carried under
		/// implicit context tags [0] to [3]. A null value means absent: Encode omits it and Print
		/// skips it.
		/// </summary>
		public Asn1Boolean bRegisteredUsersSendChanges;

		public AsnSIPGatewaySettingsRegisteredUserList registeredUsersAdded;

		public AsnSIPGatewaySettingsRegisteredUserList registeredUsersChanged;

		public UTF8StringList registeredUsersRemoved;

		/// <summary>
		/// This holds trailing elements with tags Decode does not recognise, so they can be
		/// re-encoded unchanged. It is null when there were none, and Init also resets it to null.
		/// </summary>
		public Asn1OpenExt extElem1;
	}

} // namespace BradaZa
