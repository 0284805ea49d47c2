/*
 * Holds one license-details record as an ASN.1 SEQUENCE of 23 required components, followed by an
 * optional run of unknown extension elements, and converts it to and from BER. Decode reads the
 * components in declaration order and rejects a value that lacks any of them. Encode writes the
 * same components from last to first into a buffer that grows from its end, so the bytes it
 * produces come out in the order Decode expects. Print dumps whatever members are set as an
 * indented tree. All three methods share the public fields, and Decode resets them through Init
 * before it fills them again.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {
public class AsnMgmtLicenseDetails : Asn1Type {

	/// <summary>
	/// Leaves every member null, so the object is only ready for Decode or for filling in field by
	/// field. Encode on it as it stands would fail at the first member it reaches.
	/// </summary>
	public AsnMgmtLicenseDetails () {
		SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
	}

	/// <summary>
	/// Stores the given component objects by reference without copying them, so a change made later
	/// to an argument also shows up in this record.
	/// </summary>
	public AsnMgmtLicenseDetails (
	AsnMgmtFeatureCountList featureCount_,
	Asn1Integer iProductID_,
	Asn1Integer iBaseProductIDRequired_,
	Asn1Integer iLicenseVersion_,
	Asn1Boolean bIsTrialFeatureLicense_,
	Asn1Boolean bIsUpgradeLicense_,
	Asn1Boolean bIsUpgradeLicenseAnyVersion_,
	Asn1Integer iRequiredOldLicenseVersion_,
	Asn1Boolean bRequiresUpgradeLicense_,
	Asn1Boolean bIsTestLicense_,
	Asn1Boolean bIsNotForResale_,
	Asn1Boolean bRequiresHWBinding_,
	Asn1Boolean bIsHWBound_,
	Asn1Boolean bIsDynamicLicense_,
	Asn1UTF8String u8sLicenseCode_,
	AsnSystemTime validTo_,
	AsnSystemTime contractEnd_,
	Asn1UTF8String u8sDescription_,
	Asn1Boolean bIsExpired_,
	Asn1Integer iCompromiseStatus_,
	Asn1Integer iLicenseSerial_,
	Asn1Integer iGenuineStatus_,
	AsnSystemTime genuineCheckTimeStamp_
	) {

		this.featureCount = featureCount_;
		this.iProductID = iProductID_;
		this.iBaseProductIDRequired = iBaseProductIDRequired_;
		this.iLicenseVersion = iLicenseVersion_;
		this.bIsTrialFeatureLicense = bIsTrialFeatureLicense_;
		this.bIsUpgradeLicense = bIsUpgradeLicense_;
		this.bIsUpgradeLicenseAnyVersion = bIsUpgradeLicenseAnyVersion_;
		this.iRequiredOldLicenseVersion = iRequiredOldLicenseVersion_;
		this.bRequiresUpgradeLicense = bRequiresUpgradeLicense_;
		this.bIsTestLicense = bIsTestLicense_;
		this.bIsNotForResale = bIsNotForResale_;
		this.bRequiresHWBinding = bRequiresHWBinding_;
		this.bIsHWBound = bIsHWBound_;
		this.bIsDynamicLicense = bIsDynamicLicense_;
		this.u8sLicenseCode = u8sLicenseCode_;
		this.validTo = validTo_;
		this.contractEnd = contractEnd_;
		this.u8sDescription = u8sDescription_;
		this.bIsExpired = bIsExpired_;
		this.iCompromiseStatus = iCompromiseStatus_;
		this.iLicenseSerial = iLicenseSerial_;
		this.iGenuineStatus = iGenuineStatus_;
		this.genuineCheckTimeStamp = genuineCheckTimeStamp_;

		SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
	}

	// Convenience constructor that creates member objects
	public AsnMgmtLicenseDetails
	(
	AsnMgmtFeatureCountList featureCount_,
	long iProductID_,
	long iBaseProductIDRequired_,
	long iLicenseVersion_,
	bool bIsTrialFeatureLicense_,
	bool bIsUpgradeLicense_,
	bool bIsUpgradeLicenseAnyVersion_,
	long iRequiredOldLicenseVersion_,
	bool bRequiresUpgradeLicense_,
	bool bIsTestLicense_,
	bool bIsNotForResale_,
	bool bRequiresHWBinding_,
	bool bIsHWBound_,
	bool bIsDynamicLicense_,
	string u8sLicenseCode_,
	double validTo_,
	double contractEnd_,
	string u8sDescription_,
	bool bIsExpired_,
	long iCompromiseStatus_,
	long iLicenseSerial_,
	long iGenuineStatus_,
	double genuineCheckTimeStamp_
	) {

		this.featureCount = featureCount_;
		this.iProductID = new Asn1Integer(iProductID_);
		this.iBaseProductIDRequired = new Asn1Integer(iBaseProductIDRequired_);
		this.iLicenseVersion = new Asn1Integer(iLicenseVersion_);
		this.bIsTrialFeatureLicense = new Asn1Boolean(bIsTrialFeatureLicense_);
		this.bIsUpgradeLicense = new Asn1Boolean(bIsUpgradeLicense_);
		this.bIsUpgradeLicenseAnyVersion = new Asn1Boolean(bIsUpgradeLicenseAnyVersion_);
		this.iRequiredOldLicenseVersion = new Asn1Integer(iRequiredOldLicenseVersion_);
		this.bRequiresUpgradeLicense = new Asn1Boolean(bRequiresUpgradeLicense_);
		this.bIsTestLicense = new Asn1Boolean(bIsTestLicense_);
		this.bIsNotForResale = new Asn1Boolean(bIsNotForResale_);
		this.bRequiresHWBinding = new Asn1Boolean(bRequiresHWBinding_);
		this.bIsHWBound = new Asn1Boolean(bIsHWBound_);
		this.bIsDynamicLicense = new Asn1Boolean(bIsDynamicLicense_);
		this.u8sLicenseCode = new Asn1UTF8String(u8sLicenseCode_);
		this.validTo = new AsnSystemTime(validTo_);
		this.contractEnd = new AsnSystemTime(contractEnd_);
		this.u8sDescription = new Asn1UTF8String(u8sDescription_);
		this.bIsExpired = new Asn1Boolean(bIsExpired_);
		this.iCompromiseStatus = new Asn1Integer(iCompromiseStatus_);
		this.iLicenseSerial = new Asn1Integer(iLicenseSerial_);
		this.iGenuineStatus = new Asn1Integer(iGenuineStatus_);
		this.genuineCheckTimeStamp = new AsnSystemTime(genuineCheckTimeStamp_);

		SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
	}

	/// <summary>
	/// Clears every member, including the extension holder. Decode depends on this so that a reused
	/// instance keeps no leftover values, most of all a stale extElem1.
	/// </summary>
	public void Init() {

		featureCount = null;
		iProductID = null;
		iBaseProductIDRequired = null;
		iLicenseVersion = null;
		bIsTrialFeatureLicense = null;
		bIsUpgradeLicense = null;
		bIsUpgradeLicenseAnyVersion = null;
		iRequiredOldLicenseVersion = null;
		bRequiresUpgradeLicense = null;
		bIsTestLicense = null;
		bIsNotForResale = null;
		bRequiresHWBinding = null;
		bIsHWBound = null;
		bIsDynamicLicense = null;
		u8sLicenseCode = null;
		validTo = null;
		contractEnd = null;
		u8sDescription = null;
		bIsExpired = null;
		iCompromiseStatus = null;
		iLicenseSerial = null;
		iGenuineStatus = null;
		genuineCheckTimeStamp = null;
		extElem1 = null;
	}

	/// <summary>
	/// With explicitTagging the SEQUENCE tag is read here and its length bounds the context.
	/// Otherwise the caller has already read the tag and passes the content length in
	/// implicitLength.
	/// </summary>
	public override void Decode(Asn1BerDecodeBuffer buffer,
			   bool explicitTagging, int implicitLength) {

		int expLen;
		expLen = explicitTagging ?
			MatchTag(buffer, Asn1Tag.SEQUENCE)
			: implicitLength;

		// Resets the members before the context starts reading, so a throw partway through leaves
		// only the components decoded so far set and all the rest null.
		Init();
		Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, expLen);
		IntHolder lenHolder = new IntHolder();

		// Each MatchElemTag call checks class 0 (universal), form (32 for constructed, 0 for
		// primitive) and tag number, then stores the element length in lenHolder. Here 16 is a
		// constructed SEQUENCE, and below 2 is INTEGER, 1 is BOOLEAN, 12 is UTF8String and 9 is
		// REAL.
		if (context.MatchElemTag(0, 32, 16, lenHolder, false)) {
			featureCount = new AsnMgmtFeatureCountList();
			featureCount.Decode(buffer, true, lenHolder.mValue);
		}
		else
			throw new Asn1MissingRequiredException(buffer);

		// Several neighbouring components share one tag, such as the three INTEGERs that follow,
		// so they are told apart only by position. Reordering these blocks, or those in Encode,
		// changes the wire format without any error.
		if (context.MatchElemTag(0, 0, 2, lenHolder, false)) {
			iProductID = new Asn1Integer();
			iProductID.Decode(buffer, true, lenHolder.mValue);
		}
		else
			throw new Asn1MissingRequiredException(buffer);

		if (context.MatchElemTag(0, 0, 2, lenHolder, false)) {
			iBaseProductIDRequired = new Asn1Integer();
			iBaseProductIDRequired.Decode(buffer, true, lenHolder.mValue);
		}
		else
			throw new Asn1MissingRequiredException(buffer);

		if (context.MatchElemTag(0, 0, 2, lenHolder, false)) {
			iLicenseVersion = new Asn1Integer();
			iLicenseVersion.Decode(buffer, true, lenHolder.mValue);
		}
		else
			throw new Asn1MissingRequiredException(buffer);

		if (context.MatchElemTag(0, 0, 1, lenHolder, false)) {
			bIsTrialFeatureLicense = new Asn1Boolean();
			bIsTrialFeatureLicense.Decode(buffer, true, lenHolder.mValue);
		}
		else
			throw new Asn1MissingRequiredException(buffer);

		if (context.MatchElemTag(0, 0, 1, lenHolder, false)) {
			bIsUpgradeLicense = new Asn1Boolean();
			bIsUpgradeLicense.Decode(buffer, true, lenHolder.mValue);
		}
		else
			throw new Asn1MissingRequiredException(buffer);

		if (context.MatchElemTag(0, 0, 1, lenHolder, false)) {
			bIsUpgradeLicenseAnyVersion = new Asn1Boolean();
			bIsUpgradeLicenseAnyVersion.Decode(buffer, true, lenHolder.mValue);
		}
		else
			throw new Asn1MissingRequiredException(buffer);

		if (context.MatchElemTag(0, 0, 2, lenHolder, false)) {
			iRequiredOldLicenseVersion = new Asn1Integer();
			iRequiredOldLicenseVersion.Decode(buffer, true, lenHolder.mValue);
		}
		else
			throw new Asn1MissingRequiredException(buffer);

		if (context.MatchElemTag(0, 0, 1, lenHolder, false)) {
			bRequiresUpgradeLicense = new Asn1Boolean();
			bRequiresUpgradeLicense.Decode(buffer, true, lenHolder.mValue);
		}
		else
			throw new Asn1MissingRequiredException(buffer);

		if (context.MatchElemTag(0, 0, 1, lenHolder, false)) {
			bIsTestLicense = new Asn1Boolean();
			bIsTestLicense.Decode(buffer, true, lenHolder.mValue);
		}
		else
			throw new Asn1MissingRequiredException(buffer);

		if (context.MatchElemTag(0, 0, 1, lenHolder, false)) {
			bIsNotForResale = new Asn1Boolean();
			bIsNotForResale.Decode(buffer, true, lenHolder.mValue);
		}
		else
			throw new Asn1MissingRequiredException(buffer);

		if (context.MatchElemTag(0, 0, 1, lenHolder, false)) {
			bRequiresHWBinding = new Asn1Boolean();
			bRequiresHWBinding.Decode(buffer, true, lenHolder.mValue);
		}
		else
			throw new Asn1MissingRequiredException(buffer);

		if (context.MatchElemTag(0, 0, 1, lenHolder, false)) {
			bIsHWBound = new Asn1Boolean();
			bIsHWBound.Decode(buffer, true, lenHolder.mValue);
		}
		else
			throw new Asn1MissingRequiredException(buffer);

		if (context.MatchElemTag(0, 0, 1, lenHolder, false)) {
			bIsDynamicLicense = new Asn1Boolean();
			bIsDynamicLicense.Decode(buffer, true, lenHolder.mValue);
		}
		else
			throw new Asn1MissingRequiredException(buffer);

		if (context.MatchElemTag(0, 0, 12, lenHolder, false)) {
			u8sLicenseCode = new Asn1UTF8String();
			u8sLicenseCode.Decode(buffer, true, lenHolder.mValue);
		}
		else
			throw new Asn1MissingRequiredException(buffer);

		// The three time values are read and written under the REAL tag 9, which matches the
		// double taken by the convenience constructor.
		if (context.MatchElemTag(0, 0, 9, lenHolder, false)) {
			validTo = new AsnSystemTime();
			validTo.Decode(buffer, true, lenHolder.mValue);
		}
		else
			throw new Asn1MissingRequiredException(buffer);

		if (context.MatchElemTag(0, 0, 9, lenHolder, false)) {
			contractEnd = new AsnSystemTime();
			contractEnd.Decode(buffer, true, lenHolder.mValue);
		}
		else
			throw new Asn1MissingRequiredException(buffer);

		if (context.MatchElemTag(0, 0, 12, lenHolder, false)) {
			u8sDescription = new Asn1UTF8String();
			u8sDescription.Decode(buffer, true, lenHolder.mValue);
		}
		else
			throw new Asn1MissingRequiredException(buffer);

		if (context.MatchElemTag(0, 0, 1, lenHolder, false)) {
			bIsExpired = new Asn1Boolean();
			bIsExpired.Decode(buffer, true, lenHolder.mValue);
		}
		else
			throw new Asn1MissingRequiredException(buffer);

		if (context.MatchElemTag(0, 0, 2, lenHolder, false)) {
			iCompromiseStatus = new Asn1Integer();
			iCompromiseStatus.Decode(buffer, true, lenHolder.mValue);
		}
		else
			throw new Asn1MissingRequiredException(buffer);

		if (context.MatchElemTag(0, 0, 2, lenHolder, false)) {
			iLicenseSerial = new Asn1Integer();
			iLicenseSerial.Decode(buffer, true, lenHolder.mValue);
		}
		else
			throw new Asn1MissingRequiredException(buffer);

		if (context.MatchElemTag(0, 0, 2, lenHolder, false)) {
			iGenuineStatus = new Asn1Integer();
			iGenuineStatus.Decode(buffer, true, lenHolder.mValue);
		}
		else
			throw new Asn1MissingRequiredException(buffer);

		if (context.MatchElemTag(0, 0, 9, lenHolder, false)) {
			genuineCheckTimeStamp = new AsnSystemTime();
			genuineCheckTimeStamp.Decode(buffer, true, lenHolder.mValue);
		}
		else
			throw new Asn1MissingRequiredException(buffer);

		// Bytes left over after the last required component are extensions. If the next tag is any
		// type that the root components use, it is taken as an element out of order and the value
		// is rejected. For example, a trailing BOOLEAN raises Asn1SeqOrderException instead of
		// being kept.
		if (!context.Expired()) {
			Asn1Tag tag = buffer.PeekTag();
			if (tag.Equals(0, 32, 16) ||
			    tag.Equals(0, 0, 2) ||
			    tag.Equals(0, 0, 1) ||
			    tag.Equals(0, 0, 12) ||
			    tag.Equals(0, 0, 9)) {
				throw new Asn1SeqOrderException();
			}
			else {
				// Any other trailing elements are all gathered into one open extension until the
				// context's length runs out. They are kept so that Encode writes them back out.
				extElem1 = new Asn1OpenExt();
				while (!context.Expired())
					extElem1.DecodeComponent(buffer);
			}
		}
		else
			extElem1 = null;

		// An expLen of -9999 marks a sequence that ends with an end-of-contents tag. That tag is
		// consumed here so the buffer ends up just after this value.
		if (explicitTagging && expLen == -9999) {
			MatchTag(buffer, Asn1Tag.EOC);
		}
	}

	/// <summary>
	/// Every member except extElem1 must be non-null, because each one is encoded without a null
	/// check. The return value is the total number of bytes written, including the SEQUENCE header
	/// when explicitTagging is set.
	/// </summary>
	public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {

		int totalEncodedLen = 0;
		int encodedLen;

		// The extension goes first because the buffer is filled backwards, which puts it last on
		// the wire. It is encoded without its own tag, since each element it holds already carries
		// one.
		if (extElem1 != null) {
			encodedLen = extElem1.Encode(buffer, false);
			totalEncodedLen += encodedLen;
		}
		// From here on, components are encoded in exact reverse of their Decode order. Each one
		// writes its own universal tag (true) so that Decode's MatchElemTag calls can find it.
		encodedLen = genuineCheckTimeStamp.Encode(buffer, true);
		totalEncodedLen += encodedLen;

		encodedLen = iGenuineStatus.Encode(buffer, true);
		totalEncodedLen += encodedLen;

		encodedLen = iLicenseSerial.Encode(buffer, true);
		totalEncodedLen += encodedLen;

		encodedLen = iCompromiseStatus.Encode(buffer, true);
		totalEncodedLen += encodedLen;

		encodedLen = bIsExpired.Encode(buffer, true);
		totalEncodedLen += encodedLen;

		encodedLen = u8sDescription.Encode(buffer, true);
		totalEncodedLen += encodedLen;

		encodedLen = contractEnd.Encode(buffer, true);
		totalEncodedLen += encodedLen;

		encodedLen = validTo.Encode(buffer, true);
		totalEncodedLen += encodedLen;

		encodedLen = u8sLicenseCode.Encode(buffer, true);
		totalEncodedLen += encodedLen;

		encodedLen = bIsDynamicLicense.Encode(buffer, true);
		totalEncodedLen += encodedLen;

		encodedLen = bIsHWBound.Encode(buffer, true);
		totalEncodedLen += encodedLen;

		encodedLen = bRequiresHWBinding.Encode(buffer, true);
		totalEncodedLen += encodedLen;

		encodedLen = bIsNotForResale.Encode(buffer, true);
		totalEncodedLen += encodedLen;

		encodedLen = bIsTestLicense.Encode(buffer, true);
		totalEncodedLen += encodedLen;

		encodedLen = bRequiresUpgradeLicense.Encode(buffer, true);
		totalEncodedLen += encodedLen;

		encodedLen = iRequiredOldLicenseVersion.Encode(buffer, true);
		totalEncodedLen += encodedLen;

		encodedLen = bIsUpgradeLicenseAnyVersion.Encode(buffer, true);
		totalEncodedLen += encodedLen;

		encodedLen = bIsUpgradeLicense.Encode(buffer, true);
		totalEncodedLen += encodedLen;

		encodedLen = bIsTrialFeatureLicense.Encode(buffer, true);
		totalEncodedLen += encodedLen;

		encodedLen = iLicenseVersion.Encode(buffer, true);
		totalEncodedLen += encodedLen;

		encodedLen = iBaseProductIDRequired.Encode(buffer, true);
		totalEncodedLen += encodedLen;

		encodedLen = iProductID.Encode(buffer, true);
		totalEncodedLen += encodedLen;

		// featureCount is written last, so it becomes the first element, the constructed SEQUENCE
		// that Decode looks for first.
		encodedLen = featureCount.Encode(buffer, true);
		totalEncodedLen += encodedLen;

		// The header is added only after the contents are known, because the length field depends
		// on their size. For example, 200 content bytes need tag 0x30 and the long-form length
		// 0x81 0xC8, so 3 is added and 203 is returned.
		if (explicitTagging) {
			totalEncodedLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE,
			   totalEncodedLen);
		}
		return totalEncodedLen;
	}

	/// <summary>
	/// Each member is null-checked, so this also works on an object that is only partly decoded or
	/// partly built. Children are printed one level deeper, between braces at _level.
	/// </summary>
	public override void Print(System.IO.TextWriter _out, string _varName, int _level) {
		Indent(_out, _level);
		_out.WriteLine(_varName + " {");

		if (featureCount != null)
			featureCount.Print(_out, "featureCount", _level + 1);

		if (iProductID != null)
			iProductID.Print(_out, "iProductID", _level + 1);

		if (iBaseProductIDRequired != null)
			iBaseProductIDRequired.Print(_out, "iBaseProductIDRequired", _level + 1);

		if (iLicenseVersion != null)
			iLicenseVersion.Print(_out, "iLicenseVersion", _level + 1);

		if (bIsTrialFeatureLicense != null)
			bIsTrialFeatureLicense.Print(_out, "bIsTrialFeatureLicense", _level + 1);

		if (bIsUpgradeLicense != null)
			bIsUpgradeLicense.Print(_out, "bIsUpgradeLicense", _level + 1);

		if (bIsUpgradeLicenseAnyVersion != null)
			bIsUpgradeLicenseAnyVersion.Print(_out, "bIsUpgradeLicenseAnyVersion", _level + 1);

		if (iRequiredOldLicenseVersion != null)
			iRequiredOldLicenseVersion.Print(_out, "iRequiredOldLicenseVersion", _level + 1);

		if (bRequiresUpgradeLicense != null)
			bRequiresUpgradeLicense.Print(_out, "bRequiresUpgradeLicense", _level + 1);

		if (bIsTestLicense != null)
			bIsTestLicense.Print(_out, "bIsTestLicense", _level + 1);

		if (bIsNotForResale != null)
			bIsNotForResale.Print(_out, "bIsNotForResale", _level + 1);

		if (bRequiresHWBinding != null)
			bRequiresHWBinding.Print(_out, "bRequiresHWBinding", _level + 1);

		if (bIsHWBound != null)
			bIsHWBound.Print(_out, "bIsHWBound", _level + 1);

		if (bIsDynamicLicense != null)
			bIsDynamicLicense.Print(_out, "bIsDynamicLicense", _level + 1);

		if (u8sLicenseCode != null)
			u8sLicenseCode.Print(_out, "u8sLicenseCode", _level + 1);

		if (validTo != null)
			validTo.Print(_out, "validTo", _level + 1);

		if (contractEnd != null)
			contractEnd.Print(_out, "contractEnd", _level + 1);

		if (u8sDescription != null)
			u8sDescription.Print(_out, "u8sDescription", _level + 1);

		if (bIsExpired != null)
			bIsExpired.Print(_out, "bIsExpired", _level + 1);

		if (iCompromiseStatus != null)
			iCompromiseStatus.Print(_out, "iCompromiseStatus", _level + 1);

		if (iLicenseSerial != null)
			iLicenseSerial.Print(_out, "iLicenseSerial", _level + 1);

		if (iGenuineStatus != null)
			iGenuineStatus.Print(_out, "iGenuineStatus", _level + 1);

		if (genuineCheckTimeStamp != null)
			genuineCheckTimeStamp.Print(_out, "genuineCheckTimeStamp", _level + 1);

		// Prints the extension block only when Decode found trailing elements or the caller set
		// one.
		if (extElem1 != null)
			extElem1.Print(_out, "extElem1", _level + 1);

		Indent(_out, _level);
		_out.WriteLine("}");
	}

	/// <summary>
	/// The field order here matches the Decode order, the reverse of the Encode order, and the
	/// Print order. Adding a component means updating all of them, and Init as well.
	/// </summary>
	public AsnMgmtFeatureCountList featureCount;
	public Asn1Integer iProductID;
	public Asn1Integer iBaseProductIDRequired;
	public Asn1Integer iLicenseVersion;
	public Asn1Boolean bIsTrialFeatureLicense;
	public Asn1Boolean bIsUpgradeLicense;
	public Asn1Boolean bIsUpgradeLicenseAnyVersion;
	public Asn1Integer iRequiredOldLicenseVersion;
	public Asn1Boolean bRequiresUpgradeLicense;
	public Asn1Boolean bIsTestLicense;
	public Asn1Boolean bIsNotForResale;
	public Asn1Boolean bRequiresHWBinding;
	public Asn1Boolean bIsHWBound;
	public Asn1Boolean bIsDynamicLicense;
	public Asn1UTF8String u8sLicenseCode;
	public AsnSystemTime validTo;
	public AsnSystemTime contractEnd;
	public Asn1UTF8String u8sDescription;
	public Asn1Boolean bIsExpired;
	public Asn1Integer iCompromiseStatus;
	public Asn1Integer iLicenseSerial;
	public Asn1Integer iGenuineStatus;
	public AsnSystemTime genuineCheckTimeStamp;
	/// <summary>
	/// This is null when the decoded value had nothing after genuineCheckTimeStamp. Otherwise it
	/// holds every element that followed, in the order they arrived.
	/// </summary>
	public Asn1OpenExt extElem1;

} // end of sequence AsnMgmtLicenseDetails

} // end of namespace BradaZa
