/*
 * Holds one of three alternatives, an integer, an octet string or a UTF-8 string, under choice ids
 * 1, 2 and 3. Decode peeks at the next tag to create the matching element, which then reads
 * itself. Encode and Print dispatch on the stored choice id, which the setters or the two-argument
 * constructor must set first.
 */
namespace BradaZa {

using System;
using Com.Garlabex.Asn1.Runtime;
using System.IO;

public class AsnOptionalParam_value_ : Asn1Choice
{
	public const byte _INTEGERDATA = 1;
	public const byte _BINARYDATA = 2;
	public const byte _STRINGDATA = 3;

	public AsnOptionalParam_value_ () : base()
	{
		SetKey(_UC_Server_Access_Protocol_CommonValues._rtkey);
	}

	public AsnOptionalParam_value_ (byte choiceId_, Asn1Type element_) : base()
	{
		SetElement (choiceId_, element_);
		SetKey(_UC_Server_Access_Protocol_CommonValues._rtkey);
	}

	/// <summary>
	/// Print uses this name as the label for the nested element; with no valid choice it is
	/// "UNDEFINED".
	/// </summary>
	public override String ElemName {
		get {
			switch (choiceID) {
				case 1: return "integerdata";
				case 2: return "binarydata";
				case 3: return "stringdata";
				default: return "UNDEFINED";
			}
		}
	}

	public void Set_integerdata (Asn1Integer value)
	{
		SetElement (1, value);
	}

	public void Set_binarydata (Asn1OctetString value)
	{
		SetElement (2, value);
	}

	public void Set_stringdata (Asn1UTF8String value)
	{
		SetElement (3, value);
	}

	public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
	{
		int tlvByteCount = implicitLength;
		Asn1Tag lastTag = new Asn1Tag();

		// Mark and Reset peek at the tag: the buffer is rewound so the chosen element, decoding
		// with explicit tagging, reads the same tag and length itself.
		buffer.Mark();
		int len = buffer.DecodeTagAndLength (lastTag);
		// Universal tags 2, 4 and 12 are INTEGER, OCTET STRING and UTF8String; any other tag
		// throws an invalid-choice exception.
		if (lastTag.Equals(0, 0, 2)) {
			buffer.Reset();
			Asn1Integer element_ = new Asn1Integer ();
			SetElement (1, element_);
			element.Decode (buffer, true, len);
		}
		else if (lastTag.Equals(0, 0, 4)) {
			buffer.Reset();
			Asn1OctetString element_ = new Asn1OctetString ();
			SetElement (2, element_);
			element.Decode (buffer, true, len);
		}
		else if (lastTag.Equals(0, 0, 12)) {
			buffer.Reset();
			Asn1UTF8String element_ = new Asn1UTF8String ();
			SetElement (3, element_);
			element.Decode (buffer, true, len);
		}
		else {
			throw (new Asn1InvalidChoiceOptionException (buffer, lastTag));
		}
	}

	public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
	{
		int totalBytesEncoded = 0; 
		int bytesEncoded = 0;

		// Each alternative writes its own universal tag, so the choice adds no tag and
		// explicitTagging is ignored; an unset choice id throws.
		switch (choiceID) {
			case 1: {
				Asn1Integer element_ = (Asn1Integer)GetElement();
				bytesEncoded = element_.Encode (buffer, true);
				totalBytesEncoded += bytesEncoded;
				break;
			}
			case 2: {
				Asn1OctetString element_ = (Asn1OctetString)GetElement();
				bytesEncoded = element_.Encode (buffer, true);
				totalBytesEncoded += bytesEncoded;
				break;
			}
			case 3: {
				Asn1UTF8String element_ = (Asn1UTF8String)GetElement();
				bytesEncoded = element_.Encode (buffer, true);
				totalBytesEncoded += bytesEncoded;
				break;
			}
			default :
				throw new Asn1InvalidChoiceOptionException();
		}
		return totalBytesEncoded;
	}

	public override void Print (TextWriter _out, String _varName, int _level)
	{
		Indent (_out, _level);
		_out.WriteLine(_varName + " {");
		// With no element, only the empty braces are printed.
		if (element != null) {
			element.Print (_out, ElemName, _level + 1);
		}
		Indent (_out, _level);
		_out.WriteLine("}");
	}

}

} // BradaZa
