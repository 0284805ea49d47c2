using Com.Garlabex.Asn1.Runtime;
using System;
using System.IO;


namespace BradaZa
{
	/// <summary>
	/// Has no fields of its own. The SEQUENCE may be empty or hold only extension bytes.
	/// </summary>
	public class AsnConfigurationManagerIsAlifeResult : Asn1Type {
		public Asn1OpenExt extElem1; // n.b. extension mask list for version:  2007, 2010, ...

		public AsnConfigurationManagerIsAlifeResult ()
		{
			 SetKey(_UC_Server_Access_Protocol_ConfigurationManagerValues._rtkey);
		}

		/** 
		* Initializes elements of the type.
		*/
		public void Init ()
		{
			extElem1 = null;
		}

		/** 
		* Decodes the specified BER encoded ASN.1 buffer.
		* @param buffer BER encoded ASN.1 buffer to decode.
		* @param explicitTagging Whether explicit tagging was used (i.e. whether initial tag and length
		* should be decoded).
		* @param implicitLength Used when implicit tagging is in effect to specify the length of 
		* the related constructor encoding.  May also be -9999 if
		* length is indefinite or the encoding is not primitive. This assumes that all tag 
		* numbers are one octet in length (i.e. (tag number <= 30)).
		* @exception Asn1Exception Exception can be one of:
		* Asn1PERDecodingNotSupportedException, 
		* Asn1ConstraintException, 
		* Asn1BufferOverflowException, 
		* Asn1ValueOutOfRangeException, 
		* Asn1InvalidLengthException, 
		* Asn1IndefLengthNotSupportedException, 
		* Asn1InvalidTagException, 
		* Asn1InvalidOidException, 
		* Asn1IncorrectTagException, 
		* Asn1TagNotFoundException, 
		* Asn1MaxLengthException, 
		* Asn1DecodingNotSupportedException, 
		* Asn1NullValueException, 
		* Asn1EndOfContentsException, 
		* Asn1MissingRequiredException, 
		* Asn1SeqOrderException, 
		* Asn1PERDecodingNotSupportedException, 
		* Asn1ConstraintException, 
		* Asn1ExtNotSupportedException, 
		* Asn1BerEncodingNotSupportedException, 
		* Asn1XMLAttribNotDecodedException
		*/

		public override void Decode (Asn1BerDecodeBuffer buffer, Boolean explicitTagging, int implicitLength)
		{
			// Matches the SEQUENCE header when explicitTagging is set. Otherwise implicitLength is
			// used, with -9999 meaning indefinite length.
			int totLen = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			Init();
			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, totLen);
			IntHolder lenHolder = new IntHolder();

			// With no known fields, any content at all is treated as extension data.
			if (!context.Expired())
			{
				/* decoding of 2007 or 2010 (unknown edition) */
				extElem1 = new Asn1OpenExt();

				// Reads extension components until the SEQUENCE length is used up.
				while(!context.Expired())
				{
					extElem1.DecodeComponent(buffer);
				}
			}
			else
				extElem1 = null;

			// Indefinite-length input ends with an end-of-contents marker, which must be read
			// here.
			if (explicitTagging && totLen == -9999) {
				MatchTag(buffer, Asn1Tag.EOC);
			}
		} // end Decode

		/** 
		* Encodes this Asn1Type into the specified buffer using BER or CER encoding.
		* @param buffer Asn1BerEncodeBuffer to encode to.
		* @param explicitTagging Whether to encode using explicit tagging or not.
		* @return The number of bytes encoded.
		*/
		public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			// With no extension, the content is zero bytes, and the explicit result is just the
			// 2-byte header, 30 00.
			int encodedLength = 0;

			if (extElem1 != null) {
				int encLen = extElem1.Encode(buffer, false);
				encodedLength += encLen;
			}

			// The header is only added when explicitTagging is set. Callers using implicit tagging
			// write their own.
			if (explicitTagging) {
				/* 2007, 2010, ... */
				encodedLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encodedLength);
			}

			return encodedLength ;
		} // end Encode()

		/** 
		* Print the contents of this component.
		*/
		public override void Print (TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level); _out.WriteLine(_varName + " {");
			if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
			Indent(_out, _level); _out.WriteLine("}");
		} // end Print()



	} // end AsnConfigurationManagerIsAlifeResult
}
