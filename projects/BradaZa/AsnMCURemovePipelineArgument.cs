/*
 * Holds an ASN.1 SEQUENCE, encoded with BER, made of a required UTF8String, an optional UTF8String
 * under context tag [1], and any trailing extension components. Decode clears the fields through
 * Init, reads the components in order and puts the bytes left over into extElem1. Encode writes
 * them back in reverse order, extension first, and adds the SEQUENCE header last, once the content
 * length is known. Print writes the fields that are set as an indented block.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	[System.Runtime.InteropServices.ComVisibleAttribute(false)]
	public class AsnMCURemovePipelineArgument : Asn1Type {

		public Asn1UTF8String pipelineID;
		public Asn1UTF8String elementID;
		/// <summary>
		/// On decode, this collects every component that follows the known fields, and on encode it
		/// is written ahead of them; it is null when nothing follows.
		/// </summary>
		public Asn1OpenExt extElem1;

		public AsnMCURemovePipelineArgument()
		{
			SetKey(_UC_Server_Access_Protocol_MCUValues._rtkey);
		}

		public AsnMCURemovePipelineArgument
			(Asn1UTF8String pipelineID_, Asn1UTF8String elementID_)
		{

			pipelineID = pipelineID_;
			elementID = elementID_;
			SetKey(_UC_Server_Access_Protocol_MCUValues._rtkey);
		}

		public AsnMCURemovePipelineArgument
			(Asn1UTF8String pipelineID_)
		{

			pipelineID = pipelineID_;
			SetKey(_UC_Server_Access_Protocol_MCUValues._rtkey);
		}

		public AsnMCURemovePipelineArgument
			(String pipelineID_, String elementID_)
		{
			pipelineID = new Asn1UTF8String(pipelineID_);
			elementID = new Asn1UTF8String(elementID_);
			SetKey(_UC_Server_Access_Protocol_MCUValues._rtkey);
		}

		public AsnMCURemovePipelineArgument
			(String pipelineID_)
		{
			pipelineID = new Asn1UTF8String(pipelineID_);
			SetKey(_UC_Server_Access_Protocol_MCUValues._rtkey);
		}

		public void Init ()
		{
			pipelineID = null;
			elementID = null;
			extElem1 = null;
		}

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int tlvByteCount;
			if (!explicitTagging) tlvByteCount = implicitLength;
			else tlvByteCount = MatchTag(buffer, Asn1Tag.SEQUENCE);

			// Clears all fields, so a value from an earlier decode into the same object cannot
			// survive when the optional part is absent.
			Init();
			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, tlvByteCount);
			IntHolder lengthDetMOSS004 = new IntHolder();

			if (context.MatchElemTag(0, 0, 12, lengthDetMOSS004,false)) {
            
 			pipelineID = new Asn1UTF8String();
 			pipelineID.Decode(buffer, true, lengthDetMOSS004.mValue);
			}
 			else{
			throw new Asn1MissingRequiredException(buffer);
			}
			// elementID is optional, so its absence leaves the field null. It carries implicit tag
			// [1], so it is decoded without expecting its own UTF8String tag.
			if (context.MatchElemTag(128, 0, 1, lengthDetMOSS004,true)) {
            
 			elementID = new Asn1UTF8String();
 			elementID.Decode(buffer, false, lengthDetMOSS004.mValue);
			}

			if (!context.Expired()) {

			Asn1Tag peekedTag = buffer.PeekTag();
			// A known field's tag here means a field came out of order or twice, and it is
			// rejected rather than taken as an extension.
			if (peekedTag.Equals(0, 0, 12) || peekedTag.Equals(128, 0, 1) )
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
			if (elementID != null) {
			// The value is written without its own tag, then the [1] tag and a length equal to
			// those bytes take its place, matching the implicit decode.
			int entryTotal = elementID.Encode(buffer,false); tlvByteCount += entryTotal;
            tlvByteCount += buffer.EncodeTagAndLength(128, 0, 1, entryTotal);
			}
			// pipelineID must be set before encoding, since a null field throws
			// NullReferenceException here.
			int totalCount = pipelineID.Encode(buffer,true); tlvByteCount += totalCount;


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

			if (pipelineID != null) {
			   pipelineID.Print(_out, "pipelineID", _level + 1);
			}

			if (elementID != null) {
			   elementID.Print(_out, "elementID", _level + 1);
			}

			if (extElem1 != null) {
			   extElem1.Print(_out, "extElem1", _level + 1);
			}

			Indent(_out, _level);
			_out.WriteLine("}");
		}
	}
}
