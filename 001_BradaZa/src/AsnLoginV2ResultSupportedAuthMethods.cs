/*
 * Decodes and encodes, in BER, a SEQUENCE holding a required list of supported authentication
 * methods, an optional digest-parameter value under context tag [0], and any unknown trailing
 * elements kept as an open extension. Decode reads the components in schema order and rejects a
 * known tag that appears after the extension point. Encode writes them in reverse, because content
 * is written before the tag and length that precede it, so the buffer fills back to front. Print
 * writes an indented, brace-delimited dump of the fields that are set.
 */
using System;
using Com.Garlabex.Asn1.Runtime;
namespace BradaZa
{
	// SEQUENCE Encoder/Decoder Class

	public  class AsnLoginV2ResultSupportedAuthMethods : Asn1Type
	{
		public AsnLoginV2ResultSupportedAuthMethods()
			: base()
		{
			SetKey(_UC_Server_Access_Protocol_AuthCommonValues._rtkey);
		} // end constructor

		public AsnLoginV2ResultSupportedAuthMethods(
			AsnLoginV2SupportedAuthMethods authMethodsOrdered_
			, 
			AsnAuthDigestParams authDigest_
			)
			: base()
		{
			authMethodsOrdered = authMethodsOrdered_;
			authDigest = authDigest_;
			SetKey(_UC_Server_Access_Protocol_AuthCommonValues._rtkey);
		} // end constructor

		public AsnLoginV2ResultSupportedAuthMethods(
			AsnLoginV2SupportedAuthMethods authMethodsOrdered_
			)
			: base()
		{
			authMethodsOrdered = authMethodsOrdered_;
			SetKey(_UC_Server_Access_Protocol_AuthCommonValues._rtkey);
		} // end constructor


		/// <summary>
		/// Required; Encode uses it without a null check, so it must be set before encoding.
		/// </summary>
		public AsnLoginV2SupportedAuthMethods authMethodsOrdered;
		public AsnAuthDigestParams authDigest;
		/// <summary>
		/// Holds every element found after the known fields, so unknown additions survive a decode
		/// and re-encode; null when none were present.
		/// </summary>
		public Asn1OpenExt extElem1;

		public	void Init()
		{
			authMethodsOrdered = null;
			authDigest = null;
			extElem1 = null;

		} // end Init method

		public override void Decode(Asn1BerDecodeBuffer buffer,
			bool explicitTagging, int implicitLength)
		{
			int sequenceLen = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

			// Clears all fields first so a reused instance keeps nothing from an earlier decode.
			Init();

			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, sequenceLen);
			IntHolder lenHolder = new IntHolder();

			if (context.MatchElemTag(0, 32, 16, lenHolder, false))
			{
				int len = lenHolder.mValue;
				authMethodsOrdered = new AsnLoginV2SupportedAuthMethods();
				authMethodsOrdered.Decode(buffer, true, len);

			} // end if
			else
				throw new Asn1MissingRequiredException(buffer);

			// The constructed [0] tag is consumed here and the content is decoded without its own
			// tag; with indefinite length, the end-of-contents octets that close [0] must also be
			// read here.
			if (context.MatchElemTag(128, 32, 0, lenHolder, true))
			{
				int len = lenHolder.mValue;
				authDigest = new AsnAuthDigestParams();
				authDigest.Decode(buffer, false, len);
				if (len == Asn1BerConstants.INDEFINITE_LENGTH)
				{
					MatchTag(buffer, Asn1Tag.EOC);
				} // end if
			} // end if

			if (!context.Expired())
			{
				Asn1Tag elemTag = buffer.PeekTag();
				// A known field's tag after the known fields means the input is out of order, not
				// that it carries an extension.
				if (elemTag.Equals(0, 32, 16) || elemTag.Equals(128, 32, 0))
				{
					throw new Asn1SeqOrderException();
				} // end if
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
			int totalEncodedLen = 0;
			int encodedLen;

				// Last component first: for example, a 5-byte digest content gets a 2-byte [0]
				// header (7), an 8-byte method list brings the total to 15, and the SEQUENCE
				// header makes 17.
				if (extElem1 != null)
				{
					encodedLen = extElem1.Encode(buffer, false);
					totalEncodedLen += encodedLen;
				} // end if

				if (authDigest != null)
				{
					encodedLen = authDigest.Encode(buffer, false);
					totalEncodedLen += encodedLen;
					totalEncodedLen += buffer.EncodeTagAndLength(128, 32, 0, encodedLen);
				} // end if

			encodedLen = authMethodsOrdered.Encode(buffer, true);
			totalEncodedLen += encodedLen;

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

			if (authMethodsOrdered != null)
				authMethodsOrdered.Print(_out, "authMethodsOrdered", _level + 1);

			if (authDigest != null)
				authDigest.Print(_out, "authDigest", _level + 1);

			if (extElem1 != null)
				extElem1.Print(_out, "extElem1", _level + 1);

			Indent(_out, _level);
			_out.WriteLine("}");

		} // end Print method

	} // end AsnLoginV2ResultSupportedAuthMethods class

} // end BradaZa package
