/*
 * Converts one e-mail attachment record to and from BER bytes and prints it. Decode requires four
 * universally tagged elements in fixed order, then gathers any further components into an open
 * extension. Encode writes the extension and then the four elements in reverse order, adding the
 * SEQUENCE header only when explicitTagging is set.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	using BradaZa;

	[System.Runtime.InteropServices.ComVisible(false)]
	public  class AsnEMailAttachment : Asn1Type {
		/// <summary>
		/// All four data fields are required. Decode throws if one is missing, and Encode
		/// dereferences them without a null check.
		/// </summary>
		public Asn1OctetString binAttachmentData = null;
		public Asn1UTF8String u8sAttachmentFileName = null;
		public Asn1UTF8String u8sContentID = null;
		public Asn1Integer iAttachmentEncoding = null;
		public Asn1OpenExt extElem1 = null;
		
		public AsnEMailAttachment() {
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}
	
		public AsnEMailAttachment(
		Asn1OctetString binAttachmentData_
		, Asn1UTF8String u8sAttachmentFileName_
		, Asn1UTF8String u8sContentID_
		, Asn1Integer iAttachmentEncoding_
		)
		{
			binAttachmentData = binAttachmentData_;
			u8sAttachmentFileName = u8sAttachmentFileName_;
			u8sContentID = u8sContentID_;
			iAttachmentEncoding = iAttachmentEncoding_;
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}
	
		/// <summary>
		/// Wraps plain values in ASN.1 objects, so after this constructor all four required fields
		/// are non-null.
		/// </summary>
		public AsnEMailAttachment(
		byte[] binAttachmentData_
		, string u8sAttachmentFileName_
		, string u8sContentID_
		, long iAttachmentEncoding_
		)
		{
			binAttachmentData = new Asn1OctetString(binAttachmentData_);
			u8sAttachmentFileName = new Asn1UTF8String(u8sAttachmentFileName_);
			u8sContentID = new Asn1UTF8String(u8sContentID_);
			iAttachmentEncoding = new Asn1Integer(iAttachmentEncoding_);
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}
	
		/// <summary>
		/// Decode calls this first, so a decode that finds no extension leaves extElem1 null.
		/// </summary>
		public void Init() {
			binAttachmentData = null;
			u8sAttachmentFileName = null;
			u8sContentID = null;
			iAttachmentEncoding = null;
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
		
			// The universal tags are 0,0,4 for OCTET STRING, 0,0,12 for UTF8String and 0,0,2 for
			// INTEGER. Any missing element throws Asn1MissingRequiredException.
			if (context.MatchElemTag(0, 0, 4, lenHolder)) {
				binAttachmentData = new Asn1OctetString();
				binAttachmentData.Decode(buffer, true, lenHolder.mValue);
			}
			else {
				throw new Asn1MissingRequiredException(buffer);
			}
			// The file name and the content ID share the UTF8String tag 0,0,12, so only their
			// position tells them apart: the first one read is the file name.
			if (context.MatchElemTag(0, 0, 12, lenHolder)) {
				u8sAttachmentFileName = new Asn1UTF8String();
				u8sAttachmentFileName.Decode(buffer, true, lenHolder.mValue);
			}
			else {
				throw new Asn1MissingRequiredException(buffer);
			}
			if (context.MatchElemTag(0, 0, 12, lenHolder)) {
				u8sContentID = new Asn1UTF8String();
				u8sContentID.Decode(buffer, true, lenHolder.mValue);
			}
			else {
				throw new Asn1MissingRequiredException(buffer);
			}
			if (context.MatchElemTag(0, 0, 2, lenHolder)) {
				iAttachmentEncoding = new Asn1Integer();
				iAttachmentEncoding.Decode(buffer, true, lenHolder.mValue);
			}
			else {
				throw new Asn1MissingRequiredException(buffer);
			}
			// A leftover tag that matches any root element means an element is out of place and
			// throws. Otherwise everything up to the end of the context goes into extElem1.
			if (!context.Expired()) {
				Asn1Tag tag = buffer.PeekTag();
				if (tag.Equals(0, 0, 4)
				|| tag.Equals(0, 0, 12)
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
		/// Writes from the back: the extension, then iAttachmentEncoding up to binAttachmentData,
		/// each with its own universal tag. This makes every length known before the enclosing
		/// SEQUENCE header is written.
		/// </summary>
		public override int Encode
		(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
			int encodeLength = 0;
			int _enclen;
			if (extElem1 != null) {
				_enclen = extElem1.Encode(buffer, false);
				encodeLength += _enclen;
			}
			_enclen = iAttachmentEncoding.Encode(buffer, true);
			encodeLength += _enclen;
			_enclen = u8sContentID.Encode(buffer, true);
			encodeLength += _enclen;
			_enclen = u8sAttachmentFileName.Encode(buffer, true);
			encodeLength += _enclen;
			_enclen = binAttachmentData.Encode(buffer, true);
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
			if (binAttachmentData != null) {
				binAttachmentData.Print(_out, "binAttachmentData", _level+1);
			}
			if (u8sAttachmentFileName != null) {
				u8sAttachmentFileName.Print(_out, "u8sAttachmentFileName", _level+1);
			}
			if (u8sContentID != null) {
				u8sContentID.Print(_out, "u8sContentID", _level+1);
			}
			if (iAttachmentEncoding != null) {
				iAttachmentEncoding.Print(_out, "iAttachmentEncoding", _level+1);
			}
			if (extElem1 != null) {
				extElem1.Print(_out, "extElem1", _level+1);
			}
			Indent(_out, _level); _out.WriteLine("}");
		}
	}
}
