/*
 * Holds an ASN.1 SEQUENCE, encoded with BER, of three required UTF8Strings followed by optional
 * extension components. Decode reads the three strings strictly in order, and all carry the same
 * universal UTF8String tag, so position alone decides which field a string fills; anything left
 * afterwards goes to extElem1. Encode works backwards from the extension to u8sURL and puts the
 * SEQUENCE header in front last. Print lists only the fields that are set.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	[System.Runtime.InteropServices.ComVisibleAttribute(false)]
	public class AsnMCUServerStatus : Asn1Type {

		public Asn1UTF8String u8sURL;
		public Asn1UTF8String u8sType;
		public Asn1UTF8String u8sVersion;
		public Asn1OpenExt extElem1;

		public AsnMCUServerStatus()
		{
			SetKey(_UC_Server_Access_Protocol_MCUValues._rtkey);
		}

		public AsnMCUServerStatus
			(Asn1UTF8String u8sURL_, Asn1UTF8String u8sType_, Asn1UTF8String u8sVersion_)
		{

			u8sURL = u8sURL_;
			u8sType = u8sType_;
			u8sVersion = u8sVersion_;
			SetKey(_UC_Server_Access_Protocol_MCUValues._rtkey);
		}

		public AsnMCUServerStatus
			(String u8sURL_, String u8sType_, String u8sVersion_)
		{
			u8sURL = new Asn1UTF8String(u8sURL_);
			u8sType = new Asn1UTF8String(u8sType_);
			u8sVersion = new Asn1UTF8String(u8sVersion_);
			SetKey(_UC_Server_Access_Protocol_MCUValues._rtkey);
		}

		public void Init ()
		{
			u8sURL = null;
			u8sType = null;
			u8sVersion = null;
			extElem1 = null;
		}

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int tlvByteCount;
			if (!explicitTagging) tlvByteCount = implicitLength;
			else tlvByteCount = MatchTag(buffer, Asn1Tag.SEQUENCE);

			// Resets every field, so no value from an earlier message stays mixed into the result
			// of this decode.
			Init();
			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, tlvByteCount);
			IntHolder lengthDetMOSS004 = new IntHolder();

			if (context.MatchElemTag(0, 0, 12, lengthDetMOSS004,false)) {
            
 			u8sURL = new Asn1UTF8String();
 			u8sURL.Decode(buffer, true, lengthDetMOSS004.mValue);
			}
 			else{
			throw new Asn1MissingRequiredException(buffer);
			}
			if (context.MatchElemTag(0, 0, 12, lengthDetMOSS004,false)) {
            
 			u8sType = new Asn1UTF8String();
 			u8sType.Decode(buffer, true, lengthDetMOSS004.mValue);
			}
 			else{
			throw new Asn1MissingRequiredException(buffer);
			}
			// Each of the three fields throws Asn1MissingRequiredException when the next element
			// is not a UTF8String, so a message with only two strings fails here instead of
			// leaving u8sVersion null.
			if (context.MatchElemTag(0, 0, 12, lengthDetMOSS004,false)) {
            
 			u8sVersion = new Asn1UTF8String();
 			u8sVersion.Decode(buffer, true, lengthDetMOSS004.mValue);
			}
 			else{
			throw new Asn1MissingRequiredException(buffer);
			}
			if (!context.Expired()) {

			Asn1Tag peekedTag = buffer.PeekTag();
			// Only the UTF8String tag is checked, since it is the one tag the known fields use. A
			// fourth string after the three fields is therefore rejected as out of order instead
			// of becoming an extension.
			if (peekedTag.Equals(0, 0, 12))
			{
				throw new Asn1SeqOrderException();
			}
			extElem1 = new Asn1OpenExt();
			while (!context.Expired()) {
				extElem1.DecodeComponent(buffer);
			}



			} else {
			extElem1 = null;
			}
			// With explicit tagging and an indefinite length, the end-of-contents marker that
			// closes the SEQUENCE is consumed, so the buffer sits just past this value.
			if (explicitTagging && tlvByteCount == Asn1Type.INDEFINITE_LENGTH) {
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}

		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int tlvByteCount = 0;


			if (extElem1 != null) {
			tlvByteCount += extElem1.Encode(buffer,false);
			}
			// All three strings must be non-null. Encoding a partly filled object throws
			// NullReferenceException at the first null field in this order.
			int totalCount = u8sVersion.Encode(buffer,true); tlvByteCount += totalCount;
			 totalCount = u8sType.Encode(buffer,true); tlvByteCount += totalCount;
			 totalCount = u8sURL.Encode(buffer,true); tlvByteCount += totalCount;


			if (explicitTagging) {
				tlvByteCount +=
				buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, tlvByteCount);
			}
			return tlvByteCount;
		}

		public override void Print(System.IO.TextWriter _out, String _varName, int _level)
		{

			Indent(_out, _level);
			_out.WriteLine(_varName + " {");

			if (u8sURL != null) {
			   u8sURL.Print(_out, "u8sURL", _level + 1);
			}

			if (u8sType != null) {
			   u8sType.Print(_out, "u8sType", _level + 1);
			}

			if (u8sVersion != null) {
			   u8sVersion.Print(_out, "u8sVersion", _level + 1);
			}

			if (extElem1 != null) {
			   extElem1.Print(_out, "extElem1", _level + 1);
			}

			Indent(_out, _level);
			_out.WriteLine("}");
		}
	}
}
