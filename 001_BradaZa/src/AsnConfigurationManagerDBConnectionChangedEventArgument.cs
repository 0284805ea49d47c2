using Com.Garlabex.Asn1.Runtime;
using System;
using System.IO;


namespace BradaZa
{
	/// <summary>
	/// Carries two required BOOLEAN fields, bConnected and then bFilledWithConfigurationSettings,
	/// in a SEQUENCE that may be extended.
	/// </summary>
	public class AsnConfigurationManagerDBConnectionChangedEventArgument : Asn1Type {
		public Asn1Boolean bConnected;
		public Asn1Boolean bFilledWithConfigurationSettings;
		public Asn1OpenExt extElem1; // n.b. extension mask list for version:  2007, 2010, ...

		public AsnConfigurationManagerDBConnectionChangedEventArgument ()
		{
			 SetKey(_UC_Server_Access_Protocol_ConfigurationManagerValues._rtkey);
		}

		public AsnConfigurationManagerDBConnectionChangedEventArgument (Asn1Boolean bConnected_, Asn1Boolean bFilledWithConfigurationSettings_)
		{
			 bConnected = bConnected_;
			 bFilledWithConfigurationSettings = bFilledWithConfigurationSettings_;
			 SetKey(_UC_Server_Access_Protocol_ConfigurationManagerValues._rtkey);
		}

		public AsnConfigurationManagerDBConnectionChangedEventArgument (bool bConnected_, bool bFilledWithConfigurationSettings_)
		{
			 bConnected = new Asn1Boolean(bConnected_);
			 bFilledWithConfigurationSettings = new Asn1Boolean(bFilledWithConfigurationSettings_);
			 SetKey(_UC_Server_Access_Protocol_ConfigurationManagerValues._rtkey);
		}

		/** 
		* Initializes elements of the type.
		*/
		public void Init ()
		{
			bConnected = null;
			bFilledWithConfigurationSettings = null;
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
			// With explicit tagging the SEQUENCE header is read here, and its length can be -9999
			// for indefinite form. Without it, the caller has already read the header and passes
			// the length in.
			int totLen = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			// Clears every field first, so one instance can decode again without keeping an
			// extension from an earlier message.
			Init();
			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, totLen);
			IntHolder lenHolder = new IntHolder();

			// Both fields are universal BOOLEAN (tag 1), so they can only be told apart by
			// position. The first one is always taken as bConnected.
			if (context.MatchElemTag(0, 0, 1, lenHolder, false)) {
				bConnected = new Asn1Boolean();
				bConnected.Decode(buffer, true, lenHolder.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);

			if (context.MatchElemTag(0, 0, 1, lenHolder, false)) {
				bFilledWithConfigurationSettings = new Asn1Boolean();
				bFilledWithConfigurationSettings.Decode(buffer, true, lenHolder.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);

			// Bytes left after the last known field belong to later protocol editions. They are
			// kept rather than rejected.
			if (!context.Expired())
			{
				Asn1Tag tmptag = buffer.PeekTag();
				// A further BOOLEAN at this point means a known field was repeated or is out of
				// order, not that an extension follows.
				if (tmptag.Equals(0, 0, 1))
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

			// An indefinite-length SEQUENCE ends with an end-of-contents marker, and it must be
			// consumed so the outer decoder stays aligned.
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
			// The BER encode buffer fills from the end backwards, so the fields are written last
			// first and the header goes on last.
			int encodedLength = 0;
			int encLen;

			if (extElem1 != null) {
				encLen = extElem1.Encode(buffer, false);
				encodedLength += encLen;
			}

			// A null required field throws here, because it is encoded without a null check. Both
			// booleans must be set before Encode is called.
			encLen = bFilledWithConfigurationSettings.Encode(buffer, true);
			encodedLength += encLen;
			encLen = bConnected.Encode(buffer, true);
			encodedLength += encLen;

			// The total length is only known once all content is written. For example, two 3-byte
			// booleans give 6, and with the 2-byte header the result is 8.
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
			if (bConnected != null) bConnected.Print(_out, "bConnected", _level + 1);
			if (bFilledWithConfigurationSettings != null) bFilledWithConfigurationSettings.Print(_out, "bFilledWithConfigurationSettings", _level + 1);
			if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
			Indent(_out, _level); _out.WriteLine("}");
		} // end Print()



	} // end AsnConfigurationManagerDBConnectionChangedEventArgument
}
