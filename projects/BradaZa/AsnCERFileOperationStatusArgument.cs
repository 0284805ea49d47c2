/*
 * Maps a BER-encoded SEQUENCE of a UTF-8 cross-reference ID, an enumerated status, an optional
 * UTF-8 string and any unknown extension elements onto public fields. Decode clears the fields
 * with Init, reads the elements strictly in that order, and gathers anything left over into
 * extElem1. Encode writes the same fields back last to first and adds the SEQUENCE header only
 * when explicit tagging is requested. Print dumps the non-null fields as an indented tree, and
 * every constructor sets the runtime key before use.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{

	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnCERFileOperationStatusArgument : Asn1Type
	{
		public Asn1UTF8String u8sCrossRefID;
		public AsnCERFileOperationStatusEnum eStatus;
		public Asn1UTF8String u8sStrOptionalString;
		public Asn1OpenExt extElem1;
		
		public AsnCERFileOperationStatusArgument()
		{
			SetKey(_UC_Server_Access_Protocol_CERValues._rtkey);
		}
		
		public AsnCERFileOperationStatusArgument(Asn1UTF8String u8sCrossRefID_, AsnCERFileOperationStatusEnum eStatus_, Asn1UTF8String u8sStrOptionalString_):this()
		{
			u8sCrossRefID = u8sCrossRefID_;
			eStatus = eStatus_;
			u8sStrOptionalString = u8sStrOptionalString_;
		}
		
		public AsnCERFileOperationStatusArgument(Asn1UTF8String u8sCrossRefID_, AsnCERFileOperationStatusEnum eStatus_):this()
		{
			u8sCrossRefID = u8sCrossRefID_;
			eStatus = eStatus_;
		}
		
		/// <summary>
		/// Builds the wrapper objects from plain values; it does not chain to this(), so it has to
		/// call SetKey itself.
		/// </summary>
		public AsnCERFileOperationStatusArgument(System.String u8sCrossRefID_, System.Int32 eStatus_, System.String u8sStrOptionalString_)
		{
			u8sCrossRefID = new Asn1UTF8String(u8sCrossRefID_);
			eStatus = new AsnCERFileOperationStatusEnum(eStatus_);
			u8sStrOptionalString = new Asn1UTF8String(u8sStrOptionalString_);
			SetKey(_UC_Server_Access_Protocol_CERValues._rtkey);
		}
		
		/// <summary>
		/// Leaves u8sStrOptionalString null, so Encode will omit that element.
		/// </summary>
		public AsnCERFileOperationStatusArgument(System.String u8sCrossRefID_, System.Int32 eStatus_)
		{
			u8sCrossRefID = new Asn1UTF8String(u8sCrossRefID_);
			eStatus = new AsnCERFileOperationStatusEnum(eStatus_);
			SetKey(_UC_Server_Access_Protocol_CERValues._rtkey);
		}
		
		public void  Init()
		{
			u8sCrossRefID = null;
			eStatus = null;
			u8sStrOptionalString = null;
			extElem1 = null;
		}
		
		public override void  Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int decodeLength;  // holds length of encodings
			
			Asn1BerDecodeContext context;
			IntHolder elemLen = new IntHolder();
			
			if (explicitTagging)
				decodeLength = MatchTag(buffer, Asn1Tag.SEQUENCE);
			else
				decodeLength = implicitLength;
			
			// Clearing first means a reused instance cannot keep an optional string or extensions
			// left over from an earlier decode.
			Init();
			context = new Asn1BerDecodeContext(buffer, decodeLength);
			
			// decode required elements
			
			if (context.MatchElemTag(0, 0, 12, elemLen, false))
			{
				u8sCrossRefID = new Asn1UTF8String();
				u8sCrossRefID.Decode(buffer, true, elemLen.mValue);
			}
			
			else
				throw new Asn1MissingRequiredException(buffer);
			
			
			if (context.MatchElemTag(0, 0, 10, elemLen, false))
			{
				eStatus = new AsnCERFileOperationStatusEnum();
				eStatus.Decode(buffer, true, elemLen.mValue);
			}
			
			else
				throw new Asn1MissingRequiredException(buffer);
			
			
			// The string is optional: when the next tag is not UTF8String (universal 12), the
			// field stays null and decoding goes on.
			if (context.MatchElemTag(0, 0, 12, elemLen, false))
			{
				u8sStrOptionalString = new Asn1UTF8String();
				u8sStrOptionalString.Decode(buffer, true, elemLen.mValue);
			}
			
			
			// decode any extension elements
			if (!(context.Expired()))
			{
				Asn1Tag peekedTag = buffer.PeekTag();
				// A known root tag (12 UTF8String, 10 ENUMERATED) at this point means an element
				// is out of order, so it is rejected rather than absorbed as an extension.
				if (peekedTag.Equals(0, 0, 12) || peekedTag.Equals(0, 0, 10))
				{
					throw new Asn1SeqOrderException();
				}
				extElem1 = new Asn1OpenExt();
				for (; !context.Expired(); extElem1.DecodeComponent(buffer))
					/* no body */ ;
			}
			else
				extElem1 = null;
			
			
			// decode any implict EOC encodings
			if (explicitTagging && decodeLength == -9999)
				MatchTag(buffer, Asn1Tag.EOC);
		}
		
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int totalEncoded = 0;
			int componentLen;
			
			// Elements are written last to first, and the SEQUENCE header comes only after their
			// total is known, so the buffer fills from the end toward the front; reordering these
			// steps would reorder the wire output.
			if (extElem1 != null)
			{
				componentLen = extElem1.Encode(buffer, false);
				totalEncoded += componentLen;
			}
			
			if (u8sStrOptionalString != null)
			{
				componentLen = u8sStrOptionalString.Encode(buffer, true);
				totalEncoded += componentLen;
			}
			
			// eStatus and u8sCrossRefID are required and encoded with no null check, so both must
			// be set first.
			componentLen = eStatus.Encode(buffer, true);
			totalEncoded += componentLen;
			
			componentLen = u8sCrossRefID.Encode(buffer, true);
			totalEncoded += componentLen;
			
			if (explicitTagging)
			{
				totalEncoded += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalEncoded);
			}
			// Example: a 5-byte ID and a 3-byte status give 8, plus 2 for the SEQUENCE tag and
			// short length when explicitTagging is true.
			return totalEncoded;
		}
		
		public override void  Print(System.IO.TextWriter _out, System.String _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			
			if (u8sCrossRefID != null)
			{
				u8sCrossRefID.Print(_out, "u8sCrossRefID", _level + 1);
			}
			
			if (eStatus != null)
			{
				eStatus.Print(_out, "eStatus", _level + 1);
			}
			
			if (u8sStrOptionalString != null)
			{
				u8sStrOptionalString.Print(_out, "u8sStrOptionalString", _level + 1);
			}
			
			if (extElem1 != null)
			{
				extElem1.Print(_out, "extElem1", _level + 1);
			}
			Indent(_out, _level);
			_out.WriteLine("}");
		}
	}
}
