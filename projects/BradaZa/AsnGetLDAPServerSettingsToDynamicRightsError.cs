/*
 * Defines BER message types for reading LDAP server settings and for service authentication, plus
 * the error returned by settings requests. Each is a SEQUENCE that decodes its fields in
 * declaration order and encodes them in reverse into a buffer filled from the back. Decode first
 * clears every field through Init, then reads each element in turn. It throws on a missing
 * mandatory element and leaves an absent optional one null. Encode returns the byte count it wrote
 * so callers can add their own headers, and Print walks the same fields to write an indented text
 * dump.
 */
using System.IO;
using Com.Garlabex.Asn1.Runtime;
namespace BradaZa
{
/// <summary>
/// Argument holding one mandatory NULL element and an optional parameter SEQUENCE; with only dummy
/// set it encodes as 30 02 05 00, four bytes in all.
/// </summary>
public class AsnGetLDAPServerSettingsArgument : Asn1Type {
	public Asn1Null dummy;
	public AsnOptionalParameters optionalParams;

  	/// <summary>
  	/// Leaves both fields null, the state Decode expects to fill; dummy must be assigned before
  	/// Encode, which uses it without a null check.
  	/// </summary>
  	public AsnGetLDAPServerSettingsArgument () {
		SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
	}

  	public AsnGetLDAPServerSettingsArgument (
		Asn1Null dummy_,
		AsnOptionalParameters optionalParams_
	) {
		dummy = dummy_;
		optionalParams = optionalParams_;
		SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);

	}

  	/// <summary>
  	/// Leaves optionalParams null, so Encode writes only the NULL element inside the SEQUENCE.
  	/// </summary>
  	public AsnGetLDAPServerSettingsArgument (
		Asn1Null dummy_
	) {
		dummy = dummy_;
		SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);

	}

	/// <summary>
	/// Resets every field so a reused instance keeps nothing from an earlier Decode; Decode calls
	/// it before reading any element, which is what lets absent optional fields read as null.
	/// </summary>
	public void Init () {
		dummy = null;
		optionalParams = null;
	}

	public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging,
		int implicitLength) {
		// With explicit tagging the SEQUENCE tag is read here and its length returned; otherwise
		// the caller has already consumed the tag and passes the content length in.
		int len = (explicitTagging) ?
		  MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
		Init();
		// The context bounds element matching to the len bytes of this SEQUENCE, so the
		// MatchElemTag calls below look only inside it.
		Asn1BerDecodeContext xd = new Asn1BerDecodeContext(buffer, len);
		IntHolder totalLength = new IntHolder();

		/* decode 'dummy' */
		if (xd.MatchElemTag(Asn1Tag.UNIV,
				Asn1Tag.PRIM, 5, totalLength, false)) {
			// Universal primitive tag 5 is NULL; when the next element does not match it the
			// mandatory field is missing and the else branch throws.
			dummy = new Asn1Null();
			dummy.Decode(buffer, true, totalLength.mValue);
		} else throw new Asn1MissingRequiredException(buffer);

		/* decode 'optionalParams' */
		if (xd.MatchElemTag(Asn1Tag.UNIV, Asn1Tag.CONS,
				16, totalLength, false)) {
			// Universal constructed tag 16 is SEQUENCE; on any other tag the parameters stay null
			// from Init and decoding goes on.
			optionalParams = new AsnOptionalParameters();
			optionalParams.Decode(buffer, true, totalLength.mValue);
		}

		// When the outer length is -9999 the content ends with an end-of-contents marker, which is
		// consumed here so the buffer is left after this value.
		if (explicitTagging && (len == -9999))
			MatchTag(buffer, Asn1Tag.EOC);
	}

	/// <summary>
	/// The buffer is filled from its end toward the front, so the last field is written first and
	/// the SEQUENCE header, whose length depends on the content size, goes on last.
	/// </summary>
	public override int Encode
	(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
		int totalBytes = 0, elemBytes;
		// Optional fields add bytes only when present; a null here simply leaves them out of the
		// encoding.
		if (optionalParams != null) {
			elemBytes = optionalParams.Encode(buffer, true);

			totalBytes += elemBytes;
		}

		/* encode dummy */
		elemBytes = dummy.Encode(buffer, true);
		// NULL encodes as tag 05 and length 00, so totalBytes is 2 at this point when no
		// parameters are present.
		totalBytes += elemBytes;

		if (explicitTagging) {
			// Only the header bytes are added to the count; for two content bytes that is 30 02,
			// giving a return value of 4.
			totalBytes += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalBytes);
		}
		return totalBytes;
	}

	/// <summary>
	/// Writes the name and an opening brace at the given level, each non-null field one level
	/// deeper, then the closing brace; a freshly constructed object prints just the braces.
	/// </summary>
	public override void Print(TextWriter _out, string _varName, int _level) {
		Indent(_out, _level);
		_out.WriteLine (_varName + " {");
		if (dummy != null) dummy.Print (_out, "dummy", _level + 1);
		if (optionalParams != null) optionalParams.Print (_out, "optionalParams", _level + 1);

		Indent(_out, _level);
		_out.WriteLine("}");
	}
}
/// <summary>
/// Result of four mandatory elements, INTEGER, UTF8String, INTEGER, INTEGER in that order, followed
/// by an optional parameter SEQUENCE.
/// </summary>
public class AsnGetLDAPServerSettingsResult : Asn1Type {
	public Asn1Integer iEnabled;
	public Asn1UTF8String u8sBindAddress;
	public Asn1Integer iPort;
	public Asn1Integer iOptions;
	public AsnOptionalParameters optionalParams;

  	public AsnGetLDAPServerSettingsResult () {
		SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
	}

  	public AsnGetLDAPServerSettingsResult (
		Asn1Integer iEnabled_,
		Asn1UTF8String u8sBindAddress_,
		Asn1Integer iPort_,
		Asn1Integer iOptions_,
		AsnOptionalParameters optionalParams_
	) {
		iEnabled = iEnabled_;
		u8sBindAddress = u8sBindAddress_;
		iPort = iPort_;
		iOptions = iOptions_;
		optionalParams = optionalParams_;
		SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);

	}

  	public AsnGetLDAPServerSettingsResult (
		Asn1Integer iEnabled_,
		Asn1UTF8String u8sBindAddress_,
		Asn1Integer iPort_,
		Asn1Integer iOptions_
	) {
		iEnabled = iEnabled_;
		u8sBindAddress = u8sBindAddress_;
		iPort = iPort_;
		iOptions = iOptions_;
		SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);

	}

  	/// <summary>
  	/// Convenience form that wraps plain long and string values in new Asn1Integer and
  	/// Asn1UTF8String objects before storing them.
  	/// </summary>
  	public AsnGetLDAPServerSettingsResult (
		long iEnabled_,
		string u8sBindAddress_,
		long iPort_,
		long iOptions_,
		AsnOptionalParameters optionalParams_
	) {
		iEnabled = new Asn1Integer (iEnabled_);
		u8sBindAddress = new Asn1UTF8String (u8sBindAddress_);
		iPort = new Asn1Integer (iPort_);
		iOptions = new Asn1Integer (iOptions_);
		optionalParams = optionalParams_;
		SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);

	}

  	public AsnGetLDAPServerSettingsResult (
		long iEnabled_,
		string u8sBindAddress_,
		long iPort_,
		long iOptions_
	) {
		iEnabled = new Asn1Integer (iEnabled_);
		u8sBindAddress = new Asn1UTF8String (u8sBindAddress_);
		iPort = new Asn1Integer (iPort_);
		iOptions = new Asn1Integer (iOptions_);
		SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);

	}

	/// <summary>
	/// Clears all five fields; Decode depends on this so an absent optionalParams is null rather
	/// than a leftover from an earlier decode.
	/// </summary>
	public void Init () {
		iEnabled = null;
		u8sBindAddress = null;
		iPort = null;
		iOptions = null;
		optionalParams = null;
	}

	/// <summary>
	/// Reads the four mandatory fields in declaration order, throwing Asn1MissingRequiredException
	/// at the first one whose tag does not match, then tries the optional trailing SEQUENCE.
	/// </summary>
	public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging,
		int implicitLength) {
		int len = (explicitTagging) ?
		  MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
		Init();
		Asn1BerDecodeContext xd = new Asn1BerDecodeContext(buffer, len);
		IntHolder totalLength = new IntHolder();

		/* decode 'iEnabled' */
		if (xd.MatchElemTag(Asn1Tag.UNIV,
				(short)0, 2, totalLength, false)) {
			// Universal tag 2 is INTEGER; iPort and iOptions below match the same tag, so the
			// three integers are told apart only by their position.
			iEnabled = new Asn1Integer();
			iEnabled.Decode(buffer, true, totalLength.mValue);
		} else throw new Asn1MissingRequiredException(buffer);

		/* decode 'u8sBindAddress' */
		if (xd.MatchElemTag(Asn1Tag.UNIV,
				(short)0, 12, totalLength, false)) {
			// Universal tag 12 is UTF8String.
			u8sBindAddress = new Asn1UTF8String();
			u8sBindAddress.Decode(buffer, true, totalLength.mValue);
		} else throw new Asn1MissingRequiredException(buffer);

		/* decode 'iPort' */
		if (xd.MatchElemTag(Asn1Tag.UNIV,
				(short)0, 2, totalLength, false)) {
			iPort = new Asn1Integer();
			iPort.Decode(buffer, true, totalLength.mValue);
		} else throw new Asn1MissingRequiredException(buffer);

		/* decode 'iOptions' */
		if (xd.MatchElemTag(Asn1Tag.UNIV,
				(short)0, 2, totalLength, false)) {
			iOptions = new Asn1Integer();
			iOptions.Decode(buffer, true, totalLength.mValue);
		} else throw new Asn1MissingRequiredException(buffer);

		/* decode 'optionalParams' */
		if (xd.MatchElemTag(Asn1Tag.UNIV, Asn1Tag.CONS,
				16, totalLength, false)) {
			optionalParams = new AsnOptionalParameters();
			optionalParams.Decode(buffer, true, totalLength.mValue);
		}

		if (explicitTagging && (len == -9999))
			MatchTag(buffer, Asn1Tag.EOC);
	}

	/// <summary>
	/// Fields are written last to first. With iEnabled 1, u8sBindAddress "ab", iPort 7, iOptions 0
	/// and no parameters, each integer takes 3 bytes and the string 4 (0C 02 61 62). That is 13 in
	/// all, and the 30 0D header brings the return value to 15.
	/// </summary>
	public override int Encode
	(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
		int totalBytes = 0, elemBytes;
		if (optionalParams != null) {
			elemBytes = optionalParams.Encode(buffer, true);

			totalBytes += elemBytes;
		}

		/* encode iOptions */
		elemBytes = iOptions.Encode(buffer, true);
		// Every mandatory field must be non-null before Encode, as each is dereferenced without a
		// check.
		totalBytes += elemBytes;

		/* encode iPort */
		elemBytes = iPort.Encode(buffer, true);
		totalBytes += elemBytes;

		/* encode u8sBindAddress */
		elemBytes = u8sBindAddress.Encode(buffer, true);
		totalBytes += elemBytes;

		/* encode iEnabled */
		elemBytes = iEnabled.Encode(buffer, true);
		totalBytes += elemBytes;

		if (explicitTagging) {
			totalBytes += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalBytes);
		}
		return totalBytes;
	}

	/// <summary>
	/// Same layout as the other Print methods: one line per non-null field, indented one level
	/// below the braces.
	/// </summary>
	public override void Print(TextWriter _out, string _varName, int _level) {
		Indent(_out, _level);
		_out.WriteLine (_varName + " {");
		if (iEnabled != null) iEnabled.Print (_out, "iEnabled", _level + 1);
		if (u8sBindAddress != null) u8sBindAddress.Print (_out, "u8sBindAddress", _level + 1);
		if (iPort != null) iPort.Print (_out, "iPort", _level + 1);
		if (iOptions != null) iOptions.Print (_out, "iOptions", _level + 1);
		if (optionalParams != null) optionalParams.Print (_out, "optionalParams", _level + 1);

		Indent(_out, _level);
		_out.WriteLine("}");
	}
}
/// <summary>
/// Argument with a mandatory INTEGER and SEQUENCE, then two optional elements under context tags
/// [0] and [1]; it passes the AuthValues key to SetKey rather than the MainValues one used by the
/// LDAP and error types.
/// </summary>
public class AsnGetServiceAuthenticationArgument : Asn1Type {
	public Asn1Integer iVersion;
	public UTF8StringList lstServiceType;
	public AsnProfileAttributeList lstProfileAttributes;
	public AsnOptionalParameters optionalParams;

  	public AsnGetServiceAuthenticationArgument () {
		SetKey(_UC_Server_Access_Protocol_AuthValues._rtkey);
	}

  	public AsnGetServiceAuthenticationArgument (
		Asn1Integer iVersion_,
		UTF8StringList lstServiceType_,
		AsnProfileAttributeList lstProfileAttributes_,
		AsnOptionalParameters optionalParams_
	) {
		iVersion = iVersion_;
		lstServiceType = lstServiceType_;
		lstProfileAttributes = lstProfileAttributes_;
		optionalParams = optionalParams_;
		SetKey(_UC_Server_Access_Protocol_AuthValues._rtkey);

	}

  	/// <summary>
  	/// Leaves both context-tagged optional fields null, so neither [0] nor [1] is written by
  	/// Encode.
  	/// </summary>
  	public AsnGetServiceAuthenticationArgument (
		Asn1Integer iVersion_,
		UTF8StringList lstServiceType_
	) {
		iVersion = iVersion_;
		lstServiceType = lstServiceType_;
		SetKey(_UC_Server_Access_Protocol_AuthValues._rtkey);

	}

  	public AsnGetServiceAuthenticationArgument (
		long iVersion_,
		UTF8StringList lstServiceType_,
		AsnProfileAttributeList lstProfileAttributes_,
		AsnOptionalParameters optionalParams_
	) {
		iVersion = new Asn1Integer (iVersion_);
		lstServiceType = lstServiceType_;
		lstProfileAttributes = lstProfileAttributes_;
		optionalParams = optionalParams_;
		SetKey(_UC_Server_Access_Protocol_AuthValues._rtkey);

	}

  	public AsnGetServiceAuthenticationArgument (
		long iVersion_,
		UTF8StringList lstServiceType_
	) {
		iVersion = new Asn1Integer (iVersion_);
		lstServiceType = lstServiceType_;
		SetKey(_UC_Server_Access_Protocol_AuthValues._rtkey);

	}

	public void Init () {
		iVersion = null;
		lstServiceType = null;
		lstProfileAttributes = null;
		optionalParams = null;
	}

	/// <summary>
	/// Mandatory elements are matched by universal tags, optional ones by context tags, and each
	/// optional element is checked independently of the other.
	/// </summary>
	public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging,
		int implicitLength) {
		int len = (explicitTagging) ?
		  MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
		Init();
		Asn1BerDecodeContext xd = new Asn1BerDecodeContext(buffer, len);
		IntHolder totalLength = new IntHolder();

		/* decode 'iVersion' */
		if (xd.MatchElemTag(Asn1Tag.UNIV,
				(short)0, 2, totalLength, false)) {
			iVersion = new Asn1Integer();
			iVersion.Decode(buffer, true, totalLength.mValue);
		} else throw new Asn1MissingRequiredException(buffer);

		/* decode 'lstServiceType' */
		if (xd.MatchElemTag(Asn1Tag.UNIV, Asn1Tag.CONS,
				16, totalLength, false)) {
			// lstServiceType is mandatory and must arrive as a universal constructed SEQUENCE, tag
			// 16.
			lstServiceType = new UTF8StringList();
			lstServiceType.Decode(buffer, true, totalLength.mValue);
		} else throw new Asn1MissingRequiredException(buffer);

		/* decode 'lstProfileAttributes' */
		if (xd.MatchElemTag(Asn1Tag.CTXT,
				Asn1Tag.CONS, 0, totalLength, true)) {
			// Context constructed tag [0] replaces the list's own tag, so its Decode runs with
			// explicit tagging off and takes the length from the [0] header.
			lstProfileAttributes = new AsnProfileAttributeList();
			lstProfileAttributes.Decode(buffer, false, totalLength.mValue);
			// A [0] element with length -9999 ends in its own end-of-contents marker, separate
			// from the outer SEQUENCE marker checked at the end.
			if (totalLength.mValue == -9999)
				MatchTag(buffer, Asn1Tag.EOC);
		}

		/* decode 'optionalParams' */
		if (xd.MatchElemTag(Asn1Tag.CTXT,
				Asn1Tag.CONS, 1, totalLength, true)) {
			// Same scheme under tag [1]; since the tags differ, either optional element may appear
			// without the other.
			optionalParams = new AsnOptionalParameters();
			optionalParams.Decode(buffer, false, totalLength.mValue);
			if (totalLength.mValue == -9999)
				MatchTag(buffer, Asn1Tag.EOC);
		}

		if (explicitTagging && (len == -9999))
			MatchTag(buffer, Asn1Tag.EOC);
	}

	/// <summary>
	/// Context-tagged fields are encoded without their own tag and then wrapped. The content count
	/// elemBytes sizes the header passed to EncodeTagAndLength, and the header bytes are added
	/// separately.
	/// </summary>
	public override int Encode
	(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
		int totalBytes = 0, elemBytes;
		/* encode optionalParams */
		if (optionalParams != null) {
			elemBytes = optionalParams.Encode(buffer, false);

			totalBytes += elemBytes;
			// Example: 5 content bytes under [1] get the two-byte header A1 05, so this element
			// adds 7 to totalBytes.
			totalBytes += buffer.EncodeTagAndLength (Asn1Tag.CTXT, Asn1Tag.CONS, 1, elemBytes);
		}

		/* encode lstProfileAttributes */
		if (lstProfileAttributes != null) {
			elemBytes = lstProfileAttributes.Encode(buffer, false);

			totalBytes += elemBytes;
			// Under [0] the header starts with A0; the list is still encoded before its header
			// because the buffer grows toward the front.
			totalBytes += buffer.EncodeTagAndLength (Asn1Tag.CTXT, Asn1Tag.CONS, 0, elemBytes);
		}

		/* encode lstServiceType */
		elemBytes = lstServiceType.Encode(buffer, true);
		// Mandatory elements keep their own universal tags, so they are encoded with explicit
		// tagging on and need no wrapper.
		totalBytes += elemBytes;

		/* encode iVersion */
		elemBytes = iVersion.Encode(buffer, true);
		totalBytes += elemBytes;

		if (explicitTagging) {
			totalBytes += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalBytes);
		}
		return totalBytes;
	}

	/// <summary>
	/// Prints the two lists and the parameters only when non-null, matching which fields Encode
	/// treats as optional.
	/// </summary>
	public override void Print(TextWriter _out, string _varName, int _level) {
		Indent(_out, _level);
		_out.WriteLine (_varName + " {");
		if (iVersion != null) iVersion.Print (_out, "iVersion", _level + 1);
		if (lstServiceType != null) lstServiceType.Print (_out, "lstServiceType", _level + 1);
		if (lstProfileAttributes != null) lstProfileAttributes.Print (_out, "lstProfileAttributes", _level + 1);
		if (optionalParams != null) optionalParams.Print (_out, "optionalParams", _level + 1);

		Indent(_out, _level);
		_out.WriteLine("}");
	}
}
/// <summary>
/// Result of a mandatory BOOLEAN and UTF8String followed by an optional parameter SEQUENCE, also
/// passing the AuthValues key to SetKey.
/// </summary>
public class AsnGetServiceAuthenticationResult : Asn1Type {
	public Asn1Boolean bSuccess;
	public Asn1UTF8String sToken;
	public AsnOptionalParameters optionalParams;

  	public AsnGetServiceAuthenticationResult () {
		SetKey(_UC_Server_Access_Protocol_AuthValues._rtkey);
	}

  	public AsnGetServiceAuthenticationResult (
		Asn1Boolean bSuccess_,
		Asn1UTF8String sToken_,
		AsnOptionalParameters optionalParams_
	) {
		bSuccess = bSuccess_;
		sToken = sToken_;
		optionalParams = optionalParams_;
		SetKey(_UC_Server_Access_Protocol_AuthValues._rtkey);

	}

  	public AsnGetServiceAuthenticationResult (
		Asn1Boolean bSuccess_,
		Asn1UTF8String sToken_
	) {
		bSuccess = bSuccess_;
		sToken = sToken_;
		SetKey(_UC_Server_Access_Protocol_AuthValues._rtkey);

	}

  	/// <summary>
  	/// Convenience form that wraps a plain bool and string in new Asn1Boolean and Asn1UTF8String
  	/// objects.
  	/// </summary>
  	public AsnGetServiceAuthenticationResult (
		bool bSuccess_,
		string sToken_,
		AsnOptionalParameters optionalParams_
	) {
		bSuccess = new Asn1Boolean (bSuccess_);
		sToken = new Asn1UTF8String (sToken_);
		optionalParams = optionalParams_;
		SetKey(_UC_Server_Access_Protocol_AuthValues._rtkey);

	}

  	public AsnGetServiceAuthenticationResult (
		bool bSuccess_,
		string sToken_
	) {
		bSuccess = new Asn1Boolean (bSuccess_);
		sToken = new Asn1UTF8String (sToken_);
		SetKey(_UC_Server_Access_Protocol_AuthValues._rtkey);

	}

	public void Init () {
		bSuccess = null;
		sToken = null;
		optionalParams = null;
	}

	public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging,
		int implicitLength) {
		int len = (explicitTagging) ?
		  MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
		Init();
		Asn1BerDecodeContext xd = new Asn1BerDecodeContext(buffer, len);
		IntHolder totalLength = new IntHolder();

		/* decode 'bSuccess' */
		if (xd.MatchElemTag(Asn1Tag.UNIV,
				(short)0, 1, totalLength, false)) {
			// Universal tag 1 is BOOLEAN; a missing or mis-tagged flag throws before the token is
			// looked at.
			bSuccess = new Asn1Boolean();
			bSuccess.Decode(buffer, true, totalLength.mValue);
		} else throw new Asn1MissingRequiredException(buffer);

		/* decode 'sToken' */
		if (xd.MatchElemTag(Asn1Tag.UNIV,
				(short)0, 12, totalLength, false)) {
			sToken = new Asn1UTF8String();
			sToken.Decode(buffer, true, totalLength.mValue);
		} else throw new Asn1MissingRequiredException(buffer);

		/* decode 'optionalParams' */
		if (xd.MatchElemTag(Asn1Tag.UNIV, Asn1Tag.CONS,
				16, totalLength, false)) {
			optionalParams = new AsnOptionalParameters();
			optionalParams.Decode(buffer, true, totalLength.mValue);
		}

		if (explicitTagging && (len == -9999))
			MatchTag(buffer, Asn1Tag.EOC);
	}

	/// <summary>
	/// With bSuccess set, sToken "ab" and no parameters, the string adds 4 bytes and the BOOLEAN 3
	/// (01 01 and one value byte). The 30 07 header makes the result 9.
	/// </summary>
	public override int Encode
	(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
		int totalBytes = 0, elemBytes;
		if (optionalParams != null) {
			elemBytes = optionalParams.Encode(buffer, true);

			totalBytes += elemBytes;
		}

		/* encode sToken */
		elemBytes = sToken.Encode(buffer, true);
		totalBytes += elemBytes;

		/* encode bSuccess */
		elemBytes = bSuccess.Encode(buffer, true);
		totalBytes += elemBytes;

		if (explicitTagging) {
			totalBytes += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalBytes);
		}
		return totalBytes;
	}

	public override void Print(TextWriter _out, string _varName, int _level) {
		Indent(_out, _level);
		_out.WriteLine (_varName + " {");
		if (bSuccess != null) bSuccess.Print (_out, "bSuccess", _level + 1);
		if (sToken != null) sToken.Print (_out, "sToken", _level + 1);
		if (optionalParams != null) optionalParams.Print (_out, "optionalParams", _level + 1);

		Indent(_out, _level);
		_out.WriteLine("}");
	}
}
/// <summary>
/// Error body made of a mandatory ENUMERATED detail and UTF8String text, then optional parameters;
/// the group error type below reuses this layout unchanged.
/// </summary>
public class AsnGetSettingsDynamicRightsError : Asn1Type {
	public AsnGetSettingsDynamicRightsError_errorDetail errorDetail;
	public Asn1UTF8String u8sErrorString;
	public AsnOptionalParameters optionalParams;

  	public AsnGetSettingsDynamicRightsError () {
		SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
	}

  	public AsnGetSettingsDynamicRightsError (
		AsnGetSettingsDynamicRightsError_errorDetail errorDetail_,
		Asn1UTF8String u8sErrorString_,
		AsnOptionalParameters optionalParams_
	) {
		errorDetail = errorDetail_;
		u8sErrorString = u8sErrorString_;
		optionalParams = optionalParams_;
		SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);

	}

  	public AsnGetSettingsDynamicRightsError (
		AsnGetSettingsDynamicRightsError_errorDetail errorDetail_,
		Asn1UTF8String u8sErrorString_
	) {
		errorDetail = errorDetail_;
		u8sErrorString = u8sErrorString_;
		SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);

	}

  	/// <summary>
  	/// The int goes to the errorDetail constructor; a value other than 0, 1 or 2 prints as
  	/// UNDEFINED through its ToString.
  	/// </summary>
  	public AsnGetSettingsDynamicRightsError (
		int errorDetail_,
		string u8sErrorString_,
		AsnOptionalParameters optionalParams_
	) {
		errorDetail = new AsnGetSettingsDynamicRightsError_errorDetail (errorDetail_);
		u8sErrorString = new Asn1UTF8String (u8sErrorString_);
		optionalParams = optionalParams_;
		SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);

	}

  	public AsnGetSettingsDynamicRightsError (
		int errorDetail_,
		string u8sErrorString_
	) {
		errorDetail = new AsnGetSettingsDynamicRightsError_errorDetail (errorDetail_);
		u8sErrorString = new Asn1UTF8String (u8sErrorString_);
		SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);

	}

	public void Init () {
		errorDetail = null;
		u8sErrorString = null;
		optionalParams = null;
	}

	public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging,
		int implicitLength) {
		int len = (explicitTagging) ?
		  MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
		Init();
		Asn1BerDecodeContext xd = new Asn1BerDecodeContext(buffer, len);
		IntHolder totalLength = new IntHolder();

		/* decode 'errorDetail' */
		if (xd.MatchElemTag(Asn1Tag.UNIV,
				(short)0, 10, totalLength, false)) {
			// Universal tag 10 is ENUMERATED; the value is decoded into the errorDetail subclass
			// so ToString and Print can show its name.
			errorDetail = new AsnGetSettingsDynamicRightsError_errorDetail();
			errorDetail.Decode(buffer, true, totalLength.mValue);
		} else throw new Asn1MissingRequiredException(buffer);

		/* decode 'u8sErrorString' */
		if (xd.MatchElemTag(Asn1Tag.UNIV,
				(short)0, 12, totalLength, false)) {
			u8sErrorString = new Asn1UTF8String();
			u8sErrorString.Decode(buffer, true, totalLength.mValue);
		} else throw new Asn1MissingRequiredException(buffer);

		/* decode 'optionalParams' */
		if (xd.MatchElemTag(Asn1Tag.UNIV, Asn1Tag.CONS,
				16, totalLength, false)) {
			optionalParams = new AsnOptionalParameters();
			optionalParams.Decode(buffer, true, totalLength.mValue);
		}

		if (explicitTagging && (len == -9999))
			MatchTag(buffer, Asn1Tag.EOC);
	}

	/// <summary>
	/// For errorDetail 2 and text "ab", the string takes 4 bytes and the detail 3 (0A 01 02). The
	/// 30 07 header makes 9 bytes in all.
	/// </summary>
	public override int Encode
	(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
		int totalBytes = 0, elemBytes;
		if (optionalParams != null) {
			elemBytes = optionalParams.Encode(buffer, true);

			totalBytes += elemBytes;
		}

		/* encode u8sErrorString */
		elemBytes = u8sErrorString.Encode(buffer, true);
		totalBytes += elemBytes;

		/* encode errorDetail */
		elemBytes = errorDetail.Encode(buffer, true);
		// errorDetail must be non-null here; its own Encode adds the ENUMERATED tag because
		// explicit tagging is passed as true.
		totalBytes += elemBytes;

		if (explicitTagging) {
			totalBytes += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalBytes);
		}
		return totalBytes;
	}

	/// <summary>
	/// Prints the detail as its name, not its number, through the errorDetail Print override.
	/// </summary>
	public override void Print(TextWriter _out, string _varName, int _level) {
		Indent(_out, _level);
		_out.WriteLine (_varName + " {");
		if (errorDetail != null) errorDetail.Print (_out, "errorDetail", _level + 1);
		if (u8sErrorString != null) u8sErrorString.Print (_out, "u8sErrorString", _level + 1);
		if (optionalParams != null) optionalParams.Print (_out, "optionalParams", _level + 1);

		Indent(_out, _level);
		_out.WriteLine("}");
	}
}
/// <summary>
/// Adds no fields or overrides, so it decodes, encodes and prints exactly like the base error; only
/// the runtime type differs.
/// </summary>
public class AsnGetSettingsDynamicGroupRightsError : AsnGetSettingsDynamicRightsError {
  	public AsnGetSettingsDynamicGroupRightsError () {
		SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
	}

  	/// <summary>
  	/// The base default constructor runs first and already calls SetKey; this form then assigns the
  	/// three inherited fields directly and calls SetKey again with the same value.
  	/// </summary>
  	public AsnGetSettingsDynamicGroupRightsError (
		AsnGetSettingsDynamicRightsError_errorDetail errorDetail_,
		Asn1UTF8String u8sErrorString_,
		AsnOptionalParameters optionalParams_
	) {
		base.errorDetail = errorDetail_;
		base.u8sErrorString = u8sErrorString_;
		base.optionalParams = optionalParams_;
		SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);

	}

  	/// <summary>
  	/// This and the two forms below delegate to the matching base constructor and repeat its SetKey
  	/// call.
  	/// </summary>
  	public AsnGetSettingsDynamicGroupRightsError (
		AsnGetSettingsDynamicRightsError_errorDetail errorDetail_,
		Asn1UTF8String u8sErrorString_
	) : base(errorDetail_, u8sErrorString_) {
		SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);

	}

  	public AsnGetSettingsDynamicGroupRightsError (
		int errorDetail_,
		string u8sErrorString_,
		AsnOptionalParameters optionalParams_
	) : base(errorDetail_, u8sErrorString_, optionalParams_){
		SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);

	}

  	public AsnGetSettingsDynamicGroupRightsError (
		int errorDetail_,
		string u8sErrorString_
	) : base(errorDetail_, u8sErrorString_){
		SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);

	}
}
/// <summary>
/// Error detail enumeration with three named values. Decode defers to the base, Encode adds the
/// ENUMERATED tag itself, and ToString maps values to the names Print shows.
/// </summary>
public class AsnGetSettingsDynamicRightsError_errorDetail : Asn1Enumerated {
	/// <summary>
	/// These constants are the only values ToString can name; they also serve as case labels in its
	/// switch.
	/// </summary>
	public const int general = 0;
	public const int permissiondenied = 1;
	public const int readprofiledenied = 2;

  	public AsnGetSettingsDynamicRightsError_errorDetail() {
		SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
  	}

  	public AsnGetSettingsDynamicRightsError_errorDetail (int value_) : base(value_) {
		SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
  	}

	/// <summary>
	/// Delegates unchanged to Asn1Enumerated, passing the tagging flag and implicit length straight
	/// through.
	/// </summary>
	public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging,
		int implicitLength) {
			base.Decode(buffer, explicitTagging, implicitLength);
	}

	public override int Encode
	(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
		// The base value is encoded without a tag, and the ENUMERATED tag is added below only when
		// asked; for value 1 the full encoding is 0A 01 01, three bytes.
		int totalBytes = base.Encode(buffer, false);
		if (explicitTagging) {
			totalBytes += buffer.EncodeTagAndLength(Asn1Enumerated._TAG, totalBytes);
		}
		return totalBytes;
	}
	/// <summary>
	/// Maps mValue through the constants above; any other value, such as 3 or -1, yields UNDEFINED
	/// rather than throwing.
	/// </summary>
	public override string ToString() {
		switch (mValue) {
			case general: 		return "general";
			case permissiondenied: 		return "permissiondenied";
			case readprofiledenied: 		return "readprofiledenied";
			default: 		return "UNDEFINED";
		}
	}

	/// <summary>
	/// Prints a single line of name = value-name at the given level, for example errorDetail =
	/// permissiondenied for value 1, with no braces.
	/// </summary>
	public override void Print(TextWriter _out, string _varName, int _level) {
		Indent(_out, _level);
		_out.WriteLine (_varName + " = " + ToString());
	}
}
}
