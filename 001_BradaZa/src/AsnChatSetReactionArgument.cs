/*
 * Represents a SEQUENCE of a UTF8String conversation ID, an INTEGER sequence ID and a UTF8String
 * emoji, plus optional unknown extensions. Decode checks the three tags in that order within the
 * sequence length and collects anything left into extElem1. Encode writes the emoji, ID and
 * conversation ID after any extension, then wraps them in a SEQUENCE header. Print writes the
 * non-null fields nested one level deeper.
 */
using System;
using Com.Garlabex.Asn1.Runtime;
namespace  BradaZa
{
	public class AsnChatSetReactionArgument:Asn1Type
	{
		public Asn1UTF8String u8sConversationID;
		public Asn1Integer iConvSequenceID;
		public Asn1UTF8String u8sEmoji;
		/// <summary>
		/// Stays null unless components follow the three fields. It is encoded untagged, after the
		/// root fields are read.
		/// </summary>
		public Asn1OpenExt extElem1;


		public AsnChatSetReactionArgument() : base()
		{
			SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
		}

		public AsnChatSetReactionArgument(Asn1UTF8String u8sConversationID_,Asn1Integer iConvSequenceID_,Asn1UTF8String u8sEmoji_) : base()
		{
			u8sConversationID = u8sConversationID_;
			iConvSequenceID = iConvSequenceID_;
			u8sEmoji = u8sEmoji_;
			SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
		}

		public AsnChatSetReactionArgument(string u8sConversationID_,long iConvSequenceID_,string u8sEmoji_) : base()
		{
			u8sConversationID = new Asn1UTF8String(u8sConversationID_);
			iConvSequenceID = new Asn1Integer(iConvSequenceID_);
			u8sEmoji = new Asn1UTF8String(u8sEmoji_);
			SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
		}



		/// <summary>
		/// Clears all fields; Decode relies on it so that a reused object keeps nothing stale.
		/// </summary>
		public void  Init()
		{
			u8sConversationID = null;
			iConvSequenceID = null;
			u8sEmoji = null;
			extElem1 = null;
		}

		public override  void  Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			Asn1Tag tag;
			
			// Explicit tagging consumes the SEQUENCE header here. Otherwise the caller's
			// implicitLength sets the content bound.
			int seqTaglen_ = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			Init();

			Asn1BerDecodeContext _context = new Asn1BerDecodeContext(buffer, seqTaglen_);
			IntHolder lenRef = new IntHolder();

			// Tags must appear as UTF8String, INTEGER, UTF8String, in that order. A gap or swap
			// throws Asn1MissingRequiredException.
			if (_context.MatchElemTag(0,0,12, lenRef, false))
			{
				u8sConversationID = new Asn1UTF8String();
				u8sConversationID.Decode(buffer, true, lenRef.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);
			if (_context.MatchElemTag(0,0,2, lenRef, false))
			{
				iConvSequenceID = new Asn1Integer();
				iConvSequenceID.Decode(buffer, true, lenRef.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);
			if (_context.MatchElemTag(0,0,12, lenRef, false))
			{
				u8sEmoji = new Asn1UTF8String();
				u8sEmoji.Decode(buffer, true, lenRef.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);
			// Any remaining content is extension data, unless its tag matches a root field type,
			// which signals a misplaced field.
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

			// Indefinite-length form (-9999) requires the closing end-of-contents octets, matched
			// here.
			if (explicitTagging && seqTaglen_ == -9999) 
			{
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}

		public override  int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			// All three fields must be non-null; extElem1 may be null. For example, with no
			// extension and 30 content bytes, the header adds two octets and 32 is returned.
			int totalBytesEncoded = 0;
			int elemBytesEncoded;
			if (extElem1 != null)
			{
				elemBytesEncoded = extElem1.Encode(buffer, false);
				totalBytesEncoded += elemBytesEncoded;
			}
			elemBytesEncoded = u8sEmoji.Encode(buffer, true);
			totalBytesEncoded += elemBytesEncoded;

			elemBytesEncoded = iConvSequenceID.Encode(buffer, true);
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
			if (iConvSequenceID != null) iConvSequenceID.Print(_out,"iConvSequenceID", _level + 1); 
			if (u8sEmoji != null) u8sEmoji.Print(_out,"u8sEmoji", _level + 1); 
			if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
			Indent(_out, _level); _out.WriteLine("}");
		}
	}
		
}
