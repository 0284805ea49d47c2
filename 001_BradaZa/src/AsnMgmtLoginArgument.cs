/*
 * Carries a management login request as a BER SEQUENCE of two UTF8String values followed by three
 * INTEGER values, plus any unknown trailing elements in extElem1. Decode resets the object with
 * Init and then requires each of the five fields in order, throwing on the first one missing.
 * Encode writes them back in reverse and adds the SEQUENCE header last. All five fields must be
 * non-null before Encode, while Print skips the null ones.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	public class AsnMgmtLoginArgument: Asn1Type
	{
		public Asn1UTF8String  u8sUsername  = null;
		public Asn1UTF8String  u8sPassword  = null;
		public Asn1Integer  iVersion  = null;
		public Asn1Integer  iDuplicate  = null;
		public Asn1Integer  iSIPAVLines  = null;
		

		public Asn1OpenExt extElem1 = null;

		public AsnMgmtLoginArgument()
		{
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public AsnMgmtLoginArgument(Asn1UTF8String u8sUsername_, Asn1UTF8String u8sPassword_, Asn1Integer iVersion_, Asn1Integer iDuplicate_, Asn1Integer iSIPAVLines_)
		{
			u8sUsername = u8sUsername_;
			u8sPassword = u8sPassword_;
			iVersion = iVersion_;
			iDuplicate = iDuplicate_;
			iSIPAVLines = iSIPAVLines_;
			

			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		/// <summary>
		/// Converts each string and number into its runtime wrapper, so a request can be built from
		/// plain values.
		/// </summary>
		public AsnMgmtLoginArgument(String u8sUsername_, String u8sPassword_, Int64 iVersion_, Int64 iDuplicate_, Int64 iSIPAVLines_)
		{
			u8sUsername = new Asn1UTF8String(u8sUsername_);
			u8sPassword = new Asn1UTF8String(u8sPassword_);
			iVersion = new Asn1Integer(iVersion_);
			iDuplicate = new Asn1Integer(iDuplicate_);
			iSIPAVLines = new Asn1Integer(iSIPAVLines_);
			

			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		/// <summary>
		/// Clears all fields, extElem1 included, before each decode.
		/// </summary>
		public void Init()
		{
			u8sUsername = null;
			u8sPassword = null;
			iVersion = null;
			iDuplicate = null;
			iSIPAVLines = null;
			

			extElem1 = null;
		}

		public override void Decode(Asn1BerDecodeBuffer buffer,
						bool explicitTagging, int implicitLength)
		{
			// Reads the SEQUENCE tag itself only under explicit tagging; otherwise implicitLength
			// from the caller bounds the contents.
			int totalEncodingLength = explicitTagging ?
					MatchTag(buffer,Asn1Tag.SEQUENCE) : implicitLength;

			Init();

			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, totalEncodingLength);
			IntHolder lenHolder = new IntHolder();

			// Both strings share tag 12 and the three numbers share tag 2, so the fields are told
			// apart only by position; username and password swapped in the stream would decode
			// without error.
			if(context.MatchElemTag(0, 0, 12, lenHolder, false) == true)
			{
				u8sUsername = new Asn1UTF8String();
				u8sUsername.Decode(buffer, true, lenHolder.mValue);
			}
			else {
				throw new Asn1MissingRequiredException(buffer);
			}
			if(context.MatchElemTag(0, 0, 12, lenHolder, false) == true)
			{
				u8sPassword = new Asn1UTF8String();
				u8sPassword.Decode(buffer, true, lenHolder.mValue);
			}
			else {
				throw new Asn1MissingRequiredException(buffer);
			}
			if(context.MatchElemTag(0, 0, 2, lenHolder, false) == true)
			{
				iVersion = new Asn1Integer();
				iVersion.Decode(buffer, true, lenHolder.mValue);
			}
			else {
				throw new Asn1MissingRequiredException(buffer);
			}
			if(context.MatchElemTag(0, 0, 2, lenHolder, false) == true)
			{
				iDuplicate = new Asn1Integer();
				iDuplicate.Decode(buffer, true, lenHolder.mValue);
			}
			else {
				throw new Asn1MissingRequiredException(buffer);
			}
			if(context.MatchElemTag(0, 0, 2, lenHolder, false) == true)
			{
				iSIPAVLines = new Asn1Integer();
				iSIPAVLines.Decode(buffer, true, lenHolder.mValue);
			}
			else {
				throw new Asn1MissingRequiredException(buffer);
			}
			

			// A leftover element tagged like a root field (UTF8String or INTEGER) is an order
			// error; any other tag starts the extension elements, which are read until the context
			// is used up.
			if(context.Expired() == false)
			{
				Asn1Tag nextTag = buffer.PeekTag();
				if ((nextTag.Equals(0, 0, 12) ||
				     nextTag.Equals(0, 0, 2))) {
					throw new Asn1SeqOrderException();
				}
				
				extElem1 = new Asn1OpenExt();
				while(!context.Expired()) {
					extElem1.DecodeComponent(buffer);
				}
			}
			else extElem1 = null;
			// Consumes the end-of-contents tag when explicit tagging returned -9999.
			if (explicitTagging && (totalEncodingLength == -9999)) {
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}

		public override Int32 Encode(Asn1BerEncodeBuffer buffer,
						bool explicitTagging)
		{
			Int32 encodedLength = 0;
			Int32 componentLength;

			// Extensions are encoded first and username last, the reverse of the decode order, and
			// the total is summed before the header because the header carries it.
			if (extElem1 != null) {
				componentLength = extElem1.Encode(buffer, false);
				encodedLength += componentLength;
			}
			
			componentLength = iSIPAVLines.Encode(buffer, true);
			encodedLength += componentLength;
			componentLength = iDuplicate.Encode(buffer, true);
			encodedLength += componentLength;
			componentLength = iVersion.Encode(buffer, true);
			encodedLength += componentLength;
			componentLength = u8sPassword.Encode(buffer, true);
			encodedLength += componentLength;
			componentLength = u8sUsername.Encode(buffer, true);
			encodedLength += componentLength;
			
			if (explicitTagging)
			{
				encodedLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encodedLength);
			}
			return encodedLength;
		}

		/// <summary>
		/// Prints each non-null field one level deeper than the enclosing braces.
		/// </summary>
		public override void Print(System.IO.TextWriter _out, String _varName, Int32 _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			if (u8sUsername != null) u8sUsername.Print(_out, "u8sUsername", _level + 1);
			if (u8sPassword != null) u8sPassword.Print(_out, "u8sPassword", _level + 1);
			if (iVersion != null) iVersion.Print(_out, "iVersion", _level + 1);
			if (iDuplicate != null) iDuplicate.Print(_out, "iDuplicate", _level + 1);
			if (iSIPAVLines != null) iSIPAVLines.Print(_out, "iSIPAVLines", _level + 1);
			

			if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
			Indent(_out, _level);
			_out.WriteLine("}");
		}
	}
}
