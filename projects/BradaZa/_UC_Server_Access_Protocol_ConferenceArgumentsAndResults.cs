/*
 * Maps request and result messages for authentication tokens, meeting scheduling and SDP answers
 * to ASN.1 SEQUENCE values, and converts them to and from BER. Each class holds its components as
 * public fields. Decode clears them with Init, then reads the components in declared order through
 * an Asn1BerDecodeContext, throwing when a mandatory one is absent. Encode writes the components
 * in reverse order and then adds the enclosing SEQUENCE tag and length, because the content's size
 * has to be known first. Print writes a nested, indented dump that skips null fields.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
/// <summary>
/// A SEQUENCE of two mandatory UTF8String components followed by an optional nested parameters
/// SEQUENCE; all three carry their universal tags, so the two strings are told apart only by
/// position.
/// </summary>
public class AsnRequestAuthTokenArgument : Asn1Type {
	public Asn1UTF8String u8sUsername;
	public Asn1UTF8String u8sPassword;

	/// <summary>
	/// Left null when absent; Encode then omits it entirely and Decode leaves it null.
	/// </summary>
	public AsnOptionalParameters optionalParams;



	/// <summary>
	/// Every constructor registers the same shared key through SetKey; the field-less form is the
	/// one Decode fills in.
	/// </summary>
	public AsnRequestAuthTokenArgument() {			
		SetKey(_UC_Server_Access_Protocol_ConferenceValues._rtkey);
	}

	public AsnRequestAuthTokenArgument(Asn1UTF8String u8sUsername_, Asn1UTF8String u8sPassword_, AsnOptionalParameters optionalParams_) {
		u8sUsername = u8sUsername_;
		u8sPassword = u8sPassword_;
		optionalParams = optionalParams_;			
		SetKey(_UC_Server_Access_Protocol_ConferenceValues._rtkey);
	}

	/// <summary>
	/// Leaves optionalParams null, so an encoding built from this constructor has no parameters
	/// element.
	/// </summary>
	public AsnRequestAuthTokenArgument(Asn1UTF8String u8sUsername_, Asn1UTF8String u8sPassword_) {
		u8sUsername = u8sUsername_;
		u8sPassword = u8sPassword_;
		SetKey(_UC_Server_Access_Protocol_ConferenceValues._rtkey);
	}

	public AsnRequestAuthTokenArgument(string u8sUsername_, string u8sPassword_, AsnOptionalParameters optionalParams_) {
		u8sUsername = new Asn1UTF8String(u8sUsername_);
		u8sPassword = new Asn1UTF8String(u8sPassword_);
		optionalParams = optionalParams_;			
		SetKey(_UC_Server_Access_Protocol_ConferenceValues._rtkey);
	}

	public AsnRequestAuthTokenArgument(string u8sUsername_, string u8sPassword_) {
		u8sUsername = new Asn1UTF8String(u8sUsername_);
		u8sPassword = new Asn1UTF8String(u8sPassword_);
		SetKey(_UC_Server_Access_Protocol_ConferenceValues._rtkey);
	}

	/// <summary>
	/// Resets every component to null so that a reused instance cannot keep an optional value from
	/// an earlier decode.
	/// </summary>
	public void Init()	{
		u8sUsername = null;
		u8sPassword = null;
		optionalParams = null;
	}

	/// <summary>
	/// Reads the SEQUENCE header when explicitTagging is set; otherwise it trusts implicitLength
	/// from an enclosing decoder that has already consumed the tag.
	/// </summary>
	public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
		int totalLength = (explicitTagging
			? this.MatchTag(buffer, Asn1Tag.SEQUENCE)
			: implicitLength);

		// Must run before matching, because optional components that turn out to be absent are
		// never assigned and rely on being null here.
		Init();

		// The context bounds matching to totalLength, so MatchElemTag reports an element as absent
		// once the SEQUENCE content is used up.
		Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, totalLength);
		IntHolder lenHolder = new IntHolder();

		// Decode elems of mandatory component u8sUsername

		if (context.MatchElemTag(0, 0, 12, lenHolder, false))
		{
// nested component decode

		     u8sUsername = new Asn1UTF8String();
		     // Universal class, primitive form, tag 12 is UTF8String; true makes the component
		     // read its own tag again, since MatchElemTag only peeks at it.
		     u8sUsername.Decode(buffer, true, lenHolder.mValue);
		   }
		   else throw new Asn1MissingRequiredException (buffer);


		// Decode elems of mandatory component u8sPassword

		if (context.MatchElemTag(0, 0, 12, lenHolder, false))
		{
// nested component decode

		     u8sPassword = new Asn1UTF8String();
		     // Carries the same tag as the username, so swapping the order of these two blocks, or
		     // of the matching Encode calls, would silently exchange the values.
		     u8sPassword.Decode(buffer, true, lenHolder.mValue);
		   }
		   else throw new Asn1MissingRequiredException (buffer);


		// Decode elems of optional component optionalParams

		if (context.MatchElemTag(0, 32, 16, lenHolder, false))
		{
// nested component decode

		     optionalParams = new AsnOptionalParameters();
		     // Universal constructed tag 16 is SEQUENCE; if the next element has another tag, or
		     // none remains, this component stays null and no error is raised.
		     optionalParams.Decode(buffer, true, lenHolder.mValue);
		   }

			// When the length came back as -9999, the content is closed by an end-of-contents
			// marker, which is matched here so that the buffer is left past the whole SEQUENCE.
			if (explicitTagging && totalLength == -9999) {
				MatchTag(buffer, Asn1Tag.EOC);
		}


	}


	/// <summary>
	/// Returns the number of bytes written. username and password must be non-null before this is
	/// called, because they are dereferenced without a check.
	/// </summary>
	public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
		int totalLength = 0;
		int len;


		// Written first because the buffer is filled from its end, so the last component in
		// declared order has to go in before the earlier ones.
		if (optionalParams != null) {
			len = optionalParams.Encode(buffer, true);
			totalLength += len;
		}

			
		len = u8sPassword.Encode(buffer,
			true);
		totalLength += len;


		len = u8sUsername.Encode(buffer,
			true);
		totalLength += len;


		if (explicitTagging) {
			// Added after the content so that its length is known; for example, 20 bytes of
			// components get a 2-byte header of SEQUENCE tag and length 20, and 22 is returned.
			totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
		}

		return totalLength;
	}		


	/// <summary>
	/// Writes name and opening brace at _level, each non-null component one level deeper, then the
	/// closing brace back at _level.
	/// </summary>
	public override void Print(System.IO.TextWriter _out, String _varName, int _level)
	{
		Indent(_out, _level);
		_out.WriteLine(_varName + " {");
			
		if (u8sUsername != null) u8sUsername.Print(_out, "u8sUsername", _level + 1);

		if (u8sPassword != null) u8sPassword.Print(_out, "u8sPassword", _level + 1);

		if (optionalParams != null) optionalParams.Print(_out, "optionalParams", _level + 1);

		Indent(_out, _level);
		_out.WriteLine("}");
	}

} // end of AsnRequestAuthTokenArgument

/// <summary>
/// A SEQUENCE of one mandatory UTF8String followed by an optional parameters SEQUENCE, both with
/// universal tags; its layout mirrors the argument class above.
/// </summary>
public class AsnRequestAuthTokenResult : Asn1Type {
	public Asn1UTF8String u8sToken;

	public AsnOptionalParameters optionalParams;



	public AsnRequestAuthTokenResult() {			
		SetKey(_UC_Server_Access_Protocol_ConferenceValues._rtkey);
	}

	public AsnRequestAuthTokenResult(Asn1UTF8String u8sToken_, AsnOptionalParameters optionalParams_) {
		u8sToken = u8sToken_;
		optionalParams = optionalParams_;			
		SetKey(_UC_Server_Access_Protocol_ConferenceValues._rtkey);
	}

	public AsnRequestAuthTokenResult(Asn1UTF8String u8sToken_) {
		u8sToken = u8sToken_;
		SetKey(_UC_Server_Access_Protocol_ConferenceValues._rtkey);
	}

	public AsnRequestAuthTokenResult(string u8sToken_, AsnOptionalParameters optionalParams_) {
		u8sToken = new Asn1UTF8String(u8sToken_);
		optionalParams = optionalParams_;			
		SetKey(_UC_Server_Access_Protocol_ConferenceValues._rtkey);
	}

	public AsnRequestAuthTokenResult(string u8sToken_) {
		u8sToken = new Asn1UTF8String(u8sToken_);
		SetKey(_UC_Server_Access_Protocol_ConferenceValues._rtkey);
	}

	public void Init()	{
		u8sToken = null;
		optionalParams = null;
	}

	/// <summary>
	/// The same decode pattern as the argument class: the single string must come first, or
	/// Asn1MissingRequiredException is thrown.
	/// </summary>
	public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
		int totalLength = (explicitTagging
			? this.MatchTag(buffer, Asn1Tag.SEQUENCE)
			: implicitLength);

		Init();

		Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, totalLength);
		IntHolder lenHolder = new IntHolder();

		// Decode elems of mandatory component u8sToken

		if (context.MatchElemTag(0, 0, 12, lenHolder, false))
		{
// nested component decode

		     u8sToken = new Asn1UTF8String();
		     u8sToken.Decode(buffer, true, lenHolder.mValue);
		   }
		   else throw new Asn1MissingRequiredException (buffer);


		// Decode elems of optional component optionalParams

		if (context.MatchElemTag(0, 32, 16, lenHolder, false))
		{
// nested component decode

		     optionalParams = new AsnOptionalParameters();
		     optionalParams.Decode(buffer, true, lenHolder.mValue);
		   }

			if (explicitTagging && totalLength == -9999) {
				MatchTag(buffer, Asn1Tag.EOC);
		}


	}


	/// <summary>
	/// u8sToken must be set before encoding; optionalParams is written only when non-null.
	/// </summary>
	public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
		int totalLength = 0;
		int len;


		if (optionalParams != null) {
			len = optionalParams.Encode(buffer, true);
			totalLength += len;
		}

			
		len = u8sToken.Encode(buffer,
			true);
		totalLength += len;


		if (explicitTagging) {
			totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
		}

		return totalLength;
	}		


	public override void Print(System.IO.TextWriter _out, String _varName, int _level)
	{
		Indent(_out, _level);
		_out.WriteLine(_varName + " {");
			
		if (u8sToken != null) u8sToken.Print(_out, "u8sToken", _level + 1);

		if (optionalParams != null) optionalParams.Print(_out, "optionalParams", _level + 1);

		Indent(_out, _level);
		_out.WriteLine("}");
	}

} // end of AsnRequestAuthTokenResult

/// <summary>
/// The only class here that uses context-specific tags: the template is implicitly tagged [0]
/// primitive and the parameters [1] constructed, while the token, boolean and meeting entry keep
/// their universal tags.
/// </summary>
public class AsnScheduleMeetingArgument : Asn1Type {
	public Asn1UTF8String u8sToken;

	public Asn1Boolean bNotifyAttendeeds;

	public AsnMeetingEntry details;

	public Asn1UTF8String u8sNotifyTemplate;

	public AsnOptionalParameters optionalParams;



	public AsnScheduleMeetingArgument() {			
		SetKey(_UC_Server_Access_Protocol_ConferenceValues._rtkey);
	}

	public AsnScheduleMeetingArgument(Asn1UTF8String u8sToken_, Asn1Boolean bNotifyAttendeeds_, AsnMeetingEntry details_, Asn1UTF8String u8sNotifyTemplate_, AsnOptionalParameters optionalParams_) {
		u8sToken = u8sToken_;
		bNotifyAttendeeds = bNotifyAttendeeds_;
		details = details_;
		u8sNotifyTemplate = u8sNotifyTemplate_;
		optionalParams = optionalParams_;			
		SetKey(_UC_Server_Access_Protocol_ConferenceValues._rtkey);
	}

	public AsnScheduleMeetingArgument(Asn1UTF8String u8sToken_, Asn1Boolean bNotifyAttendeeds_, AsnMeetingEntry details_) {
		u8sToken = u8sToken_;
		bNotifyAttendeeds = bNotifyAttendeeds_;
		details = details_;
		SetKey(_UC_Server_Access_Protocol_ConferenceValues._rtkey);
	}

	/// <summary>
	/// Unlike the Asn1 overloads, this one always wraps the template string in a new object, so
	/// u8sNotifyTemplate is never null and the [0] element is always encoded.
	/// </summary>
	public AsnScheduleMeetingArgument(string u8sToken_, bool bNotifyAttendeeds_, AsnMeetingEntry details_, string u8sNotifyTemplate_, AsnOptionalParameters optionalParams_) {
		u8sToken = new Asn1UTF8String(u8sToken_);
		bNotifyAttendeeds = new Asn1Boolean(bNotifyAttendeeds_);
		details = details_;
		u8sNotifyTemplate = new Asn1UTF8String(u8sNotifyTemplate_);
		optionalParams = optionalParams_;			
		SetKey(_UC_Server_Access_Protocol_ConferenceValues._rtkey);
	}

	/// <summary>
	/// Leaves both the template and the parameters null, so neither context-tagged element is
	/// written.
	/// </summary>
	public AsnScheduleMeetingArgument(string u8sToken_, bool bNotifyAttendeeds_, AsnMeetingEntry details_) {
		u8sToken = new Asn1UTF8String(u8sToken_);
		bNotifyAttendeeds = new Asn1Boolean(bNotifyAttendeeds_);
		details = details_;
		SetKey(_UC_Server_Access_Protocol_ConferenceValues._rtkey);
	}

	public void Init()	{
		u8sToken = null;
		bNotifyAttendeeds = null;
		details = null;
		u8sNotifyTemplate = null;
		optionalParams = null;
	}

	/// <summary>
	/// Components are matched strictly in declared order; the three mandatory ones throw if
	/// missing, and the two tagged optional ones are skipped when their tag does not match.
	/// </summary>
	public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
		int totalLength = (explicitTagging
			? this.MatchTag(buffer, Asn1Tag.SEQUENCE)
			: implicitLength);

		Init();

		Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, totalLength);
		IntHolder lenHolder = new IntHolder();

		// Decode elems of mandatory component u8sToken

		if (context.MatchElemTag(0, 0, 12, lenHolder, false))
		{
// nested component decode

		     u8sToken = new Asn1UTF8String();
		     u8sToken.Decode(buffer, true, lenHolder.mValue);
		   }
		   else throw new Asn1MissingRequiredException (buffer);


		// Decode elems of mandatory component bNotifyAttendeeds

		if (context.MatchElemTag(0, 0, 1, lenHolder, false))
		{
// nested component decode

		     bNotifyAttendeeds = new Asn1Boolean();
		     // Universal primitive tag 1 is BOOLEAN.
		     bNotifyAttendeeds.Decode(buffer, true, lenHolder.mValue);
		   }
		   else throw new Asn1MissingRequiredException (buffer);


		// Decode elems of mandatory component details

		if (context.MatchElemTag(0, 32, 16, lenHolder, false))
		{
// nested component decode

		     details = new AsnMeetingEntry();
		     // Matches the universal SEQUENCE tag; the nested entry reads its own header because
		     // true is passed.
		     details.Decode(buffer, true, lenHolder.mValue);
		   }
		   else throw new Asn1MissingRequiredException (buffer);


		// Decode elems of optional component u8sNotifyTemplate

		if (context.MatchElemTag(128, 0, 0, lenHolder, true))
		{
// nested component decode

		     u8sNotifyTemplate = new Asn1UTF8String();
		     // false tells the string not to look for its universal tag, because the implicit [0]
		     // tag, class 128, replaced it and has already been consumed by the match.
		     u8sNotifyTemplate.Decode(buffer, false, lenHolder.mValue);
		   }


		// Decode elems of optional component optionalParams

		if (context.MatchElemTag(128, 32, 1, lenHolder, true))
		{
// nested component decode

		     optionalParams = new AsnOptionalParameters();
		     // Implicit [1] tag with the constructed bit, 128 plus 32, so the parameters decode
		     // their content directly without a SEQUENCE header of their own.
		     optionalParams.Decode(buffer, false, lenHolder.mValue);

		
			// The nested content had an open-ended length, so its end-of-contents marker belongs
			// to this level and has to be consumed here before the outer check.
			if (lenHolder.mValue == -9999) {
				MatchTag(buffer, Asn1Tag.EOC);
			}
		   }

			if (explicitTagging && totalLength == -9999) {
				MatchTag(buffer, Asn1Tag.EOC);
		}


	}


	/// <summary>
	/// token, bNotifyAttendeeds and details must be non-null; the two optional elements are written
	/// only when set, each wrapped in its context tag.
	/// </summary>
	public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
		int totalLength = 0;
		int len;


		if (optionalParams != null) {
			len = optionalParams.Encode(buffer, false);
			totalLength += len;

			// The content goes in untagged and the [1] header is then placed before it; for
			// instance 10 content bytes plus a 2-byte header of 0xA1 and length 10 add 12 to the
			// total.
			totalLength += buffer.EncodeTagAndLength(128, 32, 1, len);
		}


		if (u8sNotifyTemplate != null) {
			len = u8sNotifyTemplate.Encode(buffer, false);
			totalLength += len;

			// Tag byte 128 plus 0 plus 0 gives 0x80, so a 3-byte template becomes 0x80 0x03
			// followed by the three bytes, adding 5 in all.
			totalLength += buffer.EncodeTagAndLength(128, 0, 0, len);
		}
			
		len = details.Encode(buffer,
			true);
		totalLength += len;


		len = bNotifyAttendeeds.Encode(buffer,
			true);
		totalLength += len;


		len = u8sToken.Encode(buffer,
			true);
		totalLength += len;


		if (explicitTagging) {
			totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
		}

		return totalLength;
	}		


	/// <summary>
	/// Prints only the components that are set, so an absent template or parameters element leaves
	/// no line at all.
	/// </summary>
	public override void Print(System.IO.TextWriter _out, String _varName, int _level)
	{
		Indent(_out, _level);
		_out.WriteLine(_varName + " {");
			
		if (u8sToken != null) u8sToken.Print(_out, "u8sToken", _level + 1);

		if (bNotifyAttendeeds != null) bNotifyAttendeeds.Print(_out, "bNotifyAttendeeds", _level + 1);

		if (details != null) details.Print(_out, "details", _level + 1);

		if (u8sNotifyTemplate != null) u8sNotifyTemplate.Print(_out, "u8sNotifyTemplate", _level + 1);

		if (optionalParams != null) optionalParams.Print(_out, "optionalParams", _level + 1);

		Indent(_out, _level);
		_out.WriteLine("}");
	}

} // end of AsnScheduleMeetingArgument

/// <summary>
/// A SEQUENCE of one mandatory UTF8String and optional parameters, both universally tagged, decoded
/// and encoded in the same way as the token result.
/// </summary>
public class AsnScheduleMeetingResult : Asn1Type {
	public Asn1UTF8String u8sAppointmentID;

	public AsnOptionalParameters optionalParams;



	public AsnScheduleMeetingResult() {			
		SetKey(_UC_Server_Access_Protocol_ConferenceValues._rtkey);
	}

	public AsnScheduleMeetingResult(Asn1UTF8String u8sAppointmentID_, AsnOptionalParameters optionalParams_) {
		u8sAppointmentID = u8sAppointmentID_;
		optionalParams = optionalParams_;			
		SetKey(_UC_Server_Access_Protocol_ConferenceValues._rtkey);
	}

	public AsnScheduleMeetingResult(Asn1UTF8String u8sAppointmentID_) {
		u8sAppointmentID = u8sAppointmentID_;
		SetKey(_UC_Server_Access_Protocol_ConferenceValues._rtkey);
	}

	public AsnScheduleMeetingResult(string u8sAppointmentID_, AsnOptionalParameters optionalParams_) {
		u8sAppointmentID = new Asn1UTF8String(u8sAppointmentID_);
		optionalParams = optionalParams_;			
		SetKey(_UC_Server_Access_Protocol_ConferenceValues._rtkey);
	}

	public AsnScheduleMeetingResult(string u8sAppointmentID_) {
		u8sAppointmentID = new Asn1UTF8String(u8sAppointmentID_);
		SetKey(_UC_Server_Access_Protocol_ConferenceValues._rtkey);
	}

	public void Init()	{
		u8sAppointmentID = null;
		optionalParams = null;
	}

	/// <summary>
	/// Throws Asn1MissingRequiredException unless a UTF8String comes first; the parameters are read
	/// only if a SEQUENCE follows.
	/// </summary>
	public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
		int totalLength = (explicitTagging
			? this.MatchTag(buffer, Asn1Tag.SEQUENCE)
			: implicitLength);

		Init();

		Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, totalLength);
		IntHolder lenHolder = new IntHolder();

		// Decode elems of mandatory component u8sAppointmentID

		if (context.MatchElemTag(0, 0, 12, lenHolder, false))
		{
// nested component decode

		     u8sAppointmentID = new Asn1UTF8String();
		     u8sAppointmentID.Decode(buffer, true, lenHolder.mValue);
		   }
		   else throw new Asn1MissingRequiredException (buffer);


		// Decode elems of optional component optionalParams

		if (context.MatchElemTag(0, 32, 16, lenHolder, false))
		{
// nested component decode

		     optionalParams = new AsnOptionalParameters();
		     optionalParams.Decode(buffer, true, lenHolder.mValue);
		   }

			if (explicitTagging && totalLength == -9999) {
				MatchTag(buffer, Asn1Tag.EOC);
		}


	}


	/// <summary>
	/// u8sAppointmentID must be non-null; the optional parameters, if present, are written before
	/// it because of the backward fill.
	/// </summary>
	public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
		int totalLength = 0;
		int len;


		if (optionalParams != null) {
			len = optionalParams.Encode(buffer, true);
			totalLength += len;
		}

			
		len = u8sAppointmentID.Encode(buffer,
			true);
		totalLength += len;


		if (explicitTagging) {
			totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
		}

		return totalLength;
	}		


	public override void Print(System.IO.TextWriter _out, String _varName, int _level)
	{
		Indent(_out, _level);
		_out.WriteLine(_varName + " {");
			
		if (u8sAppointmentID != null) u8sAppointmentID.Print(_out, "u8sAppointmentID", _level + 1);

		if (optionalParams != null) optionalParams.Print(_out, "optionalParams", _level + 1);

		Indent(_out, _level);
		_out.WriteLine("}");
	}

} // end of AsnScheduleMeetingResult

/// <summary>
/// A SEQUENCE of three mandatory UTF8Strings and optional parameters; since all three strings share
/// tag 12, their meaning comes entirely from their order.
/// </summary>
public class AsnSDPAnswerArgument : Asn1Type {
	public Asn1UTF8String u8sSecurityToken;

	public Asn1UTF8String u8sSubscriptionID;

	public Asn1UTF8String u8sSDPAnswer;

	public AsnOptionalParameters optionalParams;



	public AsnSDPAnswerArgument() {			
		SetKey(_UC_Server_Access_Protocol_ConferenceValues._rtkey);
	}

	public AsnSDPAnswerArgument(Asn1UTF8String u8sSecurityToken_, Asn1UTF8String u8sSubscriptionID_, Asn1UTF8String u8sSDPAnswer_, AsnOptionalParameters optionalParams_) {
		u8sSecurityToken = u8sSecurityToken_;
		u8sSubscriptionID = u8sSubscriptionID_;
		u8sSDPAnswer = u8sSDPAnswer_;
		optionalParams = optionalParams_;			
		SetKey(_UC_Server_Access_Protocol_ConferenceValues._rtkey);
	}

	public AsnSDPAnswerArgument(Asn1UTF8String u8sSecurityToken_, Asn1UTF8String u8sSubscriptionID_, Asn1UTF8String u8sSDPAnswer_) {
		u8sSecurityToken = u8sSecurityToken_;
		u8sSubscriptionID = u8sSubscriptionID_;
		u8sSDPAnswer = u8sSDPAnswer_;
		SetKey(_UC_Server_Access_Protocol_ConferenceValues._rtkey);
	}

	public AsnSDPAnswerArgument(string u8sSecurityToken_, string u8sSubscriptionID_, string u8sSDPAnswer_, AsnOptionalParameters optionalParams_) {
		u8sSecurityToken = new Asn1UTF8String(u8sSecurityToken_);
		u8sSubscriptionID = new Asn1UTF8String(u8sSubscriptionID_);
		u8sSDPAnswer = new Asn1UTF8String(u8sSDPAnswer_);
		optionalParams = optionalParams_;			
		SetKey(_UC_Server_Access_Protocol_ConferenceValues._rtkey);
	}

	public AsnSDPAnswerArgument(string u8sSecurityToken_, string u8sSubscriptionID_, string u8sSDPAnswer_) {
		u8sSecurityToken = new Asn1UTF8String(u8sSecurityToken_);
		u8sSubscriptionID = new Asn1UTF8String(u8sSubscriptionID_);
		u8sSDPAnswer = new Asn1UTF8String(u8sSDPAnswer_);
		SetKey(_UC_Server_Access_Protocol_ConferenceValues._rtkey);
	}

	public void Init()	{
		u8sSecurityToken = null;
		u8sSubscriptionID = null;
		u8sSDPAnswer = null;
		optionalParams = null;
	}

	/// <summary>
	/// Each of the three string matches takes the next element, so a message that carries only two
	/// strings fails on the third with Asn1MissingRequiredException.
	/// </summary>
	public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
		int totalLength = (explicitTagging
			? this.MatchTag(buffer, Asn1Tag.SEQUENCE)
			: implicitLength);

		Init();

		Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, totalLength);
		IntHolder lenHolder = new IntHolder();

		// Decode elems of mandatory component u8sSecurityToken

		if (context.MatchElemTag(0, 0, 12, lenHolder, false))
		{
// nested component decode

		     u8sSecurityToken = new Asn1UTF8String();
		     // First of three identically tagged strings; position alone decides which field it
		     // fills.
		     u8sSecurityToken.Decode(buffer, true, lenHolder.mValue);
		   }
		   else throw new Asn1MissingRequiredException (buffer);


		// Decode elems of mandatory component u8sSubscriptionID

		if (context.MatchElemTag(0, 0, 12, lenHolder, false))
		{
// nested component decode

		     u8sSubscriptionID = new Asn1UTF8String();
		     u8sSubscriptionID.Decode(buffer, true, lenHolder.mValue);
		   }
		   else throw new Asn1MissingRequiredException (buffer);


		// Decode elems of mandatory component u8sSDPAnswer

		if (context.MatchElemTag(0, 0, 12, lenHolder, false))
		{
// nested component decode

		     u8sSDPAnswer = new Asn1UTF8String();
		     u8sSDPAnswer.Decode(buffer, true, lenHolder.mValue);
		   }
		   else throw new Asn1MissingRequiredException (buffer);


		// Decode elems of optional component optionalParams

		if (context.MatchElemTag(0, 32, 16, lenHolder, false))
		{
// nested component decode

		     optionalParams = new AsnOptionalParameters();
		     optionalParams.Decode(buffer, true, lenHolder.mValue);
		   }

			if (explicitTagging && totalLength == -9999) {
				MatchTag(buffer, Asn1Tag.EOC);
		}


	}


	/// <summary>
	/// All three strings must be non-null; the return value counts the optional parameters, the
	/// strings and the SEQUENCE header when explicitTagging is set.
	/// </summary>
	public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
		int totalLength = 0;
		int len;


		if (optionalParams != null) {
			len = optionalParams.Encode(buffer, true);
			totalLength += len;
		}

			
		// Written in reverse, answer then subscription ID then security token, so that the buffer
		// reads forward in the same order in which Decode expects them.
		len = u8sSDPAnswer.Encode(buffer,
			true);
		totalLength += len;


		len = u8sSubscriptionID.Encode(buffer,
			true);
		totalLength += len;


		len = u8sSecurityToken.Encode(buffer,
			true);
		totalLength += len;


		if (explicitTagging) {
			totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
		}

		return totalLength;
	}		


	/// <summary>
	/// Nested dump in declared order, with each component one level deeper and null components
	/// skipped.
	/// </summary>
	public override void Print(System.IO.TextWriter _out, String _varName, int _level)
	{
		Indent(_out, _level);
		_out.WriteLine(_varName + " {");
			
		if (u8sSecurityToken != null) u8sSecurityToken.Print(_out, "u8sSecurityToken", _level + 1);

		if (u8sSubscriptionID != null) u8sSubscriptionID.Print(_out, "u8sSubscriptionID", _level + 1);

		if (u8sSDPAnswer != null) u8sSDPAnswer.Print(_out, "u8sSDPAnswer", _level + 1);

		if (optionalParams != null) optionalParams.Print(_out, "optionalParams", _level + 1);

		Indent(_out, _level);
		_out.WriteLine("}");
	}

} // end of AsnSDPAnswerArgument
} // namespace BradaZa
