/*
 * Carries a request for one chunk of a binary transfer: a transfer ID, a data offset and a chunk
 * size, plus any extension components, with BER decode, encode and printing. All three known
 * fields are mandatory and keep their universal UTF8String and INTEGER tags, so Decode throws if
 * any is missing and Encode needs all three set. Decode reads them in order and gathers the rest
 * of the sequence into extElem1. Encode writes back to front, and Print lists the non-null fields.
 */
using Com.Garlabex.Asn1.Runtime;
using System;
using System.IO;

namespace BradaZa
{
	// BinaryTransfer::ReceiveBinaryChunkArgument
	[global::System.Runtime.InteropServices.ComVisible(false)]
	public class AsnReceiveBinaryChunkArgument : Asn1Type 
    {
		/// <summary>
		/// Encode calls this field and both integers with no null check, so all three must be set
		/// before encoding.
		/// </summary>
		public Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sTransferID;
		/// <summary>
		/// The offset and size share the INTEGER tag and are told apart only by position, so their
		/// order on the wire must not change.
		/// </summary>
		public Com.Garlabex.Asn1.Runtime.Asn1Integer iDataOffset;
		public Com.Garlabex.Asn1.Runtime.Asn1Integer iChunkSize;
		public Com.Garlabex.Asn1.Runtime.Asn1OpenExt extElem1;

		public AsnReceiveBinaryChunkArgument ()
		{
            SetKey (_UC_Server_Access_Protocol_BinaryTransferValues._rtkey);
		}
		
		public AsnReceiveBinaryChunkArgument (
			Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sTransferID_, 
			Com.Garlabex.Asn1.Runtime.Asn1Integer iDataOffset_, 
			Com.Garlabex.Asn1.Runtime.Asn1Integer iChunkSize_
		)
		{
			this.u8sTransferID = u8sTransferID_;
			this.iDataOffset = iDataOffset_;
			this.iChunkSize = iChunkSize_;
            SetKey (_UC_Server_Access_Protocol_BinaryTransferValues._rtkey);
		}

		public AsnReceiveBinaryChunkArgument (
			string u8sTransferID_, 
			long iDataOffset_, 
			long iChunkSize_
		)
		{
			u8sTransferID = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sTransferID_);
			iDataOffset = new Com.Garlabex.Asn1.Runtime.Asn1Integer(iDataOffset_);
			iChunkSize = new Com.Garlabex.Asn1.Runtime.Asn1Integer(iChunkSize_);
            SetKey (_UC_Server_Access_Protocol_BinaryTransferValues._rtkey);
		}

		/// <summary>
		/// Clears every field so that an instance reused for decoding holds only what the current
		/// decode reads.
		/// </summary>
		public void Init()
		{
			u8sTransferID = null;
			iDataOffset = null;
			iChunkSize = null;
			extElem1 = null;
		}
			
		public override void Decode(
			Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer, 
			bool explicitTagging, 
			int implicitLength
		) {
			int totalLength;

			// An explicit SEQUENCE tag is matched here; otherwise the caller passes the contents
			// length.
			totalLength = explicitTagging 
				? MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE) 
				: implicitLength;

			// Initialize all optional fields to null
			Init();

			Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext context = 
				new Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext(buffer, totalLength);
			Com.Garlabex.Asn1.Runtime.IntHolder lenHolder = new Com.Garlabex.Asn1.Runtime.IntHolder();

			// Each mandatory field must appear in turn. The first absent one throws, leaving the
			// fields after it null.
			if (context.MatchElemTag((short)(0), (short)(0), 12  /* UTF8String  */, lenHolder, false)) {
				u8sTransferID = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String();
				u8sTransferID.Decode(buffer, true, lenHolder.mValue);
			}
			else {
				throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);	//  for mandatory element
			}

			if (context.MatchElemTag((short)(0), (short)(0), 2  /* INTEGER  */, lenHolder, false)) {
				iDataOffset = new Com.Garlabex.Asn1.Runtime.Asn1Integer();
				iDataOffset.Decode(buffer, true, lenHolder.mValue);
			}
			else {
				throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);	//  for mandatory element
			}

			// For example, a sequence holding only the ID and one INTEGER fills iDataOffset and
			// then throws here for the missing chunk size.
			if (context.MatchElemTag((short)(0), (short)(0), 2  /* INTEGER  */, lenHolder, false)) {
				iChunkSize = new Com.Garlabex.Asn1.Runtime.Asn1Integer();
				iChunkSize.Decode(buffer, true, lenHolder.mValue);
			}
			else {
				throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);	//  for mandatory element
			}
			

			// A third INTEGER or another UTF8String after the size is rejected as out of order;
			// other tags begin extension data.
			if (!context.Expired()) {
				Com.Garlabex.Asn1.Runtime.Asn1Tag nextTag = buffer.PeekTag();
				if (nextTag.Equals((short)(0), (short)(0), 12  /* UTF8String  */) 
					|| nextTag.Equals((short)(0), (short)(0), 2  /* INTEGER  */)
				) {
					throw new Com.Garlabex.Asn1.Runtime.Asn1SeqOrderException();	//  Elements out of order
				}

				extElem1 = new Com.Garlabex.Asn1.Runtime.Asn1OpenExt();
				while (!context.Expired()) {
					extElem1.DecodeComponent(buffer);
				}
			}
			else {
				extElem1 = null;
			}
			// When MatchTag returned -9999, the trailing end-of-contents tag is consumed here.
			if (explicitTagging && totalLength == -9999) {
				MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.EOC);
			}
		}	// End of Decode

		/// <summary>
		/// Returns the bytes written. The size is encoded before the offset and the ID because the
		/// buffer is filled from the end, which gives ID, offset, size on the wire.
		/// </summary>
		public override int Encode (
			Com.Garlabex.Asn1.Runtime.Asn1BerEncodeBuffer buffer,
			bool explicitTagging
		)
		{
			int totalLength = 0;
			int encodedLength;
			if (extElem1 != null) {
				encodedLength = extElem1.Encode(buffer, false);
				totalLength += encodedLength;
			}

			encodedLength = iChunkSize.Encode(buffer, true);
			totalLength += encodedLength;

			encodedLength = iDataOffset.Encode(buffer, true);
			totalLength += encodedLength;

			encodedLength = u8sTransferID.Encode(buffer, true);
			totalLength += encodedLength;

			if (explicitTagging) {
				totalLength += buffer.EncodeTagAndLength(
					Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE, totalLength);
			}

			return totalLength;
		}	// End of Encode


		/// <summary>
		/// Fields that are null are skipped, so a partly decoded object still prints.
		/// </summary>
		public override void Print (
			TextWriter _out, string _varName, int _level
		) {
			Indent (_out, _level);
			_out.WriteLine (_varName + " {");

			if (u8sTransferID != null) {
				u8sTransferID.Print(_out, "u8sTransferID", _level + 1);
			}
			if (iDataOffset != null) {
				iDataOffset.Print(_out, "iDataOffset", _level + 1);
			}
			if (iChunkSize != null) {
				iChunkSize.Print(_out, "iChunkSize", _level + 1);
			}
			if (extElem1 != null) {
				extElem1.Print(_out, "extElem1", _level + 1);
			}

			Indent(_out, _level);
			_out.WriteLine("}");
		}
	}	// End of class AsnReceiveBinaryChunkArgument

	// End of file
}
