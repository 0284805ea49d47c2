using Com.Garlabex.Asn1.Runtime;
using System;
using System.IO;


namespace BradaZa
{
	/// <summary>
	/// Carries a required UTF8String with the new sync state and a required INTEGER with the
	/// settings count, in that order.
	/// </summary>
	public class AsnConfigurationManagerGetFullSyncResult : Asn1Type {
		public Asn1UTF8String syncstateNew;
		public Asn1Integer iCountSettings;
		public Asn1OpenExt extElem1; // n.b. extension mask list for version:  2007, 2010, ...

		public AsnConfigurationManagerGetFullSyncResult ()
		{
			 SetKey(_UC_Server_Access_Protocol_ConfigurationManagerValues._rtkey);
		}

		public AsnConfigurationManagerGetFullSyncResult (Asn1UTF8String syncstateNew_, Asn1Integer iCountSettings_)
		{
			 syncstateNew = syncstateNew_;
			 iCountSettings = iCountSettings_;
			 SetKey(_UC_Server_Access_Protocol_ConfigurationManagerValues._rtkey);
		}

		public AsnConfigurationManagerGetFullSyncResult (string syncstateNew_, long iCountSettings_)
		{
			 syncstateNew = new Asn1UTF8String(syncstateNew_);
			 iCountSettings = new Asn1Integer(iCountSettings_);
			 SetKey(_UC_Server_Access_Protocol_ConfigurationManagerValues._rtkey);
		}

		/** 
		* Initializes elements of the type.
		*/
		public void Init ()
		{
			syncstateNew = null;
			iCountSettings = null;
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
			// The SEQUENCE header is matched only when explicitTagging is set. -9999 means
			// indefinite length.
			int totLen = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			Init();
			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, totLen);
			IntHolder lenHolder = new IntHolder();

			// The sync state must come first as a UTF8String (tag 12).
			if (context.MatchElemTag(0, 0, 12, lenHolder, false)) {
				syncstateNew = new Asn1UTF8String();
				syncstateNew.Decode(buffer, true, lenHolder.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);

			// The count must follow as a universal INTEGER (tag 2). If it is missing, the decode
			// throws.
			if (context.MatchElemTag(0, 0, 2, lenHolder, false)) {
				iCountSettings = new Asn1Integer();
				iCountSettings.Decode(buffer, true, lenHolder.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);

			if (!context.Expired())
			{
				Asn1Tag tmptag = buffer.PeekTag();
				// A further UTF8String or INTEGER means a known field was repeated, so it is not
				// read as an extension.
				if (tmptag.Equals(0, 0, 12) || tmptag.Equals(0, 0, 2))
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

			// Consumes the end-of-contents marker for indefinite-length input.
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
			// The reversed buffer requires the last field to be written first: iCountSettings
			// before syncstateNew, which keeps syncstateNew first on the wire.
			int encodedLength = 0;
			int encLen;

			if (extElem1 != null) {
				encLen = extElem1.Encode(buffer, false);
				encodedLength += encLen;
			}

			// Both fields must be non-null, because they are encoded without checks.
			encLen = iCountSettings.Encode(buffer, true);
			encodedLength += encLen;
			encLen = syncstateNew.Encode(buffer, true);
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
			if (syncstateNew != null) syncstateNew.Print(_out, "syncstateNew", _level + 1);
			if (iCountSettings != null) iCountSettings.Print(_out, "iCountSettings", _level + 1);
			if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
			Indent(_out, _level); _out.WriteLine("}");
		} // end Print()



	} // end AsnConfigurationManagerGetFullSyncResult
}
