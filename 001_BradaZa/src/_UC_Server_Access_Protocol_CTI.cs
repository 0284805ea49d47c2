/*
 * Provides BER encoding, BER decoding and indented printing for the ASN.1 messages that start and
 * stop monitoring of a line and set its do-not-disturb flag, along with enumerated error and
 * line-status codes. Each SEQUENCE class first clears its fields with Init. Decode then reads the
 * root components in declaration order through an Asn1BerDecodeContext bounded by the sequence
 * length, throws when a required one is missing, and gathers any remaining elements into an
 * Asn1OpenExt. Encode writes the same components last to first and sums their lengths, so the
 * optional SEQUENCE header can wrap the total; every constructor calls SetKey with the shared
 * _rtkey.
 */
namespace BradaZa
{


using Com.Garlabex.Asn1.Runtime;
using System;
using System.IO;


/// <summary>
/// Request argument naming one line by its phone number; the only root component is a UTF8String,
/// followed by an optional extension tail.
/// </summary>
public class AsnCtiLineMonitorStartArgument : Asn1Type {

	public Asn1UTF8String u8sLinePhoneNumber;
	/// <summary>
	/// Collects whatever elements follow the root components during Decode; Encode writes it first,
	/// before the root fields, when it is non-null.
	/// </summary>
	public Asn1OpenExt extElem1;

	public AsnCtiLineMonitorStartArgument() {
		SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
	}

	public AsnCtiLineMonitorStartArgument(Asn1UTF8String u8sLinePhoneNumber_) {
		u8sLinePhoneNumber = u8sLinePhoneNumber_;
		SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
	}

	public AsnCtiLineMonitorStartArgument(String u8sLinePhoneNumber_) {
		u8sLinePhoneNumber = new Asn1UTF8String(u8sLinePhoneNumber_);
		SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
	}

	/// <summary>
	/// Clears every field, and Decode calls it first, so values from an earlier decode of the same
	/// instance never remain in the new result.
	/// </summary>
	public void Init()
	{
		u8sLinePhoneNumber = null;
		extElem1 = null;
	}

	public override void Decode(Asn1BerDecodeBuffer buffer,
				    Boolean explicitTagging,
				    int implicitLength)
	{
		// With explicit tagging the SEQUENCE tag is matched here and its length read; otherwise
		// the caller has already consumed the tag and passes the length in.
		int seqTypelen = (explicitTagging) ?
			MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

		Init();
		Asn1BerDecodeContext context = 
			new Asn1BerDecodeContext(buffer, seqTypelen);
		IntHolder lenHolder = new IntHolder();

		// Tag class 0, form 0, number 12 is the universal primitive UTF8String tag; the element is
		// decoded with the length that MatchElemTag stored in lenHolder.
		if (context.MatchElemTag((short) 0, (short) 0, 12, lenHolder, false))
		{
			u8sLinePhoneNumber = new Asn1UTF8String();
			u8sLinePhoneNumber.Decode(buffer, true, lenHolder.mValue);
		}
		else
			throw new Asn1MissingRequiredException(buffer);

		// Anything left inside the sequence is treated as extension data, but a second UTF8String
		// here is a root element out of place, so it is rejected rather than absorbed.
		if (!context.Expired())
		{
			Asn1Tag tag = buffer.PeekTag();
			if (tag.Equals((short) 0, (short) 0,
				       12))
			{
				throw new Asn1SeqOrderException();
			}
			extElem1 = new Asn1OpenExt();
			while (!context.Expired())
				extElem1.DecodeComponent(buffer);
		}
		else
			extElem1 = null;

		// When MatchTag returned -9999 as the sequence length, the content is closed by an EOC tag
		// that must be consumed here so the buffer is left after it.
		if (explicitTagging && seqTypelen == -9999)
		{
			MatchTag(buffer, Asn1Tag.EOC);
		}
	}

	/// <summary>
	/// Encoding runs from the end: the extension tail comes first, then the phone number, so the
	/// running total is the content length by the time the SEQUENCE tag and length are added.
	/// u8sLinePhoneNumber must be set, because it is dereferenced without a null check.
	/// </summary>
	public override int Encode(Asn1BerEncodeBuffer buffer,
				   Boolean explicitTagging)
	{
		int totallen = 0;
		int enclen;

		if (extElem1 != null)
		{
			enclen =  extElem1.Encode(buffer, false);
			totallen += enclen;
		}


		enclen =  u8sLinePhoneNumber.Encode(buffer, true);
		totallen += enclen;

		if (explicitTagging) {
			totallen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE,
							      totallen);
		}

		return totallen;
	}

	/// <summary>
	/// Writes name { ... } with child fields one level deeper; null fields are skipped, so a
	/// freshly constructed instance prints as an empty block.
	/// </summary>
	public override void Print(TextWriter _out,
				   String _varName,
				   int _level)
	{
		Indent(_out, _level);
		_out.WriteLine(_varName + " {");


		if (u8sLinePhoneNumber != null)
			u8sLinePhoneNumber.Print(_out,
						 "u8sLinePhoneNumber",
						 _level + 1);


		if (extElem1 != null)
			extElem1.Print(_out,
				       "extElem1",
				       _level + 1);


		Indent(_out, _level);
		_out.WriteLine("}");
	}
}

/// <summary>
/// Result code for a monitor-start request, with values 0 to 3.
/// </summary>
public class AsnCtiLineMonitorStartErrorEnum : Asn1Enumerated {
    public const int success = 0;
    public const int generalerror = 1;
    public const int accessdenied = 2;
    public const int invalidline = 3;

    public AsnCtiLineMonitorStartErrorEnum()
    {
	SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
    }
    public AsnCtiLineMonitorStartErrorEnum(int value_) : base(value_)
    {
	SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
    }

    public override void Decode(Asn1BerDecodeBuffer buffer,
				Boolean explicitTagging,
				int implicitLength)
    {
	base.Decode(buffer, explicitTagging, implicitLength);
    }

    public override int Encode(Asn1BerEncodeBuffer buffer,
			       Boolean explicitTagging)
    {
	// The value is encoded without its tag; the ENUMERATED tag is prefixed only when
	// explicitTagging is set, and its bytes are added to the returned length.
	int totallen = base.Encode(buffer, false);

	if (explicitTagging) {
	    totallen += buffer.EncodeTagAndLength(Asn1Enumerated._TAG, totallen);
	}

	return totallen;
    }

    /// <summary>
    /// Maps the stored value to its constant's name; any value outside 0 to 3, for example 7,
    /// yields UNDEFINED.
    /// </summary>
    public override String ToString() 
    {
	switch ((int) mValue) {
	case 0: return "success";
	case 1: return "generalerror";
	case 2: return "accessdenied";
	case 3: return "invalidline";
	default: return "UNDEFINED";
	}
    }

    /// <summary>
    /// Prints name = label on a single line at the given indent, using ToString for the label.
    /// </summary>
    public override void Print(TextWriter _out, String _varName, int _level)
    {
	Indent(_out, _level);
	_out.WriteLine(_varName + " = " + ToString());
    }
}

/// <summary>
/// Reply to a monitor start: a cross-reference ID, the line details, its current calls, a
/// do-not-disturb integer, forwards and remote office state, plus optional parameters and an
/// extension tail.
/// </summary>
public class AsnCtiLineMonitorStartResult : Asn1Type {

	public Asn1UTF8String u8sMonitorCrossRefID;
	public AsnCtiLineInfo lineInfo;
	public AsnCtiCallInformationList seqCalls;
	/// <summary>
	/// Do-not-disturb is carried as an INTEGER here, whereas the set request below uses a BOOLEAN.
	/// </summary>
	public Asn1Integer iDoNotDisturb;
	public AsnLineForwards seqLineForwards;
	public AsnRemoteOfficeState remoteOfficeState;
	public AsnOptionalParameters optionalParams;
	public Asn1OpenExt extElem1;

	public AsnCtiLineMonitorStartResult() {
		SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
	}

	public AsnCtiLineMonitorStartResult(
					    Asn1UTF8String u8sMonitorCrossRefID_,
					    AsnCtiLineInfo lineInfo_,
					    AsnCtiCallInformationList seqCalls_,
					    Asn1Integer iDoNotDisturb_,
					    AsnLineForwards seqLineForwards_,
					    AsnRemoteOfficeState remoteOfficeState_,
					    AsnOptionalParameters optionalParams_)
	{
		u8sMonitorCrossRefID = u8sMonitorCrossRefID_;
		lineInfo = lineInfo_;
		seqCalls = seqCalls_;
		iDoNotDisturb = iDoNotDisturb_;
		seqLineForwards = seqLineForwards_;
		remoteOfficeState = remoteOfficeState_;
		optionalParams = optionalParams_;
		SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
	}

	/// <summary>
	/// The six-argument overloads leave optionalParams null, so Encode omits that element.
	/// </summary>
	public AsnCtiLineMonitorStartResult(
					    Asn1UTF8String u8sMonitorCrossRefID_,
					    AsnCtiLineInfo lineInfo_,
					    AsnCtiCallInformationList seqCalls_,
					    Asn1Integer iDoNotDisturb_,
					    AsnLineForwards seqLineForwards_,
					    AsnRemoteOfficeState remoteOfficeState_)
	{
		u8sMonitorCrossRefID = u8sMonitorCrossRefID_;
		lineInfo = lineInfo_;
		seqCalls = seqCalls_;
		iDoNotDisturb = iDoNotDisturb_;
		seqLineForwards = seqLineForwards_;
		remoteOfficeState = remoteOfficeState_;
		SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
	}

	/// <summary>
	/// Convenience overload that wraps the string and long in Asn1UTF8String and Asn1Integer.
	/// </summary>
	public AsnCtiLineMonitorStartResult(
					    String u8sMonitorCrossRefID_,
					    AsnCtiLineInfo lineInfo_,
					    AsnCtiCallInformationList seqCalls_,
					    long iDoNotDisturb_,
					    AsnLineForwards seqLineForwards_,
					    AsnRemoteOfficeState remoteOfficeState_,
					    AsnOptionalParameters optionalParams_) 
	{
		u8sMonitorCrossRefID = new Asn1UTF8String(u8sMonitorCrossRefID_);
		lineInfo = lineInfo_;
		seqCalls = seqCalls_;
		iDoNotDisturb = new Asn1Integer(iDoNotDisturb_);
		seqLineForwards = seqLineForwards_;
		remoteOfficeState = remoteOfficeState_;
		optionalParams = optionalParams_;
		SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
	}

	public AsnCtiLineMonitorStartResult(
					    String u8sMonitorCrossRefID_,
					    AsnCtiLineInfo lineInfo_,
					    AsnCtiCallInformationList seqCalls_,
					    long iDoNotDisturb_,
					    AsnLineForwards seqLineForwards_,
					    AsnRemoteOfficeState remoteOfficeState_) 
	{
		u8sMonitorCrossRefID = new Asn1UTF8String(u8sMonitorCrossRefID_);
		lineInfo = lineInfo_;
		seqCalls = seqCalls_;
		iDoNotDisturb = new Asn1Integer(iDoNotDisturb_);
		seqLineForwards = seqLineForwards_;
		remoteOfficeState = remoteOfficeState_;
		SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
	}

	public void Init()
	{
		u8sMonitorCrossRefID = null;
		lineInfo = null;
		seqCalls = null;
		iDoNotDisturb = null;
		seqLineForwards = null;
		remoteOfficeState = null;
		optionalParams = null;
		extElem1 = null;
	}

	public override void Decode(Asn1BerDecodeBuffer buffer,
				    Boolean explicitTagging,
				    int implicitLength)
	{
		int seqTypelen = (explicitTagging) ?
			MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

		Init();
		Asn1BerDecodeContext context = 
			new Asn1BerDecodeContext(buffer, seqTypelen);
		IntHolder lenHolder = new IntHolder();

		if (context.MatchElemTag((short) 0, (short) 0, 12, lenHolder, false))
		{
			u8sMonitorCrossRefID = new Asn1UTF8String();
			u8sMonitorCrossRefID.Decode(buffer, true, lenHolder.mValue);
		}
		else
			throw new Asn1MissingRequiredException(buffer);

		// lineInfo, seqCalls, seqLineForwards, remoteOfficeState and optionalParams all carry the
		// universal constructed SEQUENCE tag (form 32, number 16), so they are told apart only by
		// position, and each MatchElemTag consumes the next element in turn.
		if (context.MatchElemTag((short) 0, (short) 32, 16, lenHolder, false))
		{
			lineInfo = new AsnCtiLineInfo();
			lineInfo.Decode(buffer, true, lenHolder.mValue);
		}
		else
			throw new Asn1MissingRequiredException(buffer);

		if (context.MatchElemTag((short) 0, (short) 32, 16, lenHolder, false))
		{
			seqCalls = new AsnCtiCallInformationList();
			seqCalls.Decode(buffer, true, lenHolder.mValue);
		}
		else
			throw new Asn1MissingRequiredException(buffer);

		// Tag number 2 is the universal INTEGER tag.
		if (context.MatchElemTag((short) 0, (short) 0, 2, lenHolder, false))
		{
			iDoNotDisturb = new Asn1Integer();
			iDoNotDisturb.Decode(buffer, true, lenHolder.mValue);
		}
		else
			throw new Asn1MissingRequiredException(buffer);

		if (context.MatchElemTag((short) 0, (short) 32, 16, lenHolder, false))
		{
			seqLineForwards = new AsnLineForwards();
			seqLineForwards.Decode(buffer, true, lenHolder.mValue);
		}
		else
			throw new Asn1MissingRequiredException(buffer);

		if (context.MatchElemTag((short) 0, (short) 32, 16, lenHolder, false))
		{
			remoteOfficeState = new AsnRemoteOfficeState();
			remoteOfficeState.Decode(buffer, true, lenHolder.mValue);
		}
		else
			throw new Asn1MissingRequiredException(buffer);

		// optionalParams is the only optional root field: a further SEQUENCE after
		// remoteOfficeState is taken as this field, and if none is present the field stays null
		// without an error.
		if (context.MatchElemTag((short) 0, (short) 32, 16, lenHolder, false))
		{
			optionalParams = new AsnOptionalParameters();
			optionalParams.Decode(buffer, true, lenHolder.mValue);
		}

		// A leftover element whose tag matches any root type (UTF8String, SEQUENCE or INTEGER) is
		// rejected as out of order instead of being read as an extension; a SEQUENCE reaching this
		// check means one more followed optionalParams.
		if (!context.Expired())
		{
			Asn1Tag tag = buffer.PeekTag();
			if (
			    (tag.Equals((short) 0, (short) 0,
					12)) ||
			    (tag.Equals((short) 0, (short) 32,
					16)) ||
			    (tag.Equals((short) 0, (short) 0,
					2)))
			{
				throw new Asn1SeqOrderException();
			}
			extElem1 = new Asn1OpenExt();
			while (!context.Expired())
				extElem1.DecodeComponent(buffer);
		}
		else
			extElem1 = null;

		if (explicitTagging && seqTypelen == -9999)
		{
			MatchTag(buffer, Asn1Tag.EOC);
		}
	}

	/// <summary>
	/// Components are written in the reverse of Decode's order: the extension, then optional
	/// parameters if set, then remoteOfficeState back to u8sMonitorCrossRefID. The six required
	/// fields are dereferenced without checks, so all of them must be non-null before the call.
	/// </summary>
	public override int Encode(Asn1BerEncodeBuffer buffer,
				   Boolean explicitTagging)
	{
		int totallen = 0;
		int enclen;

		if (extElem1 != null)
		{
			enclen =  extElem1.Encode(buffer, false);
			totallen += enclen;
		}


		if (optionalParams != null)
		{
			enclen =  optionalParams.Encode(buffer, true);
			totallen += enclen;
		}

		enclen =  remoteOfficeState.Encode(buffer, true);
		totallen += enclen;

		enclen =  seqLineForwards.Encode(buffer, true);
		totallen += enclen;

		enclen =  iDoNotDisturb.Encode(buffer, true);
		totallen += enclen;

		enclen =  seqCalls.Encode(buffer, true);
		totallen += enclen;

		enclen =  lineInfo.Encode(buffer, true);
		totallen += enclen;

		enclen =  u8sMonitorCrossRefID.Encode(buffer, true);
		totallen += enclen;

		if (explicitTagging) {
			totallen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE,
							      totallen);
		}

		return totallen;
	}

	public override void Print(TextWriter _out,
				   String _varName,
				   int _level)
	{
		Indent(_out, _level);
		_out.WriteLine(_varName + " {");


		if (u8sMonitorCrossRefID != null)
			u8sMonitorCrossRefID.Print(_out,
						   "u8sMonitorCrossRefID",
						   _level + 1);


		if (lineInfo != null)
			lineInfo.Print(_out,
				       "lineInfo",
				       _level + 1);


		if (seqCalls != null)
			seqCalls.Print(_out,
				       "seqCalls",
				       _level + 1);


		if (iDoNotDisturb != null)
			iDoNotDisturb.Print(_out,
					    "iDoNotDisturb",
					    _level + 1);


		if (seqLineForwards != null)
			seqLineForwards.Print(_out,
					      "seqLineForwards",
					      _level + 1);


		if (remoteOfficeState != null)
			remoteOfficeState.Print(_out,
						"remoteOfficeState",
						_level + 1);


		if (optionalParams != null)
			optionalParams.Print(_out,
					     "optionalParams",
					     _level + 1);


		if (extElem1 != null)
			extElem1.Print(_out,
				       "extElem1",
				       _level + 1);


		Indent(_out, _level);
		_out.WriteLine("}");
	}
}

/// <summary>
/// Request to end a monitor, identified by the cross-reference ID that the start result returned.
/// </summary>
public class AsnCtiLineMonitorStopArgument : Asn1Type {

	public Asn1UTF8String u8sMonitorCrossRefID;
	public Asn1OpenExt extElem1;

	public AsnCtiLineMonitorStopArgument() {
		SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
	}

	public AsnCtiLineMonitorStopArgument(Asn1UTF8String u8sMonitorCrossRefID_) {
		u8sMonitorCrossRefID = u8sMonitorCrossRefID_;
		SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
	}

	public AsnCtiLineMonitorStopArgument(String u8sMonitorCrossRefID_) {
		u8sMonitorCrossRefID = new Asn1UTF8String(u8sMonitorCrossRefID_);
		SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
	}

	public void Init()
	{
		u8sMonitorCrossRefID = null;
		extElem1 = null;
	}

	public override void Decode(Asn1BerDecodeBuffer buffer,
				    Boolean explicitTagging,
				    int implicitLength)
	{
		int seqTypelen = (explicitTagging) ?
			MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

		Init();
		Asn1BerDecodeContext context = 
			new Asn1BerDecodeContext(buffer, seqTypelen);
		IntHolder lenHolder = new IntHolder();

		if (context.MatchElemTag((short) 0, (short) 0, 12, lenHolder, false))
		{
			u8sMonitorCrossRefID = new Asn1UTF8String();
			u8sMonitorCrossRefID.Decode(buffer, true, lenHolder.mValue);
		}
		else
			throw new Asn1MissingRequiredException(buffer);

		// A leftover UTF8String is out of order and rejected; any other trailing element becomes
		// extension data.
		if (!context.Expired())
		{
			Asn1Tag tag = buffer.PeekTag();
			if (tag.Equals((short) 0, (short) 0,
				       12))
			{
				throw new Asn1SeqOrderException();
			}
			extElem1 = new Asn1OpenExt();
			while (!context.Expired())
				extElem1.DecodeComponent(buffer);
		}
		else
			extElem1 = null;

		if (explicitTagging && seqTypelen == -9999)
		{
			MatchTag(buffer, Asn1Tag.EOC);
		}
	}

	public override int Encode(Asn1BerEncodeBuffer buffer,
				   Boolean explicitTagging)
	{
		int totallen = 0;
		int enclen;

		if (extElem1 != null)
		{
			enclen =  extElem1.Encode(buffer, false);
			totallen += enclen;
		}


		// Required field; it must be non-null before Encode.
		enclen =  u8sMonitorCrossRefID.Encode(buffer, true);
		totallen += enclen;

		if (explicitTagging) {
			totallen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE,
							      totallen);
		}

		return totallen;
	}

	public override void Print(TextWriter _out,
				   String _varName,
				   int _level)
	{
		Indent(_out, _level);
		_out.WriteLine(_varName + " {");


		if (u8sMonitorCrossRefID != null)
			u8sMonitorCrossRefID.Print(_out,
						   "u8sMonitorCrossRefID",
						   _level + 1);


		if (extElem1 != null)
			extElem1.Print(_out,
				       "extElem1",
				       _level + 1);


		Indent(_out, _level);
		_out.WriteLine("}");
	}
}

/// <summary>
/// Result code for a monitor-stop request, with the same four values and names as the start error
/// enum.
/// </summary>
public class AsnCtiLineMonitorStopErrorEnum : Asn1Enumerated {
    public const int success = 0;
    public const int generalerror = 1;
    public const int accessdenied = 2;
    public const int invalidline = 3;

    public AsnCtiLineMonitorStopErrorEnum()
    {
	SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
    }
    public AsnCtiLineMonitorStopErrorEnum(int value_) : base(value_)
    {
	SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
    }

    public override void Decode(Asn1BerDecodeBuffer buffer,
				Boolean explicitTagging,
				int implicitLength)
    {
	base.Decode(buffer, explicitTagging, implicitLength);
    }

    public override int Encode(Asn1BerEncodeBuffer buffer,
			       Boolean explicitTagging)
    {
	int totallen = base.Encode(buffer, false);

	if (explicitTagging) {
	    totallen += buffer.EncodeTagAndLength(Asn1Enumerated._TAG, totallen);
	}

	return totallen;
    }

    public override String ToString() 
    {
	switch ((int) mValue) {
	case 0: return "success";
	case 1: return "generalerror";
	case 2: return "accessdenied";
	case 3: return "invalidline";
	default: return "UNDEFINED";
	}
    }

    public override void Print(TextWriter _out, String _varName, int _level)
    {
	Indent(_out, _level);
	_out.WriteLine(_varName + " = " + ToString());
    }
}

/// <summary>
/// Stop reply with no root components: the body is only an optional extension tail, so an empty
/// sequence decodes to a null extElem1 and encodes as a zero-length SEQUENCE when explicitly
/// tagged.
/// </summary>
public class AsnCtiLineMonitorStopResult : Asn1Type {

	public Asn1OpenExt extElem1;

	public AsnCtiLineMonitorStopResult() {
		SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
	}

	public void Init()
	{
		extElem1 = null;
	}

	public override void Decode(Asn1BerDecodeBuffer buffer,
				    Boolean explicitTagging,
				    int implicitLength)
	{
		int seqTypelen = (explicitTagging) ?
			MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

		Init();
		Asn1BerDecodeContext context = 
			new Asn1BerDecodeContext(buffer, seqTypelen);
		IntHolder lenHolder = new IntHolder();

		// Every element in the body goes to the extension holder, since there is no root tag to
		// check for order.
		if (!context.Expired())
		{
			extElem1 = new Asn1OpenExt();
			while (!context.Expired())
				extElem1.DecodeComponent(buffer);
		}
		else
			extElem1 = null;

		if (explicitTagging && seqTypelen == -9999)
		{
			MatchTag(buffer, Asn1Tag.EOC);
		}
	}

	public override int Encode(Asn1BerEncodeBuffer buffer,
				   Boolean explicitTagging)
	{
		int totallen = 0;

		if (extElem1 != null)
		{
			int enclen =  extElem1.Encode(buffer, false);
			totallen += enclen;
		}


		if (explicitTagging) {
			totallen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE,
							      totallen);
		}

		return totallen;
	}

	public override void Print(TextWriter _out,
				   String _varName,
				   int _level)
	{
		Indent(_out, _level);
		_out.WriteLine(_varName + " {");


		if (extElem1 != null)
			extElem1.Print(_out,
				       "extElem1",
				       _level + 1);


		Indent(_out, _level);
		_out.WriteLine("}");
	}
}

/// <summary>
/// Line state reported as values 0 to 9; ToString gives UNDEFINED for anything outside that range.
/// </summary>
public class AsnCtiLineOpenStatus : Asn1Enumerated {
    public const int lineStatusDisconnected = 0;
    public const int lineStatusClosed = 1;
    public const int lineStatusOpen = 2;
    public const int lineStatusOpenNoPhoneConnected = 3;
    public const int lineStatusOpenNoPBXConnection = 4;
    public const int lineStatusOpenPBXLoginFailed = 5;
    public const int lineStatusOpenPBXNoLicense = 6;
    public const int lineStatusOpenPBXSessionCountExceeded = 7;
    public const int lineStatusFailedNoLicense = 8;
    public const int lineStatusFailedNoECSTALicense = 9;

    public AsnCtiLineOpenStatus()
    {
	SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
    }
    public AsnCtiLineOpenStatus(int value_) : base(value_)
    {
	SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
    }

    public override void Decode(Asn1BerDecodeBuffer buffer,
				Boolean explicitTagging,
				int implicitLength)
    {
	base.Decode(buffer, explicitTagging, implicitLength);
    }

    public override int Encode(Asn1BerEncodeBuffer buffer,
			       Boolean explicitTagging)
    {
	int totallen = base.Encode(buffer, false);

	if (explicitTagging) {
	    totallen += buffer.EncodeTagAndLength(Asn1Enumerated._TAG, totallen);
	}

	return totallen;
    }

    public override String ToString() 
    {
	switch ((int) mValue) {
	case 0: return "lineStatusDisconnected";
	case 1: return "lineStatusClosed";
	case 2: return "lineStatusOpen";
	case 3: return "lineStatusOpenNoPhoneConnected";
	case 4: return "lineStatusOpenNoPBXConnection";
	case 5: return "lineStatusOpenPBXLoginFailed";
	case 6: return "lineStatusOpenPBXNoLicense";
	case 7: return "lineStatusOpenPBXSessionCountExceeded";
	case 8: return "lineStatusFailedNoLicense";
	case 9: return "lineStatusFailedNoECSTALicense";
	default: return "UNDEFINED";
	}
    }

    public override void Print(TextWriter _out, String _varName, int _level)
    {
	Indent(_out, _level);
	_out.WriteLine(_varName + " = " + ToString());
    }
}

/// <summary>
/// Request to switch do-not-disturb on or off for a line given by its phone number.
/// </summary>
public class AsnCtiLineSetDoNotDisturbArgument : Asn1Type {

	public Asn1UTF8String u8sLinePhoneNumber;
	public Asn1Boolean bDoNotDisturb;
	public Asn1OpenExt extElem1;

	public AsnCtiLineSetDoNotDisturbArgument() {
		SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
	}

	public AsnCtiLineSetDoNotDisturbArgument(
						 Asn1UTF8String u8sLinePhoneNumber_,
						 Asn1Boolean bDoNotDisturb_)
	{
		u8sLinePhoneNumber = u8sLinePhoneNumber_;
		bDoNotDisturb = bDoNotDisturb_;
		SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
	}

	/// <summary>
	/// Wraps a plain string and bool in their ASN.1 types.
	/// </summary>
	public AsnCtiLineSetDoNotDisturbArgument(
						 String u8sLinePhoneNumber_,
						 Boolean bDoNotDisturb_)
	{
		u8sLinePhoneNumber = new Asn1UTF8String(u8sLinePhoneNumber_);
		bDoNotDisturb = new Asn1Boolean(bDoNotDisturb_);
		SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
	}

	public void Init()
	{
		u8sLinePhoneNumber = null;
		bDoNotDisturb = null;
		extElem1 = null;
	}

	public override void Decode(Asn1BerDecodeBuffer buffer,
				    Boolean explicitTagging,
				    int implicitLength)
	{
		int seqTypelen = (explicitTagging) ?
			MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

		Init();
		Asn1BerDecodeContext context = 
			new Asn1BerDecodeContext(buffer, seqTypelen);
		IntHolder lenHolder = new IntHolder();

		if (context.MatchElemTag((short) 0, (short) 0, 12, lenHolder, false))
		{
			u8sLinePhoneNumber = new Asn1UTF8String();
			u8sLinePhoneNumber.Decode(buffer, true, lenHolder.mValue);
		}
		else
			throw new Asn1MissingRequiredException(buffer);

		// Tag number 1 is the universal BOOLEAN tag, and it must come right after the phone
		// number.
		if (context.MatchElemTag((short) 0, (short) 0, 1, lenHolder, false))
		{
			bDoNotDisturb = new Asn1Boolean();
			bDoNotDisturb.Decode(buffer, true, lenHolder.mValue);
		}
		else
			throw new Asn1MissingRequiredException(buffer);

		// A leftover UTF8String or BOOLEAN is out of order and rejected; anything else becomes
		// extension data.
		if (!context.Expired())
		{
			Asn1Tag tag = buffer.PeekTag();
			if (
			    (tag.Equals((short) 0, (short) 0,
					12)) ||
			    (tag.Equals((short) 0, (short) 0,
					1)))
			{
				throw new Asn1SeqOrderException();
			}
			extElem1 = new Asn1OpenExt();
			while (!context.Expired())
				extElem1.DecodeComponent(buffer);
		}
		else
			extElem1 = null;

		if (explicitTagging && seqTypelen == -9999)
		{
			MatchTag(buffer, Asn1Tag.EOC);
		}
	}

	public override int Encode(Asn1BerEncodeBuffer buffer,
				   Boolean explicitTagging)
	{
		int totallen = 0;
		int enclen;

		if (extElem1 != null)
		{
			enclen =  extElem1.Encode(buffer, false);
			totallen += enclen;
		}


		// The boolean is written before the phone number because encoding runs last to first; both
		// must be non-null.
		enclen =  bDoNotDisturb.Encode(buffer, true);
		totallen += enclen;

		enclen =  u8sLinePhoneNumber.Encode(buffer, true);
		totallen += enclen;

		if (explicitTagging) {
			totallen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE,
							      totallen);
		}

		return totallen;
	}

	public override void Print(TextWriter _out,
				   String _varName,
				   int _level)
	{
		Indent(_out, _level);
		_out.WriteLine(_varName + " {");


		if (u8sLinePhoneNumber != null)
			u8sLinePhoneNumber.Print(_out,
						 "u8sLinePhoneNumber",
						 _level + 1);


		if (bDoNotDisturb != null)
			bDoNotDisturb.Print(_out,
					    "bDoNotDisturb",
					    _level + 1);


		if (extElem1 != null)
			extElem1.Print(_out,
				       "extElem1",
				       _level + 1);


		Indent(_out, _level);
		_out.WriteLine("}");
	}
}
} // namespace BradaZa
