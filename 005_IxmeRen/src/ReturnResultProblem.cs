using System;
using Com.Garlabex.Asn1.Runtime;

namespace IxmeRen
{
/// <summary>
/// An INTEGER whose named values follow; other values still encode and decode as plain integers.
/// </summary>
public class ReturnResultProblem : Asn1Integer
{
	public ReturnResultProblem ()
	{
		SetKey(_SimpleROSEValues._rtkey);
	}

	public ReturnResultProblem (long value_):base (value_)
	{
		SetKey(_SimpleROSEValues._rtkey);
		}

	public const int unrecognisedInvocation = 0;
	public const int resultResponseUnexpected = 1;
	public const int mistypedResult = 2;
	/**
	 * Decodes from the specified Asn1BerDecodeBuffer.
	 * @param buffer Buffer containing encoded data.
	 * @param explicitTagging if true expect `buffer' to start with the tag and length octets.
	 * @param implicitLength <= 0 if last element else the expected length of the element in the buffer.
	 */
	public override void  Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
	{
	base.Decode (buffer, explicitTagging, implicitLength);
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

	// Only the contents are encoded here; the tag is added below only when explicit tagging is
	// requested.
	encodeLength += base.Encode (buffer, false);

	if (explicitTagging == true) {
		encodeLength += buffer.EncodeTagAndLength (_TAG, encodeLength);
	}
	return encodeLength;
	}
}  // ReturnResultProblem

} // end namespace
