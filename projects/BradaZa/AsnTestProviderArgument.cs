/*
 * Holds an argument SEQUENCE with no defined components, whose constructor takes its key from the
 * external presence provider values instead of the task values. Decode clears extElem1 and fills
 * it with every element in the body. Encode writes those elements and, for explicit tagging, adds
 * a SEQUENCE header over their total length. Print dumps whatever was collected.
 */
using System.IO;
using System.Runtime.InteropServices;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
[ComVisible(false)]
public class AsnTestProviderArgument : Asn1Type
{

	public Asn1OpenExt extElem1;

	public AsnTestProviderArgument ()
	{
        SetKey(_UC_Server_Access_Protocol_ExternalPresenceProviderValues._rtkey);
	}

	public void Init ()
	{
		extElem1 = null;
	} /* Init */

	public override void Decode (Asn1BerDecodeBuffer buffer,
		bool explicitTagging,
		int implicitLength)
	{
		int len =
			explicitTagging ?
				MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;

		Init ();
		Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, len);
		IntHolder lenHolder = new IntHolder ();

 		// A body with no bytes sets extElem1 to null, so encoding it again gives just a header
 		// with a content length of 0.
 		if (!context.Expired ())
		{
			extElem1 = new Asn1OpenExt ();
			while (!context.Expired ())
				extElem1.DecodeComponent (buffer);
		}
		else extElem1 = null;

		if ((explicitTagging) && (len == -9999))
			MatchTag (buffer, Asn1Tag.EOC);
	} /* Decode */

	public override int Encode (Asn1BerEncodeBuffer buffer,
		bool explicitTagging)
	{
		int encodedLength = 0, tmpLen;
		if (extElem1 != null)
		{
			tmpLen = extElem1.Encode (buffer, false);
			encodedLength += tmpLen;
		} /* then */

		if (explicitTagging)
			encodedLength += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, encodedLength);
		return encodedLength;
	} /* Encode */

	public override void Print (TextWriter _out, string _varName, int _level)
	{
		Indent (_out, _level);
		_out.WriteLine (_varName + " {");
		if (extElem1 != null)
			extElem1.Print (_out, "extElem1", _level + 1);
		Indent (_out, _level);
		_out.WriteLine ("}");
	} /* Print */

}
} // End of BradaZa namespace
