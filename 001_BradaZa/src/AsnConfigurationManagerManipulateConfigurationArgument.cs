using Com.Garlabex.Asn1.Runtime;
using System;
using System.IO;


namespace BradaZa
{
	/// <summary>
	/// Carries two required configurations, configUpdateOrCreate and then configRemove, both
	/// encoded as a SEQUENCE.
	/// </summary>
	public class AsnConfigurationManagerManipulateConfigurationArgument : Asn1Type {
		public AsnConfigurationManagerConfiguration configUpdateOrCreate;
		public AsnConfigurationManagerConfiguration configRemove;
		public Asn1OpenExt extElem1; // n.b. extension mask list for version:  2007, 2010, ...

		public AsnConfigurationManagerManipulateConfigurationArgument ()
		{
			 SetKey(_UC_Server_Access_Protocol_ConfigurationManagerValues._rtkey);
		}

		public AsnConfigurationManagerManipulateConfigurationArgument (AsnConfigurationManagerConfiguration configUpdateOrCreate_, AsnConfigurationManagerConfiguration configRemove_)
		{
			 configUpdateOrCreate = configUpdateOrCreate_;
			 configRemove = configRemove_;
			 SetKey(_UC_Server_Access_Protocol_ConfigurationManagerValues._rtkey);
		}

		/** 
		* Initializes elements of the type.
		*/
		public void Init ()
		{
			configUpdateOrCreate = null;
			configRemove = null;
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
			// Reads the SEQUENCE header when explicitTagging is set. Otherwise implicitLength
			// applies, with -9999 meaning indefinite length.
			int totLen = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			Init();
			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, totLen);
			IntHolder lenHolder = new IntHolder();

			// Both fields share the SEQUENCE tag (0, 32, 16), so only their position separates
			// them. The first one is always configUpdateOrCreate.
			if (context.MatchElemTag(0, 32, 16, lenHolder, false)) {
				configUpdateOrCreate = new AsnConfigurationManagerConfiguration();
				configUpdateOrCreate.Decode(buffer, true, lenHolder.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);

			// configRemove is required too. A message holding a single configuration throws here.
			if (context.MatchElemTag(0, 32, 16, lenHolder, false)) {
				configRemove = new AsnConfigurationManagerConfiguration();
				configRemove.Decode(buffer, true, lenHolder.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);

			// Content after the two configurations is kept as extension data.
			if (!context.Expired())
			{
				Asn1Tag tmptag = buffer.PeekTag();
				// A third SEQUENCE is treated as a repeated field and fails the decode.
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

			// Reads the end-of-contents marker for an explicit indefinite-length encoding.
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
			// Fields are written in reverse order for the backwards-filling buffer.
			int encodedLength = 0;
			int encLen;

			if (extElem1 != null) {
				encLen = extElem1.Encode(buffer, false);
				encodedLength += encLen;
			}

			// configRemove is written before configUpdateOrCreate so that configUpdateOrCreate
			// comes first on the wire. Swapping them would swap the fields on decode. Both must be
			// non-null.
			encLen = configRemove.Encode(buffer, true);
			encodedLength += encLen;
			encLen = configUpdateOrCreate.Encode(buffer, true);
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
			if (configUpdateOrCreate != null) configUpdateOrCreate.Print(_out, "configUpdateOrCreate", _level + 1);
			if (configRemove != null) configRemove.Print(_out, "configRemove", _level + 1);
			if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
			Indent(_out, _level); _out.WriteLine("}");
		} // end Print()



	} // end AsnConfigurationManagerManipulateConfigurationArgument
}
