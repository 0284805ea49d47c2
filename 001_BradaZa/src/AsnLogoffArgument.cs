/*
 * Encodes and decodes a SEQUENCE that defines no fields of its own, only an extension point.
 * Decode gathers whatever elements the content holds into extElem1, leaving it null when the
 * content is empty. Encode writes those elements back and wraps them in a SEQUENCE header when
 * tagging is explicit.
 */
using System;
using Com.Garlabex.Asn1.Runtime;
namespace BradaZa
{
	// SEQUENCE Encoder/Decoder Class

	public class AsnLogoffArgument : Asn1Type
	{
		public AsnLogoffArgument()
			: base()
		{
			SetKey(_UC_Server_Access_Protocol_AuthValues._rtkey);
		} // end constructor

		public Asn1OpenExt extElem1;

		public	void Init()
		{
			extElem1 = null;

		} // end Init method

		public override void Decode(Asn1BerDecodeBuffer buffer,
			bool explicitTagging, int implicitLength)
		{
			int sequenceLen = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

			Init();

			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, sequenceLen);

			// No known fields exist, so every element present is an extension and none can be out
			// of order.
			if (!context.Expired())
			{
				extElem1 = new Asn1OpenExt();
				while (!context.Expired())
					extElem1.DecodeComponent(buffer);
			} // end if
			else
				extElem1 = null;

			if (explicitTagging && (sequenceLen == Asn1BerConstants.INDEFINITE_LENGTH))
			{
				MatchTag(buffer, Asn1Tag.EOC);
			} // end if

		} // end Decode method

		public	override int Encode(Asn1BerEncodeBuffer buffer,bool explicitTagging)
		{
			// With no extension data, the explicit result is just the SEQUENCE header, two bytes
			// for a zero length.
			int totalEncodedLen = 0;

				if (extElem1 != null)
				{
					int encodedLen = extElem1.Encode(buffer, false);
					totalEncodedLen += encodedLen;
				} // end if

			if (explicitTagging)
			{
				totalEncodedLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE,
					totalEncodedLen);
			} // end if

			return totalEncodedLen;

		} // end Encode

		public override void Print(System.IO.TextWriter _out,String _varName,
			int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");

			if (extElem1 != null)
				extElem1.Print(_out, "extElem1", _level + 1);

			Indent(_out, _level);
			_out.WriteLine("}");

		} // end Print method

	} // end AsnLogoffArgument class

} // end BradaZa package
