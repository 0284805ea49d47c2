using System;
using Com.Garlabex.Asn1.Runtime;

namespace IxmeRen
{
/// <summary>
/// RosePDU ::= CHOICE {
///     invokePDU [1] IMPLICIT InvokePDU,
///     returnResultPDU [2] IMPLICIT ReturnResultPDU,
///     returnErrorPDU [3] IMPLICIT ReturnErrorPDU,
///     rejectPDU [4] IMPLICIT RejectPDU }
/// </summary>
public class RosePDU : Asn1Choice
{
	public RosePDU ()
	{
		SetKey(_SimpleROSEValues._rtkey);
	}

	public RosePDU (byte choiceId_, Asn1Type element_) {
		SetElement (choiceId_, element_);
		SetKey(_SimpleROSEValues._rtkey);
	}


	public const byte _INVOKEPDU = 1;
	public const byte _RETURNRESULTPDU = 2;
	public const byte _RETURNERRORPDU = 3;
	public const byte _REJECTPDU = 4;
	public override string ElemName {
		get {
			switch (choiceID) {
				case RosePDU._INVOKEPDU:
					return "invokePDU";
				case RosePDU._RETURNRESULTPDU:
					return "returnResultPDU";
				case RosePDU._RETURNERRORPDU:
					return "returnErrorPDU";
				case RosePDU._REJECTPDU:
					return "rejectPDU";
			}
			return "UNDEFINED";
		}
	}
	public void Set_invokePDU (InvokePDU value)
	{
		SetElement (_INVOKEPDU, value);
	}
	public void Set_returnResultPDU (ReturnResultPDU value)
	{
		SetElement (_RETURNRESULTPDU, value);
	}
	public void Set_returnErrorPDU (ReturnErrorPDU value)
	{
		SetElement (_RETURNERRORPDU, value);
	}
	public void Set_rejectPDU (RejectPDU value)
	{
		SetElement (_REJECTPDU, value);
	}


	/**
	 * Decodes from the specified Asn1BerDecodeBuffer.
	 * @param buffer Buffer containing encoded data.
	 * @param explicitTagging if true expect `buffer' to start with the tag and length octets.
	 * @param implicitLength <= 0 if last element else the expected length of the element in the buffer.
	 */
	public override void  Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
	{
	Asn1Tag tmpTag = new Asn1Tag ();
	buffer.Mark ();
	int len = buffer.DecodeTagAndLength (tmpTag);
	// Each alternative is context class, constructed (0x80 | 0x20), with tag numbers 1 to 4
	// matching the choice ids.
	if (tmpTag.Equals (0x80, 0x20, 1)) {
		InvokePDU invokePDU = new InvokePDU ();
		SetElement (_INVOKEPDU, invokePDU);
		// The inner PDU is decoded without its own tag, because the tag read above replaces it
		// under IMPLICIT tagging.
		element.Decode (buffer, false, len);
		// A length of -9999 means indefinite length, so the end-of-contents octets follow the
		// element.
		if (len == -9999) MatchTag (buffer, Asn1Tag.EOC);
		return;
	}
	if (tmpTag.Equals (0x80, 0x20, 2)) {
		ReturnResultPDU returnResultPDU = new ReturnResultPDU ();
		SetElement (_RETURNRESULTPDU, returnResultPDU);
		element.Decode (buffer, false, len);
		if (len == -9999) MatchTag (buffer, Asn1Tag.EOC);
		return;
	}
	if (tmpTag.Equals (0x80, 0x20, 3)) {
		ReturnErrorPDU returnErrorPDU = new ReturnErrorPDU ();
		SetElement (_RETURNERRORPDU, returnErrorPDU);
		element.Decode (buffer, false, len);
		if (len == -9999) MatchTag (buffer, Asn1Tag.EOC);
		return;
	}
	if (tmpTag.Equals (0x80, 0x20, 4)) {
		RejectPDU rejectPDU = new RejectPDU ();
		SetElement (_REJECTPDU, rejectPDU);
		element.Decode (buffer, false, len);
		if (len == -9999) MatchTag (buffer, Asn1Tag.EOC);
		return;
	}
	// Any other tag is rejected, so unknown PDU kinds raise an exception and do not decode as a
	// default.
	throw new Asn1InvalidChoiceOptionException (buffer, tmpTag);
	}

	/**
	 * Encode to the specified Asn1BerEncodeBuffer.
	 * @param buffer Buffer for the encoded data.
	 * @param explicitTagging if true encode header with start with the tag and length octets.
	 * @return Length of encoded data.
	 */
	public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
	{
	int encodeLength = 0;
	int length;

	switch (choiceID) {

		case _INVOKEPDU:
			// The element is encoded untagged and then preceded by its context tag; the cast fails
			// if the stored element does not match choiceID.
			length = ((InvokePDU)GetElement ()).Encode (buffer, false);
			encodeLength += length;
			encodeLength += buffer.EncodeTagAndLength (0x80, 0x20, 1, length);
			break;

		case _RETURNRESULTPDU:
			length = ((ReturnResultPDU)GetElement ()).Encode (buffer, false);
			encodeLength += length;
			encodeLength += buffer.EncodeTagAndLength (0x80, 0x20, 2, length);
			break;

		case _RETURNERRORPDU:
			length = ((ReturnErrorPDU)GetElement ()).Encode (buffer, false);
			encodeLength += length;
			encodeLength += buffer.EncodeTagAndLength (0x80, 0x20, 3, length);
			break;

		case _REJECTPDU:
			length = ((RejectPDU)GetElement ()).Encode (buffer, false);
			encodeLength += length;
			encodeLength += buffer.EncodeTagAndLength (0x80, 0x20, 4, length);
			break;

		default:
			// Reached when no element was set, so an empty choice cannot be encoded.
			throw new Asn1InvalidChoiceOptionException ();
	}

	return encodeLength;
	}

	/**
	 * Print this type.
	 * @param _out The stream to write data to.
	 * @param _varName The variable name for the value being printed.
	 * @param _level Current nested level.  Used to determine how far to indent nested values
	 */
	public override void  Print (System.IO.TextWriter _out, string _varName, int _level)
	{
	Indent (_out, _level);
	_out.WriteLine (_varName + " {");
	if (element != null) {
		// ElemName labels the nested value by the chosen alternative.
		element.Print (_out, ElemName, _level + 1);
	}
	Indent (_out, _level);_out.WriteLine ("}");
	}
}  // RosePDU

} // end namespace
