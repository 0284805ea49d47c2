/*
 * Represents a SEQUENCE that carries one required INTEGER result followed by optional extension
 * components. Decode reads the integer, then collects any remaining components into extElem1.
 * Encode writes the extension, then the integer, then the SEQUENCE header. Print nests the
 * non-null fields.
 */
using System;
using Com.Garlabex.Asn1.Runtime;
namespace  BradaZa
{
	public class AsnChatSetConversationAvatarResult:Asn1Type
	{
		public Asn1Integer iResult;
		public Asn1OpenExt extElem1;


		public AsnChatSetConversationAvatarResult() : base()
		{
			SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
		}

		public AsnChatSetConversationAvatarResult(Asn1Integer iResult_) : base()
		{
			iResult = iResult_;
			SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
		}

		public AsnChatSetConversationAvatarResult(long iResult_) : base()
		{
			iResult = new Asn1Integer(iResult_);
			SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
		}



		/// <summary>
		/// Decode calls this first so that values from a previous decode do not survive.
		/// </summary>
		public void  Init()
		{
			iResult = null;
			extElem1 = null;
		}

		public override  void  Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			Asn1Tag tag;
			
			int seqTaglen_ = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			Init();

			Asn1BerDecodeContext _context = new Asn1BerDecodeContext(buffer, seqTaglen_);
			IntHolder lenRef = new IntHolder();

			// The INTEGER must be the first component; without it, Asn1MissingRequiredException is
			// thrown.
			if (_context.MatchElemTag(0,0,2, lenRef, false))
			{
				iResult = new Asn1Integer();
				iResult.Decode(buffer, true, lenRef.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);
			// Extra components are accepted only if the next tag is not another INTEGER. Each one
			// is appended to extElem1 until the sequence length is used up.
			if (! _context.Expired())
			{
				tag = buffer.PeekTag();
				if (tag.Equals(0,0,2))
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

			// Indefinite-length form (-9999) ends with end-of-contents octets, which are consumed
			// here.
			if (explicitTagging && seqTaglen_ == -9999) 
			{
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}

		public override  int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			// iResult must be set or Encode fails. Parts are written in reverse of decode order,
			// so the extension goes first and the total then sizes the header.
			int totalBytesEncoded = 0;
			int elemBytesEncoded;
			if (extElem1 != null)
			{
				elemBytesEncoded = extElem1.Encode(buffer, false);
				totalBytesEncoded += elemBytesEncoded;
			}
			elemBytesEncoded = iResult.Encode(buffer, true);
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
			if (iResult != null) iResult.Print(_out,"iResult", _level + 1); 
			if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
			Indent(_out, _level); _out.WriteLine("}");
		}
	}
		
}
