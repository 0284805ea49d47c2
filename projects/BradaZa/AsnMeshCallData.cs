/*
 * Holds an ASN.1 SEQUENCE, encoded with BER, of a mesh node, a UTF8String call linkage ID and a
 * list of string pairs, all required, plus optional trailing extensions. The node and the pair
 * list both carry the universal SEQUENCE tag, so Decode tells them apart only by position, and
 * anything after the three fields goes into extElem1. Encode writes the extension first, then the
 * fields from the pair list back to the node, and the SEQUENCE header last. Print shows the fields
 * that are set, each one level deeper.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	[System.Runtime.InteropServices.ComVisibleAttribute(false)]
	public class AsnMeshCallData : Asn1Type {

		public AsnMeshNode meshNode;
		public Asn1UTF8String u8sCallLinkageID;
		public AsnStringPairList mapUserDefinedCustomFields;
		public Asn1OpenExt extElem1;

		public AsnMeshCallData()
		{
			SetKey(_UC_Server_Access_Protocol_MeshValues._rtkey);
		}

		public AsnMeshCallData
			(AsnMeshNode meshNode_, Asn1UTF8String u8sCallLinkageID_, AsnStringPairList mapUserDefinedCustomFields_)
		{

			meshNode = meshNode_;
			u8sCallLinkageID = u8sCallLinkageID_;
			mapUserDefinedCustomFields = mapUserDefinedCustomFields_;
			SetKey(_UC_Server_Access_Protocol_MeshValues._rtkey);
		}

		/// <summary>
		/// Wraps only the linkage ID string; meshNode and the pair list are stored as the same
		/// references that were passed in.
		/// </summary>
		public AsnMeshCallData
			(AsnMeshNode meshNode_, String u8sCallLinkageID_, AsnStringPairList mapUserDefinedCustomFields_)
		{
			meshNode = meshNode_;
			u8sCallLinkageID = new Asn1UTF8String(u8sCallLinkageID_);
			mapUserDefinedCustomFields = mapUserDefinedCustomFields_;
			SetKey(_UC_Server_Access_Protocol_MeshValues._rtkey);
		}

		public void Init ()
		{
			meshNode = null;
			u8sCallLinkageID = null;
			mapUserDefinedCustomFields = null;
			extElem1 = null;
		}

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int tlvByteCount;
			if (!explicitTagging) tlvByteCount = implicitLength;
			else tlvByteCount = MatchTag(buffer, Asn1Tag.SEQUENCE);

			// Empties the object first, so a decode into a reused instance starts with all fields
			// null.
			Init();
			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, tlvByteCount);
			IntHolder lengthDetMOSS004 = new IntHolder();

			if (context.MatchElemTag(0, 32, 16, lengthDetMOSS004,false)) {
            
 			meshNode = new AsnMeshNode();
 			meshNode.Decode(buffer, true, lengthDetMOSS004.mValue);
			}
 			else{
			throw new Asn1MissingRequiredException(buffer);
			}
			if (context.MatchElemTag(0, 0, 12, lengthDetMOSS004,false)) {
            
 			u8sCallLinkageID = new Asn1UTF8String();
 			u8sCallLinkageID.Decode(buffer, true, lengthDetMOSS004.mValue);
			}
 			else{
			throw new Asn1MissingRequiredException(buffer);
			}
			// This SEQUENCE is taken as the pair list only because it comes third, after the
			// UTF8String.
			if (context.MatchElemTag(0, 32, 16, lengthDetMOSS004,false)) {
            
 			mapUserDefinedCustomFields = new AsnStringPairList();
 			mapUserDefinedCustomFields.Decode(buffer, true, lengthDetMOSS004.mValue);
			}
 			else{
			throw new Asn1MissingRequiredException(buffer);
			}
			if (!context.Expired()) {

			Asn1Tag peekedTag = buffer.PeekTag();
			// Either known tag after the three fields means an extra or misplaced field and is
			// rejected. Both SEQUENCE fields share one tag, so any trailing SEQUENCE component is
			// refused and can never become an extension.
			if (peekedTag.Equals(0, 32, 16) || peekedTag.Equals(0, 0, 12) )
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
			// Consumes the end-of-contents marker of an explicitly tagged SEQUENCE of indefinite
			// length, so the next read starts after this value.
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
			// meshNode, u8sCallLinkageID and mapUserDefinedCustomFields must all be set, since any
			// null one throws NullReferenceException during encoding.
			int totalCount = mapUserDefinedCustomFields.Encode(buffer,true); tlvByteCount += totalCount;
			 totalCount = u8sCallLinkageID.Encode(buffer,true); tlvByteCount += totalCount;
			 totalCount = meshNode.Encode(buffer,true); tlvByteCount += totalCount;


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

			if (meshNode != null) {
			   meshNode.Print(_out, "meshNode", _level + 1);
			}

			if (u8sCallLinkageID != null) {
			   u8sCallLinkageID.Print(_out, "u8sCallLinkageID", _level + 1);
			}

			if (mapUserDefinedCustomFields != null) {
			   mapUserDefinedCustomFields.Print(_out, "mapUserDefinedCustomFields", _level + 1);
			}

			if (extElem1 != null) {
			   extElem1.Print(_out, "extElem1", _level + 1);
			}

			Indent(_out, _level);
			_out.WriteLine("}");
		}
	}
}
