/*
 * Carries a reactions result for one conversation as a BER ASN.1 SEQUENCE: a conversation ID, two
 * integers and a list of emoji reactions. All four known components are required, so Decode throws
 * Asn1MissingRequiredException at the first one missing, and Encode calls each of them without a
 * null check. Decode resets the fields with Init and reads the components in order. It then
 * collects any further components into extElem1, rejecting one whose tag repeats a known
 * component's. Encode writes the fields last to first before prepending the SEQUENCE header, and
 * Print writes the non-null fields as an indented block.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	/// <summary>Matches the ASN.1 type definition "AsnChatReactionsResult".</summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnChatReactionsResult : Com.Garlabex.Asn1.Runtime.Asn1Type
	{
		public Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sConversationID;
		/// <summary>
		/// iConvSequenceID and iTransactionID both use the universal INTEGER tag, so Decode assigns
		/// them by order alone: the first INTEGER is the sequence ID and the second is the
		/// transaction ID.
		/// </summary>
		public Com.Garlabex.Asn1.Runtime.Asn1Integer iConvSequenceID;
		public Com.Garlabex.Asn1.Runtime.Asn1Integer iTransactionID;
		/// <summary>
		/// Its elements are AsnChatReactionsEmoji values, each decoded as its own tagged SEQUENCE.
		/// </summary>
		public AsnChatReactionsEmojiList asnEmojiList;
		/// <summary>
		/// Filled only by Decode with components found after the list, and written first by Encode
		/// so that they land after the list.
		/// </summary>
		public Com.Garlabex.Asn1.Runtime.Asn1OpenExt extElem1;

		/// <summary>Constructs a new type with default constructors.</summary>
		public AsnChatReactionsResult() : base()
		{
			SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
		}

		/// <summary>Constructs a new type with the given values.</summary>
		public AsnChatReactionsResult(Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sConversationID_, Com.Garlabex.Asn1.Runtime.Asn1Integer iConvSequenceID_, Com.Garlabex.Asn1.Runtime.Asn1Integer iTransactionID_, AsnChatReactionsEmojiList asnEmojiList_)
		{
			this.u8sConversationID = u8sConversationID_;
			this.iConvSequenceID = iConvSequenceID_;
			this.iTransactionID = iTransactionID_;
			this.asnEmojiList = asnEmojiList_;
			SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
		}

		/// <summary> 
		/// Constructs a new type with the given .NET native type values.
		/// </summary>
		public AsnChatReactionsResult(System.String u8sConversationID_, System.Int64 iConvSequenceID_, System.Int64 iTransactionID_, AsnChatReactionsEmojiList asnEmojiList_)
		{
			// The three native values are wrapped in new runtime objects; the list is stored as
			// passed.
			this.u8sConversationID = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sConversationID_);
			this.iConvSequenceID = new Com.Garlabex.Asn1.Runtime.Asn1Integer(iConvSequenceID_);
			this.iTransactionID = new Com.Garlabex.Asn1.Runtime.Asn1Integer(iTransactionID_);
			this.asnEmojiList = asnEmojiList_;
			SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
		}

		/// <summary>Initializes all members.</summary>
		public void Init()
		{
			u8sConversationID = null;
			iConvSequenceID = null;
			iTransactionID = null;
			asnEmojiList = null;
			extElem1 = null;
		}

		/// <summary>Decodes a type from the specified buffer.</summary>
		public override void Decode(Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer, System.Boolean explicitTagging, System.Int32 implicitLength)
		{
			int remainingLength = explicitTagging ? MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE) : implicitLength;

			// Clearing every field first keeps a reused instance from mixing old and new values if
			// decoding throws partway.
			Init();

            Asn1BerDecodeContext seqDecCtxt = new Asn1BerDecodeContext(buffer, remainingLength);
            IntHolder lenHolder = new IntHolder();

			bool match = seqDecCtxt.MatchElemTag(0, 0, 12, lenHolder, false);
			if (match)
			{
				u8sConversationID = new Asn1UTF8String();
				u8sConversationID.Decode(buffer, true, lenHolder.mValue);
			}
			else
			{
				throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
			}
			match = seqDecCtxt.MatchElemTag(0, 0, 2, lenHolder, false);
			if (match)
			{
				iConvSequenceID = new Com.Garlabex.Asn1.Runtime.Asn1Integer();
				iConvSequenceID.Decode(buffer, true, lenHolder.mValue);
			}
			else
			{
				throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
			}
			// Because the tags are identical, two INTEGERs swapped on the wire are swapped in
			// these fields without any error.
			match = seqDecCtxt.MatchElemTag(0, 0, 2, lenHolder, false);
			if (match)
			{
				iTransactionID = new Com.Garlabex.Asn1.Runtime.Asn1Integer();
				iTransactionID.Decode(buffer, true, lenHolder.mValue);
			}
			else
			{
				throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
			}
			// Universal tag 16 with form 32 (constructed) is SEQUENCE; the list decodes its own
			// header, so it gets explicitTagging true.
			match = seqDecCtxt.MatchElemTag(0, 32, 16, lenHolder, false);
			if (match)
			{
				asnEmojiList = new AsnChatReactionsEmojiList();
				asnEmojiList.Decode(buffer, true, lenHolder.mValue);
			}
			else
			{
				throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
			}

			// Check for extension chaperone brackets
			if (!seqDecCtxt.Expired())
			{
                // A repeated known tag, for example a third INTEGER after the list, is treated as
                // an ordering error rather than an extension.
                Asn1Tag potentialExtTag = buffer.PeekTag();
				// Check if the tag is identical to the tags of already decoded elements
				bool invalidExtensionBrackets = potentialExtTag.Equals(0, 0, 12)
					|| potentialExtTag.Equals(0, 0, 2)
					|| potentialExtTag.Equals(0, 32, 16);
				if (invalidExtensionBrackets)
				{
					// already decoded component found outside of extension marker
					throw new Asn1SeqOrderException();
				}
				else
				{
					extElem1 = new Asn1OpenExt();
					// Every remaining component is taken as extension data until the sequence
					// length is exhausted.
					while (!seqDecCtxt.Expired())
					{
						extElem1.DecodeComponent(buffer);
					}
				}
			}
			else
			{
				extElem1 = null;
			}

			// The end-of-contents tag is consumed only when this method read the SEQUENCE tag and
			// its length was -9999.
			if (explicitTagging && (remainingLength == -9999))
			{
				MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.EOC);
			}
		}

		/// <summary>Encodes a type into the specified buffer.</summary>
		public override int Encode(Com.Garlabex.Asn1.Runtime.Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			System.Int32 totLen = 0;
			System.Int32 encLen;

			// Fields are encoded in reverse order because each header is written after its
			// contents, which puts it in front of them.
			if (extElem1 != null)
			{
				encLen = extElem1.Encode(buffer, false);
				totLen += encLen;
			}
			encLen = asnEmojiList.Encode(buffer, true);
			totLen += encLen;
			encLen = iTransactionID.Encode(buffer, true);
			totLen += encLen;
			encLen = iConvSequenceID.Encode(buffer, true);
			totLen += encLen;
			encLen = u8sConversationID.Encode(buffer, true);
			totLen += encLen;

			// For conversation ID "c" (3 bytes), sequence ID 1 and transaction ID 2 (3 bytes each)
			// and an empty list (2 bytes: tag and zero length), totLen is 11 before this step and
			// 13 after the SEQUENCE header.
			if (explicitTagging)
			{
				totLen += buffer.EncodeTagAndLength(Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE, totLen);
			}

			return totLen;
		}

		/// <summary>Prints the contents of the type to the specified text writer.</summary>
		public override void Print(System.IO.TextWriter _out, System.String _varName, System.Int32 _level)
		{
			// Null fields are skipped, and the list prints each element under its indexed name at
			// the nested level.
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			if(u8sConversationID != null)
			{
				u8sConversationID.Print(_out, "u8sConversationID", _level + 1);
			}
			if(iConvSequenceID != null)
			{
				iConvSequenceID.Print(_out, "iConvSequenceID", _level + 1);
			}
			if(iTransactionID != null)
			{
				iTransactionID.Print(_out, "iTransactionID", _level + 1);
			}
			if(asnEmojiList != null)
			{
				asnEmojiList.Print(_out, "asnEmojiList", _level + 1);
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
