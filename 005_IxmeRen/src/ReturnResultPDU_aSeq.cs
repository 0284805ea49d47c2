using System;
using Com.Garlabex.Asn1.Runtime;

namespace IxmeRen
{
public class ReturnResultPDU_aSeq : Asn1Type
{
	public ReturnResultPDU_aSeq ()
	{
		SetKey(_SimpleROSEValues._rtkey);
	}

	public ReturnResultPDU_aSeq (Asn1Integer operationValue_, Asn1OpenType result_)
	{
		operationValue = operationValue_;
		result = result_;
		SetKey(_SimpleROSEValues._rtkey);
	}
	public ReturnResultPDU_aSeq (long operationValue_, Asn1OpenType result_)
	{
		operationValue = new Asn1Integer (operationValue_);
		result = result_;
		SetKey(_SimpleROSEValues._rtkey);
	}
	public Asn1Integer operationValue;
	public Asn1OpenType result;

	/**
	 * Initialize the vars contained in this class.  This is useful when you
	 * are reusing a class instance.
	 */
	public void Init ()
	{
		operationValue = null;
		result = null;
	}

	/**
	 * Decodes from the specified Asn1BerDecodeBuffer.
	 * @param buffer Buffer containing encoded data.
	 * @param explicitTagging if true expect `buffer' to start with the tag and length octets.
	 * @param implicitLength <= 0 if last element else the expected length of the element in the buffer.
	 */
	public override void  Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
	{
	// With explicit tagging the SEQUENCE header supplies the length; otherwise the caller's
	// implicit length bounds the contents.
	int len = (explicitTagging)?MatchTag(buffer, Asn1Tag.SEQUENCE):implicitLength;
	// Clears both fields first, so a reused instance keeps no values from an earlier decode.
	Init();

	Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, len);
	IntHolder lenHolder = new IntHolder ();

	// Class 0, form 0, id 2 is a universal primitive INTEGER; operationValue must come first in
	// the contents.
	if (context.MatchElemTag (0, 0, 2, lenHolder, false)) {
			operationValue = new Asn1Integer ();
		operationValue.Decode(buffer, true, lenHolder.mValue);
		}
	else {
		throw new Asn1MissingRequiredException (buffer);
		}

	// The open type takes whatever element follows, with its own tag; if the contents end before
	// it, decoding fails.
	if (!context.Expired ()) {
		result = new Asn1OpenType ();
		result.Decode(buffer, true, 0);
		}
	else {
		throw new Asn1MissingRequiredException (buffer);
		}

	// A length of -9999 marks an indefinite-length encoding, so the end-of-contents octets must be
	// consumed here.
	if (explicitTagging && len == -9999) MatchTag (buffer, Asn1Tag.EOC);
	return;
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

	// The BER encode buffer fills from the end, so the last field is written first; this order
	// puts operationValue before result on the wire.
	encodeLength += result.Encode (buffer, true);
	encodeLength += operationValue.Encode (buffer, true);

	if (explicitTagging == true) {
		// The SEQUENCE header is written last so it lands in front of the contents already
		// encoded.
		encodeLength += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, encodeLength);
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
	// Null fields are skipped, so an instance that was just reset still prints.
	if (operationValue != null)
		operationValue.Print (_out, "operationValue", _level + 1);
	if (result != null)
		result.Print (_out, "result", _level + 1) ;
	Indent (_out, _level);_out.WriteLine ("}");
	}
}  // ReturnResultPDU_aSeq

} // end namespace
