/*
 * Holds an ENUMERATED task state with five named values, 0 to 4. Decoding is left to the base
 * enumerated type. Encoding writes the base content without a tag and adds the tag and length
 * afterwards when asked. ToString and Print show the name of the stored value.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
[ComVisible(false)]
public class AsnTaskState : Asn1Enumerated
{
	public const int notstarted = 0;
	public const int inprogress = 1;
	public const int waitingforothers = 2;
	public const int deferred = 3;
	public const int done = 4;

	public AsnTaskState () {
	    SetKey(_UC_Server_Access_Protocol_TasksValues._rtkey);
    }

	public AsnTaskState (int value_) : base(value_) {
	    SetKey(_UC_Server_Access_Protocol_TasksValues._rtkey);
    }

	public override void Decode (Asn1BerDecodeBuffer buffer,
		bool explicitTagging,
		int implicitLength)
	{
		base.Decode (buffer, explicitTagging, implicitLength);
	} /* Decode */

	public override int Encode (Asn1BerEncodeBuffer buffer,
		bool explicitTagging)
	{
		// The content is encoded untagged so that the tag is not written twice; _TAG and the
		// length are added after it only for explicit tagging.
		int encodedLength = base.Encode (buffer, false);

		if (explicitTagging)
			encodedLength += buffer.EncodeTagAndLength(_TAG, encodedLength);
		return encodedLength;
	} /* Encode */

	public override String ToString ()
	{
		switch (mValue)
		{
			case notstarted:
				return "notstarted";
			case inprogress:
				return "inprogress";
			case waitingforothers:
				return "waitingforothers";
			case deferred:
				return "deferred";
			case done:
				return "done";
			// Values outside 0 to 4, for example 7, print as "UNDEFINED" instead of raising an
			// error.
			default: return "UNDEFINED";
		} /* switch */
	} /* ToString */

	public override void Print (TextWriter _out, String _varName, int _level)
	{
		Indent (_out, _level);
		_out.WriteLine (_varName + " = " + ToString ());
	} /* Print */
} // class
}
