/*
 * Converts a BER SEQUENCE argument to and from objects. It has a required INTEGER protocol
 * version, an optional nested parameters SEQUENCE and any unrecognised extension components.
 * Decode can match the outer header and resets the fields. It requires the INTEGER, takes a
 * following constructed SEQUENCE as the parameters when one is present, and gathers the rest into
 * extElem1. Encode emits the extension and the parameters only when set, then the version, then
 * the header. Several constructors take either ASN.1 objects or a plain long, with or without
 * parameters.
 */
using System;
using Com.Garlabex.Asn1.Runtime;
namespace BradaZa
{
public class AsnNegotiateServerConnectionArgument : Asn1Type
{
	public Asn1Integer iClientProtocolVersion;
	/// <summary>
	/// Optional: stays null when the element after the version is not a constructed SEQUENCE, and
	/// is left out of Encode when null.
	/// </summary>
	public AsnOptionalParameters optionalParams;
	public Asn1OpenExt extElem1;


	public AsnNegotiateServerConnectionArgument()
	{
        SetKey(_UC_Server_Access_Protocol_AuthValues._rtkey);
	}

	public AsnNegotiateServerConnectionArgument
		(Asn1Integer iClientProtocolVersion_, AsnOptionalParameters optionalParams_) : this()
	{
		iClientProtocolVersion = iClientProtocolVersion_;
		optionalParams = optionalParams_;
	}

	/// <summary>
	/// Leaves optionalParams null, so Encode omits it.
	/// </summary>
	public AsnNegotiateServerConnectionArgument
		(Asn1Integer iClientProtocolVersion_) : this()
	{
		iClientProtocolVersion = iClientProtocolVersion_;
	}

	/// <summary>
	/// Wraps a plain long in an Asn1Integer.
	/// </summary>
	public AsnNegotiateServerConnectionArgument
		(long iClientProtocolVersion_, AsnOptionalParameters optionalParams_) : this()
	{
		iClientProtocolVersion = new Asn1Integer(iClientProtocolVersion_);
		optionalParams = optionalParams_;
	}

	public AsnNegotiateServerConnectionArgument
		(long iClientProtocolVersion_) : this()
	{
		iClientProtocolVersion = new Asn1Integer(iClientProtocolVersion_);
	}

	public void Init()
	{
		iClientProtocolVersion = null;
		optionalParams = null;
		extElem1 = null;

	}

	public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
	{
		int implicitLength1;
		
		implicitLength1 = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

		Init();

		Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, implicitLength1);
		IntHolder holder = new IntHolder();

		if (context.MatchElemTag(
			(short)0 /*universal*/,
			(short)0 /*primitive*/,
			2 /*INTEGER*/,
			holder, false))
		{
			iClientProtocolVersion = new Asn1Integer();
			iClientProtocolVersion.Decode(buffer, true, holder.mValue);
		}
		else
			throw new Asn1MissingRequiredException(buffer);
		// Only a universal constructed SEQUENCE is taken as optionalParams. Any other tag leaves
		// it null and falls through to the extension check, so such an element ends up in
		// extElem1.
		if (context.MatchElemTag(
			(short)0 /*universal*/,
			(short)32 /*constructed*/,
			16 /*SEQUENCE*/,
			holder, false))
		{
			optionalParams = new AsnOptionalParameters();
			optionalParams.Decode(buffer, true, holder.mValue);
		}
		else
			optionalParams = null;

		if (!context.Expired())
		{
			Asn1Tag tag3 = buffer.PeekTag();

			// Rejects a second INTEGER, or a SEQUENCE appearing after the parameters slot, as a
			// misplaced root element. A SEQUENCE can only reach this check after optionalParams
			// has already consumed the first one.
			if (tag3.Equals(
				(short)0 /*universal*/,
				(short)0 /*primitive*/,
				2 /*INTEGER*/) ||
				 tag3.Equals(
				(short)0 /*universal*/,
				(short)32 /*constructed*/,
				16 /*SEQUENCE*/))
			{
				throw new Asn1SeqOrderException();
			}
			extElem1 = new Asn1OpenExt();
			while(!context.Expired())
			{
				extElem1.DecodeComponent(buffer);
			}
		}
		else
			extElem1 = null;


		if (explicitTagging && implicitLength1 == -9999 /*indefinite length*/)
			MatchTag(buffer, Asn1Tag.EOC);

	}

	public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
	{
		int totalEncodedLen = 0;
		int encodedLen;

		if (extElem1 != null)
		{
			encodedLen = extElem1.Encode(buffer, false);
			totalEncodedLen += encodedLen;
		}

		// The optional parameters are written only when present, so a null field produces no bytes
		// at all.
		if (optionalParams != null)
		{
			encodedLen = optionalParams.Encode(buffer, true);
			totalEncodedLen += encodedLen;
		}

		// iClientProtocolVersion must be set; if it is null, this call throws
		// NullReferenceException.
		encodedLen = iClientProtocolVersion.Encode(buffer, true);
		totalEncodedLen += encodedLen;

		// Example: version 3 encodes as an INTEGER of 3 bytes (tag, length 1, value). With no
		// parameters or extension, the 2-byte SEQUENCE header makes the return value 5.
		if (explicitTagging)
		{
			totalEncodedLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalEncodedLen);
		}

		return totalEncodedLen;
	}

	public override void Print (System.IO.TextWriter _out, string _varName, int _level)
	{
		Indent(_out, _level);
		_out.WriteLine(_varName + " {");
		if (iClientProtocolVersion != null)
			iClientProtocolVersion.Print(_out, "iClientProtocolVersion", _level + 1);
		if (optionalParams != null)
			optionalParams.Print(_out, "optionalParams", _level + 1);
		if (extElem1 != null)
			extElem1.Print(_out, "extElem1", _level + 1);

		Indent(_out, _level);
		_out.WriteLine("}");
	}

}
}
