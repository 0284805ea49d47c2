/*
 * Converts one e-mail body record to and from BER bytes and prints it. Decode requires an OCTET
 * STRING followed by an INTEGER, then puts any further components into an open extension. Encode
 * writes them back in reverse order and adds the SEQUENCE header only when explicitTagging is set.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	using BradaZa;

	[System.Runtime.InteropServices.ComVisible(false)]
	public  class AsnEMailBody : Asn1Type {
		public Asn1OctetString binBodyData = null;
		public Asn1Integer iBodyEncoding = null;
		public Asn1OpenExt extElem1 = null;
		
		public AsnEMailBody() {
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}
	
		public AsnEMailBody(
		Asn1OctetString binBodyData_
		, Asn1Integer iBodyEncoding_
		)
		{
			binBodyData = binBodyData_;
			iBodyEncoding = iBodyEncoding_;
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}
	
		public AsnEMailBody(
		byte[] binBodyData_
		, long iBodyEncoding_
		)
		{
			binBodyData = new Asn1OctetString(binBodyData_);
			iBodyEncoding = new Asn1Integer(iBodyEncoding_);
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}
	
		public void Init() {
			binBodyData = null;
			iBodyEncoding = null;
			extElem1 = null;
		}
	
		public override void Decode
		(Asn1BerDecodeBuffer buffer, bool explicitTagging
		, int implicitLength) {
			int seqOfLen = - 9999;
			if (explicitTagging)
			seqOfLen = MatchTag(buffer, Asn1Tag.SEQUENCE);
			else seqOfLen = implicitLength;
			Init();
			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, seqOfLen);
			IntHolder lenHolder = new IntHolder();
		
			// Both elements are required and universally tagged: 0,0,4 is OCTET STRING and 0,0,2
			// is INTEGER. Either one missing throws Asn1MissingRequiredException.
			if (context.MatchElemTag(0, 0, 4, lenHolder)) {
				binBodyData = new Asn1OctetString();
				binBodyData.Decode(buffer, true, lenHolder.mValue);
			}
			else {
				throw new Asn1MissingRequiredException(buffer);
			}
			if (context.MatchElemTag(0, 0, 2, lenHolder)) {
				iBodyEncoding = new Asn1Integer();
				iBodyEncoding.Decode(buffer, true, lenHolder.mValue);
			}
			else {
				throw new Asn1MissingRequiredException(buffer);
			}
			// A leftover OCTET STRING or INTEGER tag counts as a misplaced root element and
			// throws. Any other tag starts the extension, which takes everything up to the end of
			// the context.
			if (!context.Expired()) {
				Asn1Tag tag = buffer.PeekTag();
				if (tag.Equals(0, 0, 4)
				|| tag.Equals(0, 0, 2)
				) {
					throw new Asn1SeqOrderException();
				}
				extElem1 = new Asn1OpenExt();
				while (!context.Expired()) {
					extElem1.DecodeComponent(buffer);
				}
			}
			else {
				extElem1 = null;
			}
			if (explicitTagging && seqOfLen == Asn1Const.Asn1IndefiniteLength) {
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}
	
		/// <summary>
		/// The extension is written first and binBodyData last, so the bytes come out in decode
		/// order once the buffer is read from the front. Both required fields must be non-null
		/// here.
		/// </summary>
		public override int Encode
		(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
			int encodeLength = 0;
			int _enclen;
			if (extElem1 != null) {
				_enclen = extElem1.Encode(buffer, false);
				encodeLength += _enclen;
			}
			_enclen = iBodyEncoding.Encode(buffer, true);
			encodeLength += _enclen;
			_enclen = binBodyData.Encode(buffer, true);
			encodeLength += _enclen;
			if (explicitTagging) {
				encodeLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encodeLength);
			}
			return encodeLength;
		}
	
		
		/// <summary>
		/// Prints a braced block with each non-null field indented one level deeper.
		/// </summary>
		public override void Print(TextWriter _out, string _varName, int _level) {
			Indent(_out, _level); _out.WriteLine(_varName + " {");
			if (binBodyData != null) {
				binBodyData.Print(_out, "binBodyData", _level+1);
			}
			if (iBodyEncoding != null) {
				iBodyEncoding.Print(_out, "iBodyEncoding", _level+1);
			}
			if (extElem1 != null) {
				extElem1.Print(_out, "extElem1", _level+1);
			}
			Indent(_out, _level); _out.WriteLine("}");
		}
	}
}
