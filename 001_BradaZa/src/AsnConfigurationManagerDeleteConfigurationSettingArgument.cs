using Com.Garlabex.Asn1.Runtime;
using System;
using System.IO;


namespace BradaZa
{
	/// <summary>
	/// Carries one required configuration setting, encoded as a SEQUENCE, plus any extension bytes.
	/// </summary>
	public class AsnConfigurationManagerDeleteConfigurationSettingArgument : Asn1Type {
		public AsnConfigurationManagerConfigurationSetting configurationSetting;
		public Asn1OpenExt extElem1; // n.b. extension mask list for version:  2007, 2010, ...

		public AsnConfigurationManagerDeleteConfigurationSettingArgument ()
		{
			 SetKey(_UC_Server_Access_Protocol_ConfigurationManagerValues._rtkey);
		}

		public AsnConfigurationManagerDeleteConfigurationSettingArgument (AsnConfigurationManagerConfigurationSetting configurationSetting_)
		{
			 configurationSetting = configurationSetting_;
			 SetKey(_UC_Server_Access_Protocol_ConfigurationManagerValues._rtkey);
		}

		/** 
		* Initializes elements of the type.
		*/
		public void Init ()
		{
			configurationSetting = null;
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
			// The SEQUENCE header is read only when explicitTagging is set. An implicitLength of
			// -9999 marks indefinite length.
			int totLen = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			// Resets the fields so that a failed or repeated decode leaves no stale values.
			Init();
			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, totLen);
			IntHolder lenHolder = new IntHolder();

			// configurationSetting is required and must arrive as a universal constructed SEQUENCE
			// (0, 32, 16).
			if (context.MatchElemTag(0, 32, 16, lenHolder, false)) {
				configurationSetting = new AsnConfigurationManagerConfigurationSetting();
				configurationSetting.Decode(buffer, true, lenHolder.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);

			// Anything left in the SEQUENCE is kept as extElem1, so a decoder still accepts
			// messages from later editions.
			if (!context.Expired())
			{
				Asn1Tag tmptag = buffer.PeekTag();
				// A repeated SEQUENCE at this point is an ordering error, not extension data.
				if (tmptag.Equals(0, 32, 16))
				{
					throw new Asn1SeqOrderException();
				}

				/* decoding of 2007 or 2010 (unknown edition) */
				extElem1 = new Asn1OpenExt();

				while(!context.Expired())
				{
					extElem1.DecodeComponent(buffer);
				}
			}
			else
				extElem1 = null;

			// Indefinite-length form needs its end-of-contents marker read here.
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
			// Encodes in reverse order because the BER buffer grows from the end.
			int encodedLength = 0;
			int encLen;

			if (extElem1 != null) {
				encLen = extElem1.Encode(buffer, false);
				encodedLength += encLen;
			}

			// configurationSetting must be set before encoding, as no null check guards it.
			encLen = configurationSetting.Encode(buffer, true);
			encodedLength += encLen;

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
			if (configurationSetting != null) configurationSetting.Print(_out, "configurationSetting", _level + 1);
			if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
			Indent(_out, _level); _out.WriteLine("}");
		} // end Print()



	} // end AsnConfigurationManagerDeleteConfigurationSettingArgument
}
