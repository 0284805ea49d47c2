/*
 * Represents a SEQUENCE of a conversation ID, an INTEGER status, a cross-reference ID and an
 * AsnChatSequenceIDSet choice, followed by optional extensions. Decode reads the three tagged
 * fields in order, then inspects the next tag to decode the choice, and finally gathers any
 * leftovers into extElem1. Encode writes the same parts in reverse order before adding the
 * SEQUENCE header. Print nests every non-null field.
 */
using System;
using Com.Garlabex.Asn1.Runtime;
namespace  BradaZa
{
	public class AsnChatSetMessagesStatusArgument:Asn1Type
	{
		public Asn1UTF8String u8sConversationID;
		public Asn1Integer iStatus;
		public Asn1UTF8String u8sEventCrossRefID;
		/// <summary>
		/// Required. It holds either one sequence ID or a sequence of them, and Encode fails if it
		/// is null.
		/// </summary>
		public AsnChatSequenceIDSet asnSequenceIDSet;
		public Asn1OpenExt extElem1;


		public AsnChatSetMessagesStatusArgument() : base()
		{
			SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
		}

		public AsnChatSetMessagesStatusArgument(Asn1UTF8String u8sConversationID_,Asn1Integer iStatus_,Asn1UTF8String u8sEventCrossRefID_,AsnChatSequenceIDSet asnSequenceIDSet_) : base()
		{
			u8sConversationID = u8sConversationID_;
			iStatus = iStatus_;
			u8sEventCrossRefID = u8sEventCrossRefID_;
			asnSequenceIDSet = asnSequenceIDSet_;
			SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
		}

		public AsnChatSetMessagesStatusArgument(string u8sConversationID_,long iStatus_,string u8sEventCrossRefID_,AsnChatSequenceIDSet asnSequenceIDSet_) : base()
		{
			u8sConversationID = new Asn1UTF8String(u8sConversationID_);
			iStatus = new Asn1Integer(iStatus_);
			u8sEventCrossRefID = new Asn1UTF8String(u8sEventCrossRefID_);
			asnSequenceIDSet = asnSequenceIDSet_;
			SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
		}



		/// <summary>
		/// Called at the start of Decode so that no field survives from an earlier decode.
		/// </summary>
		public void  Init()
		{
			u8sConversationID = null;
			iStatus = null;
			u8sEventCrossRefID = null;
			asnSequenceIDSet = null;
			extElem1 = null;
		}

		public override  void  Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			Asn1Tag tag;
			
			// With explicit tagging, the SEQUENCE tag and length are consumed here. Otherwise
			// implicitLength bounds the contents.
			int seqTaglen_ = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			Init();

			Asn1BerDecodeContext _context = new Asn1BerDecodeContext(buffer, seqTaglen_);
			IntHolder lenRef = new IntHolder();

			// The first three fields must arrive in this order, with UTF8String, INTEGER and
			// UTF8String tags; otherwise Asn1MissingRequiredException is thrown.
			if (_context.MatchElemTag(0,0,12, lenRef, false))
			{
				u8sConversationID = new Asn1UTF8String();
				u8sConversationID.Decode(buffer, true, lenRef.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);
			if (_context.MatchElemTag(0,0,2, lenRef, false))
			{
				iStatus = new Asn1Integer();
				iStatus.Decode(buffer, true, lenRef.mValue);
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
			// The choice has no tag of its own, so it is recognized by its alternative's tag: a
			// primitive INTEGER or a constructed SEQUENCE. Any other tag, or a sequence with
			// nothing left, means the required set is missing. The choice itself rewinds and reads
			// that tag.
			if(! _context.Expired())
			{
				tag = buffer.PeekTag();


				if (tag.Equals(0,0,2) 
					|| tag.Equals((short)0, (short)(0x20),16))
					
				{
						asnSequenceIDSet = new AsnChatSequenceIDSet();
					asnSequenceIDSet.Decode(buffer, true, lenRef.mValue);
				}
				else
					throw new Asn1MissingRequiredException(buffer);
			}
			else
				throw new Asn1MissingRequiredException(buffer);
			// Trailing components become extension data. A UTF8String or INTEGER tag here is
			// instead treated as a misplaced root field.
			if (! _context.Expired())
			{
				tag = buffer.PeekTag();
				if (tag.Equals(0,0,12) || tag.Equals(0,0,2))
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

			// Indefinite-length form (-9999) is closed by end-of-contents octets, which are
			// consumed here.
			if (explicitTagging && seqTaglen_ == -9999) 
			{
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}

		public override  int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			// All four fields must be non-null; extElem1 is optional. Writing starts with the
			// extension and ends with u8sConversationID, the reverse of decode order. For example,
			// 60 content bytes get a two-octet header, and 62 is returned.
			int totalBytesEncoded = 0;
			int elemBytesEncoded;
			if (extElem1 != null)
			{
				elemBytesEncoded = extElem1.Encode(buffer, false);
				totalBytesEncoded += elemBytesEncoded;
			}
			elemBytesEncoded = asnSequenceIDSet.Encode(buffer, true);
			totalBytesEncoded += elemBytesEncoded;

			elemBytesEncoded = u8sEventCrossRefID.Encode(buffer, true);
			totalBytesEncoded += elemBytesEncoded;

			elemBytesEncoded = iStatus.Encode(buffer, true);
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
			if (iStatus != null) iStatus.Print(_out,"iStatus", _level + 1); 
			if (u8sEventCrossRefID != null) u8sEventCrossRefID.Print(_out,"u8sEventCrossRefID", _level + 1); 
			if (asnSequenceIDSet != null) asnSequenceIDSet.Print(_out,"asnSequenceIDSet", _level + 1); 
			if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
			Indent(_out, _level); _out.WriteLine("}");
		}
	}
		
}
