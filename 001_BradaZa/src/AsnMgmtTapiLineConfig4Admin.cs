/*
 * Holds one ASN.1 SEQUENCE and converts it to and from BER. The sequence has 26 required fields,
 * an optional context-tagged [0] UTF8String and a trailing extension area. Constructors fill the
 * public fields, either from ready Asn1 objects or from plain long and string values that they
 * wrap. Decode fills the fields from a buffer in declaration order. Encode writes them from last
 * to first, because each element's contents go into the buffer before its tag and length. Unknown
 * extension elements kept by Decode are written back by Encode, and Print dumps the same fields as
 * indented text.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {
/// <summary>
/// Field values live in public members, so callers may set or read them directly. Encode needs
/// every required member to be non-null. u8sHomeServer and extElem1 may stay null and are then left
/// out of the encoding.
/// </summary>
public class AsnMgmtTapiLineConfig4Admin : Asn1Type {

	/// <summary>
	/// Leaves every field null, so the object is ready for Decode. Before Encode, all required
	/// fields have to be assigned, since Encode dereferences each of them without a check.
	/// </summary>
	public AsnMgmtTapiLineConfig4Admin () {
		// Every constructor ends with this same SetKey call and the same key.
		SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
	}

	/// <summary>
	/// Stores the 27 given objects by reference, not as copies, so later changes to an argument
	/// show in this value. Passing null for u8sHomeServer drops the [0] element on Encode, while a
	/// null required argument makes Encode throw when it reaches that field.
	/// </summary>
	public AsnMgmtTapiLineConfig4Admin(Asn1Integer iEnabled_, Asn1Integer iJournal_, Asn1Integer iDummyWirelessPhone_, Asn1Integer iUseAutomaticPhoneNumber_, Asn1UTF8String u8sManualPhoneNumber_, Asn1Integer iUseTapiLineName_, Asn1UTF8String u8sLocationID_, Asn1Integer iTapiDeviceID_, Asn1UTF8String u8sLineID_, Asn1UTF8String u8sAutomaticPhoneNumber_, Asn1UTF8String u8sTapiLineName_, Asn1UTF8String u8sPBXGroupName_, Asn1Integer iAdminForwardingEnabled_, AsnLineForwards adminForwarding_, Asn1Integer iUserForwardingEnabled_, AsnLineForwards userForwarding_, Asn1Integer iPrivatePhone_, Asn1UTF8String u8sLineSourceName_, AsnStringPairList customProps_, Asn1Integer iAutoActivate_, Asn1UTF8String u8sPhysicalDeviceID_, Asn1UTF8String u8sLineURI_, Asn1Integer iTrunk_, Asn1Integer iSignalCallsOnAddress_, UTF8StringList u8slistAddressNames_, Asn1UTF8String u8sLineConfigIdentifier_, Asn1UTF8String u8sHomeServer_) {
		this.iEnabled = iEnabled_ ;
		this.iJournal = iJournal_ ;
		this.iDummyWirelessPhone = iDummyWirelessPhone_ ;
		this.iUseAutomaticPhoneNumber = iUseAutomaticPhoneNumber_ ;
		this.u8sManualPhoneNumber = u8sManualPhoneNumber_ ;
		this.iUseTapiLineName = iUseTapiLineName_ ;
		this.u8sLocationID = u8sLocationID_ ;
		this.iTapiDeviceID = iTapiDeviceID_ ;
		this.u8sLineID = u8sLineID_ ;
		this.u8sAutomaticPhoneNumber = u8sAutomaticPhoneNumber_ ;
		this.u8sTapiLineName = u8sTapiLineName_ ;
		this.u8sPBXGroupName = u8sPBXGroupName_ ;
		this.iAdminForwardingEnabled = iAdminForwardingEnabled_ ;
		this.adminForwarding = adminForwarding_ ;
		this.iUserForwardingEnabled = iUserForwardingEnabled_ ;
		this.userForwarding = userForwarding_ ;
		this.iPrivatePhone = iPrivatePhone_ ;
		this.u8sLineSourceName = u8sLineSourceName_ ;
		this.customProps = customProps_ ;
		this.iAutoActivate = iAutoActivate_ ;
		this.u8sPhysicalDeviceID = u8sPhysicalDeviceID_ ;
		this.u8sLineURI = u8sLineURI_ ;
		this.iTrunk = iTrunk_ ;
		this.iSignalCallsOnAddress = iSignalCallsOnAddress_ ;
		this.u8slistAddressNames = u8slistAddressNames_ ;
		this.u8sLineConfigIdentifier = u8sLineConfigIdentifier_ ;
		this.u8sHomeServer = u8sHomeServer_ ;
		SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
	}


	/// <summary>
	/// Same as the constructor above but without u8sHomeServer, which stays null. Encode then emits
	/// no [0] element, and since extElem1 is also null, only the 26 required fields are written.
	/// </summary>
	public AsnMgmtTapiLineConfig4Admin(Asn1Integer iEnabled_, Asn1Integer iJournal_, Asn1Integer iDummyWirelessPhone_, Asn1Integer iUseAutomaticPhoneNumber_, Asn1UTF8String u8sManualPhoneNumber_, Asn1Integer iUseTapiLineName_, Asn1UTF8String u8sLocationID_, Asn1Integer iTapiDeviceID_, Asn1UTF8String u8sLineID_, Asn1UTF8String u8sAutomaticPhoneNumber_, Asn1UTF8String u8sTapiLineName_, Asn1UTF8String u8sPBXGroupName_, Asn1Integer iAdminForwardingEnabled_, AsnLineForwards adminForwarding_, Asn1Integer iUserForwardingEnabled_, AsnLineForwards userForwarding_, Asn1Integer iPrivatePhone_, Asn1UTF8String u8sLineSourceName_, AsnStringPairList customProps_, Asn1Integer iAutoActivate_, Asn1UTF8String u8sPhysicalDeviceID_, Asn1UTF8String u8sLineURI_, Asn1Integer iTrunk_, Asn1Integer iSignalCallsOnAddress_, UTF8StringList u8slistAddressNames_, Asn1UTF8String u8sLineConfigIdentifier_) {
		this.iEnabled = iEnabled_ ;
		this.iJournal = iJournal_ ;
		this.iDummyWirelessPhone = iDummyWirelessPhone_ ;
		this.iUseAutomaticPhoneNumber = iUseAutomaticPhoneNumber_ ;
		this.u8sManualPhoneNumber = u8sManualPhoneNumber_ ;
		this.iUseTapiLineName = iUseTapiLineName_ ;
		this.u8sLocationID = u8sLocationID_ ;
		this.iTapiDeviceID = iTapiDeviceID_ ;
		this.u8sLineID = u8sLineID_ ;
		this.u8sAutomaticPhoneNumber = u8sAutomaticPhoneNumber_ ;
		this.u8sTapiLineName = u8sTapiLineName_ ;
		this.u8sPBXGroupName = u8sPBXGroupName_ ;
		this.iAdminForwardingEnabled = iAdminForwardingEnabled_ ;
		this.adminForwarding = adminForwarding_ ;
		this.iUserForwardingEnabled = iUserForwardingEnabled_ ;
		this.userForwarding = userForwarding_ ;
		this.iPrivatePhone = iPrivatePhone_ ;
		this.u8sLineSourceName = u8sLineSourceName_ ;
		this.customProps = customProps_ ;
		this.iAutoActivate = iAutoActivate_ ;
		this.u8sPhysicalDeviceID = u8sPhysicalDeviceID_ ;
		this.u8sLineURI = u8sLineURI_ ;
		this.iTrunk = iTrunk_ ;
		this.iSignalCallsOnAddress = iSignalCallsOnAddress_ ;
		this.u8slistAddressNames = u8slistAddressNames_ ;
		this.u8sLineConfigIdentifier = u8sLineConfigIdentifier_ ;
		SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
	}


	/* With support for lightweight constructors for primitives */
	public AsnMgmtTapiLineConfig4Admin(long iEnabled_, long iJournal_, long iDummyWirelessPhone_, long iUseAutomaticPhoneNumber_, string u8sManualPhoneNumber_, long iUseTapiLineName_, string u8sLocationID_, long iTapiDeviceID_, string u8sLineID_, string u8sAutomaticPhoneNumber_, string u8sTapiLineName_, string u8sPBXGroupName_, long iAdminForwardingEnabled_, AsnLineForwards adminForwarding_, long iUserForwardingEnabled_, AsnLineForwards userForwarding_, long iPrivatePhone_, string u8sLineSourceName_, AsnStringPairList customProps_, long iAutoActivate_, string u8sPhysicalDeviceID_, string u8sLineURI_, long iTrunk_, long iSignalCallsOnAddress_, UTF8StringList u8slistAddressNames_, string u8sLineConfigIdentifier_, string u8sHomeServer_) {
		// Wraps each long in a new Asn1Integer and each string in a new Asn1UTF8String. The four
		// structured arguments (both AsnLineForwards, customProps and the address name list) are
		// stored by reference as given. u8sHomeServer is always wrapped here, so the field is
		// non-null and the [0] element is always encoded.
		iEnabled = new Asn1Integer(iEnabled_);
		iJournal = new Asn1Integer(iJournal_);
		iDummyWirelessPhone = new Asn1Integer(iDummyWirelessPhone_);
		iUseAutomaticPhoneNumber = new Asn1Integer(iUseAutomaticPhoneNumber_);
		u8sManualPhoneNumber = new Asn1UTF8String(u8sManualPhoneNumber_);
		iUseTapiLineName = new Asn1Integer(iUseTapiLineName_);
		u8sLocationID = new Asn1UTF8String(u8sLocationID_);
		iTapiDeviceID = new Asn1Integer(iTapiDeviceID_);
		u8sLineID = new Asn1UTF8String(u8sLineID_);
		u8sAutomaticPhoneNumber = new Asn1UTF8String(u8sAutomaticPhoneNumber_);
		u8sTapiLineName = new Asn1UTF8String(u8sTapiLineName_);
		u8sPBXGroupName = new Asn1UTF8String(u8sPBXGroupName_);
		iAdminForwardingEnabled = new Asn1Integer(iAdminForwardingEnabled_);
		this.adminForwarding = adminForwarding_ ;
		iUserForwardingEnabled = new Asn1Integer(iUserForwardingEnabled_);
		this.userForwarding = userForwarding_ ;
		iPrivatePhone = new Asn1Integer(iPrivatePhone_);
		u8sLineSourceName = new Asn1UTF8String(u8sLineSourceName_);
		this.customProps = customProps_ ;
		iAutoActivate = new Asn1Integer(iAutoActivate_);
		u8sPhysicalDeviceID = new Asn1UTF8String(u8sPhysicalDeviceID_);
		u8sLineURI = new Asn1UTF8String(u8sLineURI_);
		iTrunk = new Asn1Integer(iTrunk_);
		iSignalCallsOnAddress = new Asn1Integer(iSignalCallsOnAddress_);
		this.u8slistAddressNames = u8slistAddressNames_ ;
		u8sLineConfigIdentifier = new Asn1UTF8String(u8sLineConfigIdentifier_);
		u8sHomeServer = new Asn1UTF8String(u8sHomeServer_);
		SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
	}


	/* With support for lightweight constructors for primitives */
	public AsnMgmtTapiLineConfig4Admin(long iEnabled_, long iJournal_, long iDummyWirelessPhone_, long iUseAutomaticPhoneNumber_, string u8sManualPhoneNumber_, long iUseTapiLineName_, string u8sLocationID_, long iTapiDeviceID_, string u8sLineID_, string u8sAutomaticPhoneNumber_, string u8sTapiLineName_, string u8sPBXGroupName_, long iAdminForwardingEnabled_, AsnLineForwards adminForwarding_, long iUserForwardingEnabled_, AsnLineForwards userForwarding_, long iPrivatePhone_, string u8sLineSourceName_, AsnStringPairList customProps_, long iAutoActivate_, string u8sPhysicalDeviceID_, string u8sLineURI_, long iTrunk_, long iSignalCallsOnAddress_, UTF8StringList u8slistAddressNames_, string u8sLineConfigIdentifier_) {
		// Primitive-value counterpart of the 26-argument constructor, with the same wrapping as
		// above. u8sHomeServer is left null, so no [0] element is encoded.
		iEnabled = new Asn1Integer(iEnabled_);
		iJournal = new Asn1Integer(iJournal_);
		iDummyWirelessPhone = new Asn1Integer(iDummyWirelessPhone_);
		iUseAutomaticPhoneNumber = new Asn1Integer(iUseAutomaticPhoneNumber_);
		u8sManualPhoneNumber = new Asn1UTF8String(u8sManualPhoneNumber_);
		iUseTapiLineName = new Asn1Integer(iUseTapiLineName_);
		u8sLocationID = new Asn1UTF8String(u8sLocationID_);
		iTapiDeviceID = new Asn1Integer(iTapiDeviceID_);
		u8sLineID = new Asn1UTF8String(u8sLineID_);
		u8sAutomaticPhoneNumber = new Asn1UTF8String(u8sAutomaticPhoneNumber_);
		u8sTapiLineName = new Asn1UTF8String(u8sTapiLineName_);
		u8sPBXGroupName = new Asn1UTF8String(u8sPBXGroupName_);
		iAdminForwardingEnabled = new Asn1Integer(iAdminForwardingEnabled_);
		this.adminForwarding = adminForwarding_ ;
		iUserForwardingEnabled = new Asn1Integer(iUserForwardingEnabled_);
		this.userForwarding = userForwarding_ ;
		iPrivatePhone = new Asn1Integer(iPrivatePhone_);
		u8sLineSourceName = new Asn1UTF8String(u8sLineSourceName_);
		this.customProps = customProps_ ;
		iAutoActivate = new Asn1Integer(iAutoActivate_);
		u8sPhysicalDeviceID = new Asn1UTF8String(u8sPhysicalDeviceID_);
		u8sLineURI = new Asn1UTF8String(u8sLineURI_);
		iTrunk = new Asn1Integer(iTrunk_);
		iSignalCallsOnAddress = new Asn1Integer(iSignalCallsOnAddress_);
		this.u8slistAddressNames = u8slistAddressNames_ ;
		u8sLineConfigIdentifier = new Asn1UTF8String(u8sLineConfigIdentifier_);
		SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
	}


	/// <summary>
	/// Resets all 27 fields plus extElem1 to null. Decode calls it first so nothing from an earlier
	/// decode into the same object survives, e.g. a home server from a prior message when the new
	/// message has no [0] element.
	/// </summary>
	public void Init() {
		iEnabled = null;
		iJournal = null;
		iDummyWirelessPhone = null;
		iUseAutomaticPhoneNumber = null;
		u8sManualPhoneNumber = null;
		iUseTapiLineName = null;
		u8sLocationID = null;
		iTapiDeviceID = null;
		u8sLineID = null;
		u8sAutomaticPhoneNumber = null;
		u8sTapiLineName = null;
		u8sPBXGroupName = null;
		iAdminForwardingEnabled = null;
		adminForwarding = null;
		iUserForwardingEnabled = null;
		userForwarding = null;
		iPrivatePhone = null;
		u8sLineSourceName = null;
		customProps = null;
		iAutoActivate = null;
		u8sPhysicalDeviceID = null;
		u8sLineURI = null;
		iTrunk = null;
		iSignalCallsOnAddress = null;
		u8slistAddressNames = null;
		u8sLineConfigIdentifier = null;
		u8sHomeServer = null;
		extElem1 = null;
	}

	/// <summary>
	/// Reads the sequence strictly in order: each required field must appear at its position with
	/// its universal tag, or Asn1MissingRequiredException is thrown. When that happens, fields read
	/// before the failure stay set and the rest remain null from Init. With explicitTagging false,
	/// the outer tag is not matched here and implicitLength gives the content length.
	/// </summary>
	public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
		// With explicit tagging, the SEQUENCE header (0x30) is matched here and its length used.
		// MatchTag may return INDEFINITE_LENGTH, which is handled at the end of the method.
		int bytecount = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

		Init();
		// subBuffer bounds reading to this sequence's bytecount, which is what Expired later
		// tests; the fields themselves still decode from buffer.
		Asn1BerDecodeContext subBuffer = new Asn1BerDecodeContext(buffer, bytecount);
		// lenHolder is reused across every match and receives the length of the element just
		// matched.
		IntHolder lenHolder = new IntHolder();

		// Arguments are tag class, form and number: (0, 0, 2) is a universal primitive INTEGER,
		// the byte 0x02. Matching uses only tag and position, so consecutive INTEGER fields such
		// as iEnabled and iJournal are told apart by their order alone.
		if (subBuffer.MatchElemTag(((short) 0), ((short) 0), 2, lenHolder, false)) {
			iEnabled = new Asn1Integer();
			// explicitTagging true makes the field read its own universal tag, and
			// lenHolder.mValue supplies the matched length.
			iEnabled.Decode(buffer, true, lenHolder.mValue);
		}
		else throw new Asn1MissingRequiredException(buffer);

		if (subBuffer.MatchElemTag(((short) 0), ((short) 0), 2, lenHolder, false)) {
			iJournal = new Asn1Integer();
			iJournal.Decode(buffer, true, lenHolder.mValue);
		}
		else throw new Asn1MissingRequiredException(buffer);

		if (subBuffer.MatchElemTag(((short) 0), ((short) 0), 2, lenHolder, false)) {
			iDummyWirelessPhone = new Asn1Integer();
			iDummyWirelessPhone.Decode(buffer, true, lenHolder.mValue);
		}
		else throw new Asn1MissingRequiredException(buffer);

		if (subBuffer.MatchElemTag(((short) 0), ((short) 0), 2, lenHolder, false)) {
			iUseAutomaticPhoneNumber = new Asn1Integer();
			iUseAutomaticPhoneNumber.Decode(buffer, true, lenHolder.mValue);
		}
		else throw new Asn1MissingRequiredException(buffer);

		// (0, 0, 12) is a universal primitive UTF8String, the byte 0x0C. This field is required,
		// so even an empty value has to be present as an element.
		if (subBuffer.MatchElemTag(((short) 0), ((short) 0), 12, lenHolder, false)) {
			u8sManualPhoneNumber = new Asn1UTF8String();
			u8sManualPhoneNumber.Decode(buffer, true, lenHolder.mValue);
		}
		else throw new Asn1MissingRequiredException(buffer);

		if (subBuffer.MatchElemTag(((short) 0), ((short) 0), 2, lenHolder, false)) {
			iUseTapiLineName = new Asn1Integer();
			iUseTapiLineName.Decode(buffer, true, lenHolder.mValue);
		}
		else throw new Asn1MissingRequiredException(buffer);

		if (subBuffer.MatchElemTag(((short) 0), ((short) 0), 12, lenHolder, false)) {
			u8sLocationID = new Asn1UTF8String();
			u8sLocationID.Decode(buffer, true, lenHolder.mValue);
		}
		else throw new Asn1MissingRequiredException(buffer);

		if (subBuffer.MatchElemTag(((short) 0), ((short) 0), 2, lenHolder, false)) {
			iTapiDeviceID = new Asn1Integer();
			iTapiDeviceID.Decode(buffer, true, lenHolder.mValue);
		}
		else throw new Asn1MissingRequiredException(buffer);

		if (subBuffer.MatchElemTag(((short) 0), ((short) 0), 12, lenHolder, false)) {
			u8sLineID = new Asn1UTF8String();
			u8sLineID.Decode(buffer, true, lenHolder.mValue);
		}
		else throw new Asn1MissingRequiredException(buffer);

		if (subBuffer.MatchElemTag(((short) 0), ((short) 0), 12, lenHolder, false)) {
			u8sAutomaticPhoneNumber = new Asn1UTF8String();
			u8sAutomaticPhoneNumber.Decode(buffer, true, lenHolder.mValue);
		}
		else throw new Asn1MissingRequiredException(buffer);

		if (subBuffer.MatchElemTag(((short) 0), ((short) 0), 12, lenHolder, false)) {
			u8sTapiLineName = new Asn1UTF8String();
			u8sTapiLineName.Decode(buffer, true, lenHolder.mValue);
		}
		else throw new Asn1MissingRequiredException(buffer);

		if (subBuffer.MatchElemTag(((short) 0), ((short) 0), 12, lenHolder, false)) {
			u8sPBXGroupName = new Asn1UTF8String();
			u8sPBXGroupName.Decode(buffer, true, lenHolder.mValue);
		}
		else throw new Asn1MissingRequiredException(buffer);

		if (subBuffer.MatchElemTag(((short) 0), ((short) 0), 2, lenHolder, false)) {
			iAdminForwardingEnabled = new Asn1Integer();
			iAdminForwardingEnabled.Decode(buffer, true, lenHolder.mValue);
		}
		else throw new Asn1MissingRequiredException(buffer);

		// (0, 32, 16) is a universal constructed SEQUENCE, the byte 0x30. AsnLineForwards decodes
		// its own inner elements.
		if (subBuffer.MatchElemTag(((short) 0), ((short) 32), 16, lenHolder, false)) {
			adminForwarding = new AsnLineForwards();
			adminForwarding.Decode(buffer, true, lenHolder.mValue);
		}
		else throw new Asn1MissingRequiredException(buffer);

		if (subBuffer.MatchElemTag(((short) 0), ((short) 0), 2, lenHolder, false)) {
			iUserForwardingEnabled = new Asn1Integer();
			iUserForwardingEnabled.Decode(buffer, true, lenHolder.mValue);
		}
		else throw new Asn1MissingRequiredException(buffer);

		// userForwarding has the same type and tag as adminForwarding, so only its position after
		// iUserForwardingEnabled identifies it.
		if (subBuffer.MatchElemTag(((short) 0), ((short) 32), 16, lenHolder, false)) {
			userForwarding = new AsnLineForwards();
			userForwarding.Decode(buffer, true, lenHolder.mValue);
		}
		else throw new Asn1MissingRequiredException(buffer);

		if (subBuffer.MatchElemTag(((short) 0), ((short) 0), 2, lenHolder, false)) {
			iPrivatePhone = new Asn1Integer();
			iPrivatePhone.Decode(buffer, true, lenHolder.mValue);
		}
		else throw new Asn1MissingRequiredException(buffer);

		if (subBuffer.MatchElemTag(((short) 0), ((short) 0), 12, lenHolder, false)) {
			u8sLineSourceName = new Asn1UTF8String();
			u8sLineSourceName.Decode(buffer, true, lenHolder.mValue);
		}
		else throw new Asn1MissingRequiredException(buffer);

		// customProps is another constructed SEQUENCE matched by 0x30 and decoded by
		// AsnStringPairList itself. An empty list must still be present as its own element.
		if (subBuffer.MatchElemTag(((short) 0), ((short) 32), 16, lenHolder, false)) {
			customProps = new AsnStringPairList();
			customProps.Decode(buffer, true, lenHolder.mValue);
		}
		else throw new Asn1MissingRequiredException(buffer);

		if (subBuffer.MatchElemTag(((short) 0), ((short) 0), 2, lenHolder, false)) {
			iAutoActivate = new Asn1Integer();
			iAutoActivate.Decode(buffer, true, lenHolder.mValue);
		}
		else throw new Asn1MissingRequiredException(buffer);

		if (subBuffer.MatchElemTag(((short) 0), ((short) 0), 12, lenHolder, false)) {
			u8sPhysicalDeviceID = new Asn1UTF8String();
			u8sPhysicalDeviceID.Decode(buffer, true, lenHolder.mValue);
		}
		else throw new Asn1MissingRequiredException(buffer);

		if (subBuffer.MatchElemTag(((short) 0), ((short) 0), 12, lenHolder, false)) {
			u8sLineURI = new Asn1UTF8String();
			u8sLineURI.Decode(buffer, true, lenHolder.mValue);
		}
		else throw new Asn1MissingRequiredException(buffer);

		if (subBuffer.MatchElemTag(((short) 0), ((short) 0), 2, lenHolder, false)) {
			iTrunk = new Asn1Integer();
			iTrunk.Decode(buffer, true, lenHolder.mValue);
		}
		else throw new Asn1MissingRequiredException(buffer);

		if (subBuffer.MatchElemTag(((short) 0), ((short) 0), 2, lenHolder, false)) {
			iSignalCallsOnAddress = new Asn1Integer();
			iSignalCallsOnAddress.Decode(buffer, true, lenHolder.mValue);
		}
		else throw new Asn1MissingRequiredException(buffer);

		// The address name list also arrives as a 0x30 SEQUENCE; any other tag at this position
		// raises the missing-field exception.
		if (subBuffer.MatchElemTag(((short) 0), ((short) 32), 16, lenHolder, false)) {
			u8slistAddressNames = new UTF8StringList();
			u8slistAddressNames.Decode(buffer, true, lenHolder.mValue);
		}
		else throw new Asn1MissingRequiredException(buffer);

		if (subBuffer.MatchElemTag(((short) 0), ((short) 0), 12, lenHolder, false)) {
			u8sLineConfigIdentifier = new Asn1UTF8String();
			u8sLineConfigIdentifier.Decode(buffer, true, lenHolder.mValue);
		}
		else throw new Asn1MissingRequiredException(buffer);

		// The only optional root field: context-specific primitive [0], i.e. (128, 0, 0), the byte
		// 0x80. It is decoded with explicitTagging false and the matched length, since its tag
		// replaces the UTF8String one. When it is absent, u8sHomeServer stays null and no
		// exception is thrown.
		if (subBuffer.MatchElemTag(((short) 128), ((short) 0), 0, lenHolder, true)) {
			u8sHomeServer = new Asn1UTF8String();
			u8sHomeServer.Decode(buffer, false, lenHolder.mValue);
		}

		// Bytes left after the root fields are either a root element out of place or extension
		// elements.
		if (!subBuffer.Expired()) {
			Asn1Tag nextTag = buffer.PeekTag();
			// A tag used by any root field (INTEGER, UTF8String, SEQUENCE or [0]) here means a
			// root element is repeated or out of order, e.g. a second 0x80 element, so
			// Asn1SeqOrderException is raised. Only the first remaining tag is checked; elements
			// after it are collected whatever their tag.
			if (nextTag.Equals(((short) 0), ((short) 0), 2 ) ||
				nextTag.Equals(((short) 0), ((short) 0), 12 ) ||
				nextTag.Equals(((short) 0), ((short) 32), 16 ) ||
				nextTag.Equals(((short) 128), ((short) 0), 0 ) ) {
				throw new Asn1SeqOrderException();
				}
			// Every remaining element, such as one tagged [1] (0x81), is kept undecoded in
			// extElem1 until subBuffer reports the end of the sequence, so Encode can write it
			// back.
			extElem1 = new Asn1OpenExt();
			while (!subBuffer.Expired()) {
				extElem1.DecodeComponent(buffer);
			}
		}
		else extElem1 = null;

		// An indefinite-length sequence ends with an end-of-contents marker (0x00 0x00), which is
		// consumed here so the outer decoder resumes after it. With a definite length there is
		// nothing more to read.
		if (explicitTagging && bytecount == Asn1Type.INDEFINITE_LENGTH) {
			MatchTag(buffer, Asn1Tag.EOC);
		}
	} // decode

	/*  Encode
	 */
	public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
		// Returns the number of bytes written. Content goes in from the end of the message
		// backwards: extensions first, then the optional [0] field, then the required fields from
		// last to first, and finally the SEQUENCE header. The header is written last because it
		// needs the length of everything after it.
		int totalBytes = 0;
		int codeLen ;

		if (extElem1 != null) {
			// Extension elements are written as stored, without an extra tag, so on the wire they
			// land after all root fields, where Decode found them.
			codeLen = extElem1.Encode(buffer, false);
			totalBytes += codeLen;
		}
		// Omitted when null. Example: a three-byte value gives 3 content bytes plus a 2-byte
		// header 0x80 0x03, adding 5 to totalBytes.
		if (u8sHomeServer != null) {
			// explicitTagging false keeps the UTF8String tag out; the [0] tag and length written
			// on the next lines take its place.
			codeLen = u8sHomeServer.Encode(buffer, false);
			totalBytes += codeLen;
			totalBytes += buffer.EncodeTagAndLength(((short) 128), ((short) 0), 0, codeLen);
		}
		// Each required field writes its own universal tag and is dereferenced without a null
		// check, so all 26 must be set. The calls run in reverse of Decode's order, and swapping
		// two of them changes the wire order. For same-typed neighbours such as iTrunk and
		// iSignalCallsOnAddress, that swap goes undetected and their values trade places.
		codeLen = u8sLineConfigIdentifier.Encode(buffer, true);
		codeLen += u8slistAddressNames.Encode(buffer, true);
		codeLen += iSignalCallsOnAddress.Encode(buffer, true);
		codeLen += iTrunk.Encode(buffer, true);
		codeLen += u8sLineURI.Encode(buffer, true);
		codeLen += u8sPhysicalDeviceID.Encode(buffer, true);
		codeLen += iAutoActivate.Encode(buffer, true);
		codeLen += customProps.Encode(buffer, true);
		codeLen += u8sLineSourceName.Encode(buffer, true);
		codeLen += iPrivatePhone.Encode(buffer, true);
		codeLen += userForwarding.Encode(buffer, true);
		codeLen += iUserForwardingEnabled.Encode(buffer, true);
		codeLen += adminForwarding.Encode(buffer, true);
		codeLen += iAdminForwardingEnabled.Encode(buffer, true);
		codeLen += u8sPBXGroupName.Encode(buffer, true);
		codeLen += u8sTapiLineName.Encode(buffer, true);
		codeLen += u8sAutomaticPhoneNumber.Encode(buffer, true);
		codeLen += u8sLineID.Encode(buffer, true);
		codeLen += iTapiDeviceID.Encode(buffer, true);
		codeLen += u8sLocationID.Encode(buffer, true);
		codeLen += iUseTapiLineName.Encode(buffer, true);
		codeLen += u8sManualPhoneNumber.Encode(buffer, true);
		codeLen += iUseAutomaticPhoneNumber.Encode(buffer, true);
		codeLen += iDummyWirelessPhone.Encode(buffer, true);
		codeLen += iJournal.Encode(buffer, true);
		codeLen += iEnabled.Encode(buffer, true);
		// codeLen now holds the size of all 26 required elements, headers included.
		totalBytes += codeLen;

		if (explicitTagging) {
			// Header size depends on content size. 200 content bytes need the long form 0x30 0x81
			// 0xC8, three bytes, so 203 is returned; under 128 bytes the header is two bytes.
			// Without explicit tagging, only the contents are counted and no header is written
			// here.
			totalBytes += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalBytes);
		}

		return totalBytes;
	} // Encode

	/// <summary>
	/// Writes _varName and an opening brace at _level, each non-null field at _level + 1 under its
	/// member name, then the closing brace. Unlike Encode it skips nulls, so partly filled or
	/// partly decoded objects can be printed.
	/// </summary>
	public override void Print(System.IO.TextWriter _out, string _varName, int _level) {
		Indent(_out, _level);
		_out.WriteLine(_varName + " {");
		if (iEnabled != null) iEnabled.Print(_out, "iEnabled", _level + 1);
		if (iJournal != null) iJournal.Print(_out, "iJournal", _level + 1);
		if (iDummyWirelessPhone != null) iDummyWirelessPhone.Print(_out, "iDummyWirelessPhone", _level + 1);
		if (iUseAutomaticPhoneNumber != null) iUseAutomaticPhoneNumber.Print(_out, "iUseAutomaticPhoneNumber", _level + 1);
		if (u8sManualPhoneNumber != null) u8sManualPhoneNumber.Print(_out, "u8sManualPhoneNumber", _level + 1);
		if (iUseTapiLineName != null) iUseTapiLineName.Print(_out, "iUseTapiLineName", _level + 1);
		if (u8sLocationID != null) u8sLocationID.Print(_out, "u8sLocationID", _level + 1);
		if (iTapiDeviceID != null) iTapiDeviceID.Print(_out, "iTapiDeviceID", _level + 1);
		if (u8sLineID != null) u8sLineID.Print(_out, "u8sLineID", _level + 1);
		if (u8sAutomaticPhoneNumber != null) u8sAutomaticPhoneNumber.Print(_out, "u8sAutomaticPhoneNumber", _level + 1);
		if (u8sTapiLineName != null) u8sTapiLineName.Print(_out, "u8sTapiLineName", _level + 1);
		if (u8sPBXGroupName != null) u8sPBXGroupName.Print(_out, "u8sPBXGroupName", _level + 1);
		if (iAdminForwardingEnabled != null) iAdminForwardingEnabled.Print(_out, "iAdminForwardingEnabled", _level + 1);
		if (adminForwarding != null)  adminForwarding.Print(_out, "adminForwarding", _level + 1);
		if (iUserForwardingEnabled != null) iUserForwardingEnabled.Print(_out, "iUserForwardingEnabled", _level + 1);
		if (userForwarding != null)  userForwarding.Print(_out, "userForwarding", _level + 1);
		if (iPrivatePhone != null) iPrivatePhone.Print(_out, "iPrivatePhone", _level + 1);
		if (u8sLineSourceName != null) u8sLineSourceName.Print(_out, "u8sLineSourceName", _level + 1);
		if (customProps != null)  customProps.Print(_out, "customProps", _level + 1);
		if (iAutoActivate != null) iAutoActivate.Print(_out, "iAutoActivate", _level + 1);
		if (u8sPhysicalDeviceID != null) u8sPhysicalDeviceID.Print(_out, "u8sPhysicalDeviceID", _level + 1);
		if (u8sLineURI != null) u8sLineURI.Print(_out, "u8sLineURI", _level + 1);
		if (iTrunk != null) iTrunk.Print(_out, "iTrunk", _level + 1);
		if (iSignalCallsOnAddress != null) iSignalCallsOnAddress.Print(_out, "iSignalCallsOnAddress", _level + 1);
		if (u8slistAddressNames != null)  u8slistAddressNames.Print(_out, "u8slistAddressNames", _level + 1);
		if (u8sLineConfigIdentifier != null) u8sLineConfigIdentifier.Print(_out, "u8sLineConfigIdentifier", _level + 1);
		if (u8sHomeServer != null) u8sHomeServer.Print(_out, "u8sHomeServer", _level + 1);
		if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
		Indent(_out, _level); _out.WriteLine("}");
	} // print



	///////////////////////////////////////////////////////////////////
	//  Member data
	///////////////////////////////////////////////////////////////////
	

	public Asn1Integer iEnabled;
	/// <summary>
	/// These members follow the wire order of the sequence, and iEnabled above through
	/// u8sLineConfigIdentifier are required. The Asn1Integer members hold whatever integer was
	/// decoded or assigned; no range is checked here.
	/// </summary>
	public Asn1Integer iJournal;
	public Asn1Integer iDummyWirelessPhone;
	public Asn1Integer iUseAutomaticPhoneNumber;
	public Asn1UTF8String u8sManualPhoneNumber;
	public Asn1Integer iUseTapiLineName;
	public Asn1UTF8String u8sLocationID;
	public Asn1Integer iTapiDeviceID;
	public Asn1UTF8String u8sLineID;
	public Asn1UTF8String u8sAutomaticPhoneNumber;
	public Asn1UTF8String u8sTapiLineName;
	public Asn1UTF8String u8sPBXGroupName;
	public Asn1Integer iAdminForwardingEnabled;
	/// <summary>
	/// adminForwarding and userForwarding share a type and tag and are told apart only by position,
	/// each following its own enable flag.
	/// </summary>
	public AsnLineForwards adminForwarding;
	public Asn1Integer iUserForwardingEnabled;
	public AsnLineForwards userForwarding;
	public Asn1Integer iPrivatePhone;
	public Asn1UTF8String u8sLineSourceName;
	public AsnStringPairList customProps;
	public Asn1Integer iAutoActivate;
	public Asn1UTF8String u8sPhysicalDeviceID;
	public Asn1UTF8String u8sLineURI;
	public Asn1Integer iTrunk;
	public Asn1Integer iSignalCallsOnAddress;
	public UTF8StringList u8slistAddressNames;
	public Asn1UTF8String u8sLineConfigIdentifier;
	/// <summary>
	/// The only optional root field; null means the [0] element is absent, both after Decode and in
	/// what Encode writes.
	/// </summary>
	public Asn1UTF8String u8sHomeServer;

	/// <summary>
	/// Holds the unknown trailing elements kept by Decode, or null if there were none. Init resets
	/// it, and Encode writes it back unchanged.
	/// </summary>
	public Asn1OpenExt extElem1;
} // AsnMgmtTapiLineConfig4Admin
} // end of package
