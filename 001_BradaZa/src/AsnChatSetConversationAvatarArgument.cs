/*
 * Represents a SEQUENCE of three required UTF8String fields followed by optional unknown
 * components. Decode matches the fields in declared order within the sequence length, then gathers
 * leftovers into extElem1. Encode writes the parts in the opposite order and wraps them in a
 * SEQUENCE header. Print writes each non-null field one level deeper.
 */
using System;
using Com.Garlabex.Asn1.Runtime;
namespace  BradaZa
{
	public class AsnChatSetConversationAvatarArgument:Asn1Type
	{
		public Asn1UTF8String u8sConversationID;
		public Asn1UTF8String u8sEventCrossRefID;
		public Asn1UTF8String u8sImageData;
		/// <summary>
		/// Null unless Decode finds components after the three fields. Encode writes it only when
		/// it is set.
		/// </summary>
		public Asn1OpenExt extElem1;


		public AsnChatSetConversationAvatarArgument() : base()
		{
			SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
		}

		public AsnChatSetConversationAvatarArgument(Asn1UTF8String u8sConversationID_,Asn1UTF8String u8sEventCrossRefID_,Asn1UTF8String u8sImageData_) : base()
		{
			u8sConversationID = u8sConversationID_;
			u8sEventCrossRefID = u8sEventCrossRefID_;
			u8sImageData = u8sImageData_;
			SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
		}

		public AsnChatSetConversationAvatarArgument(string u8sConversationID_,string u8sEventCrossRefID_,string u8sImageData_) : base()
		{
			u8sConversationID = new Asn1UTF8String(u8sConversationID_);
			u8sEventCrossRefID = new Asn1UTF8String(u8sEventCrossRefID_);
			u8sImageData = new Asn1UTF8String(u8sImageData_);
			SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
		}



		/// <summary>
		/// Clears every field so a reused object keeps nothing from an earlier decode. Decode calls
		/// it before reading.
		/// </summary>
		public void  Init()
		{
			u8sConversationID = null;
			u8sEventCrossRefID = null;
			u8sImageData = null;
			extElem1 = null;
		}

		public override  void  Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			Asn1Tag tag;
			
			// With explicit tagging, the outer SEQUENCE tag is consumed here and its content
			// length bounds the context. Otherwise the caller's implicitLength is used.
			int seqTaglen_ = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			Init();

			Asn1BerDecodeContext _context = new Asn1BerDecodeContext(buffer, seqTaglen_);
			IntHolder lenRef = new IntHolder();

			// Each required field must come next with the UTF8String tag. A missing field throws
			// Asn1MissingRequiredException, so these three checks must keep the encoding order.
			if (_context.MatchElemTag(0,0,12, lenRef, false))
			{
				u8sConversationID = new Asn1UTF8String();
				u8sConversationID.Decode(buffer, true, lenRef.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);
			if (_context.MatchElemTag(0,0,12, lenRef, false))
			{
				u8sEventCrossRefID = new Asn1UTF8String();
				u8sEventCrossRefID.Decode(buffer, true, lenRef.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);
			if (_context.MatchElemTag(0,0,12, lenRef, false))
			{
				u8sImageData = new Asn1UTF8String();
				u8sImageData.Decode(buffer, true, lenRef.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);
			// Whatever remains inside the sequence length is read as extension data, one component
			// at a time, until the context expires.
			if (! _context.Expired())
			{
				tag = buffer.PeekTag();
				if (tag.Equals(0,0,12))
					// The error is caused by a SEQUENCE mandatory field present after an extension field 
					throw new Asn1SeqOrderException();
				else
				{
					extElem1 = new Asn1OpenExt();
					while (! _context.Expired())
					{
						extElem1.DecodeComponent(buffer);
					}
				}
			}
			else
				extElem1 = null;

			// In indefinite-length form (the -9999 length), the closing end-of-contents octets are
			// consumed here.
			if (explicitTagging && seqTaglen_ == -9999) 
			{
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}

		public override  int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			// All three strings must be non-null; extElem1 is optional. Fields are written last
			// first, and the header is added from the running total. For example, 40 content bytes
			// gain a two-octet header, and 42 is returned.
			int totalBytesEncoded = 0;
			int elemBytesEncoded;
			if (extElem1 != null)
			{
				elemBytesEncoded = extElem1.Encode(buffer, false);
				totalBytesEncoded += elemBytesEncoded;
			}
			elemBytesEncoded = u8sImageData.Encode(buffer, true);
			totalBytesEncoded += elemBytesEncoded;

			elemBytesEncoded = u8sEventCrossRefID.Encode(buffer, true);
			totalBytesEncoded += elemBytesEncoded;

			elemBytesEncoded = u8sConversationID.Encode(buffer, true);
			totalBytesEncoded += elemBytesEncoded;
			// Encase encoded data in a sequence tag and tag length 
			if (explicitTagging)
			    totalBytesEncoded += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalBytesEncoded);
			return totalBytesEncoded;
		}




		public override  void  Print(System.IO.TextWriter _out, string _varName, int _level)
		{
			Indent(_out,_level);
			_out.WriteLine(_varName + " {");
			if (u8sConversationID != null) u8sConversationID.Print(_out,"u8sConversationID", _level + 1); 
			if (u8sEventCrossRefID != null) u8sEventCrossRefID.Print(_out,"u8sEventCrossRefID", _level + 1); 
			if (u8sImageData != null) u8sImageData.Print(_out,"u8sImageData", _level + 1); 
			if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
			Indent(_out, _level); _out.WriteLine("}");
		}
	}
		
}
