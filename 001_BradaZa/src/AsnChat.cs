/*
 * Six classes map chat request and result messages to ASN.1 SEQUENCE values and convert them to
 * and from BER bytes through an Asn1BerDecodeBuffer and an Asn1BerEncodeBuffer. Each class follows
 * the same cycle: Decode clears its fields with Init, matches the known elements in a fixed tag
 * order, and collects any leftover trailing elements in extElem1. Encode writes the same elements
 * back last-to-first and returns the total byte count. The argument types hold only optional
 * fields under context tags [0], [1] and so on, and the database-ID argument holds only extension
 * content. Each result type requires a leading universal INTEGER and fails to decode without it.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	/// <summary>This is a C# class for an ASN.1 SEQUENCE type.</summary>
	public class AsnChatGetConversationsArgument : Asn1Type
	{
		/// <summary>
		/// All three named fields are optional: each stays null unless it is set by a constructor
		/// or found in the input, and a null field is left out of the encoding entirely.
		/// </summary>
		public Asn1UTF8String u8sConversationID;
		public Asn1UTF8String u8sContactURI;
		public Asn1Boolean bStaticConversations;
		/// <summary>
		/// Holds trailing elements whose tags Decode does not know, so Encode can write them back
		/// after the known fields; null when none were present.
		/// </summary>
		public Asn1OpenExt extElem1;

		/// <summary>Creates a new instance of the <i>AsnChatGetConversationsArgument</i> type.</summary>
		public AsnChatGetConversationsArgument()
		{
			// Every constructor in this file passes this same key to SetKey.
			SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
		}

		/// <summary>Creates a new instance with the given element values.</summary>
		public AsnChatGetConversationsArgument(Asn1UTF8String u8sConversationID_, Asn1UTF8String u8sContactURI_, Asn1Boolean bStaticConversations_)
		{
			u8sConversationID = u8sConversationID_;
			u8sContactURI = u8sContactURI_;
			bStaticConversations = bStaticConversations_;
			SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
		}

		/// <summary>
		/// This overload wraps plain .NET values in new runtime objects, so every field except
		/// extElem1 ends up non-null and gets encoded.
		/// </summary>
		public AsnChatGetConversationsArgument(string u8sConversationID_, string u8sContactURI_, bool bStaticConversations_)
		{
			u8sConversationID = new Asn1UTF8String(u8sConversationID_);
			u8sContactURI = new Asn1UTF8String(u8sContactURI_);
			bStaticConversations = new Asn1Boolean(bStaticConversations_);
			SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
		}

		/// <summary>Initialize all fields of this type to <i>null</i>.</summary>
		public void Init()
		{
			// Decode calls this first, so an instance that is reused keeps nothing from an earlier
			// decode.
			u8sConversationID = null;
			u8sContactURI = null;
			bStaticConversations = null;
			extElem1 = null;

		}

		/// <summary>Decode a value of this type from binary input using BER/DER decoding rules.</summary>
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			// With explicit tagging, the outer universal SEQUENCE tag is read here and its length
			// is used. Otherwise the caller has already read an implicit tag and passes the
			// content length in.
			int seqDataLen = explicitTagging
				? MatchTag(buffer, Asn1Tag.SEQUENCE)
				: implicitLength;

			Init();

			// The context bounds decoding to seqDataLen bytes, so Expired() turns true once all of
			// the sequence's content has been consumed.
			Asn1BerDecodeContext seqContext = new Asn1BerDecodeContext(buffer, seqDataLen);
			IntHolder lenHolder = new IntHolder();
			// Class 0x80 is the BER context-specific class, so this matches tag [0]. On a match,
			// lenHolder holds the content length and the string is decoded without reading a tag
			// of its own. When the next tag differs, the field stays null and decoding moves on to
			// [1].
			if (seqContext.MatchElemTag(0x80, 0, 0, lenHolder, true))
			{
				u8sConversationID = new Asn1UTF8String();
				u8sConversationID.Decode(buffer,false, lenHolder.mValue);
			}
			if (seqContext.MatchElemTag(0x80, 0, 1, lenHolder, true))
			{
				u8sContactURI = new Asn1UTF8String();
				u8sContactURI.Decode(buffer,false, lenHolder.mValue);
			}
			if (seqContext.MatchElemTag(0x80, 0, 2, lenHolder, true))
			{
				bStaticConversations = new Asn1Boolean();
				bStaticConversations.Decode(buffer,false, lenHolder.mValue);
			}
			// Any bytes left after the known fields count as extension elements. A known tag at
			// this point means the fields came out of order. For example, [1] followed by [0]
			// decodes [1], skips [2], then finds [0] left over and throws Asn1SeqOrderException.
			if (!seqContext.Expired())
			{
				Asn1Tag tag = buffer.PeekTag();
				if (tag.Equals(0x80, 0, 0) || tag.Equals(0x80, 0, 1)  || tag.Equals(0x80, 0, 2))
				{
					throw new Asn1SeqOrderException();
				}
				extElem1 = new Asn1OpenExt();
				// Each DecodeComponent call consumes one whole element, so the loop stops at the
				// end of the sequence's content.
				while (!seqContext.Expired())
				{
					extElem1.DecodeComponent(buffer);
				}
			}
			else extElem1 = null;
			// When MatchTag returned -9999, an EOC tag closes the contents instead of the length.
			// That tag is consumed here so the buffer ends up positioned after this value.
			if (explicitTagging && seqDataLen == -9999)
			{
				MatchTag(buffer, Asn1Tag.EOC);
			}

		}


		/// <summary>Encode a value of this type to binary output using BER/DER encoding rules.</summary>
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			// codeLength adds up the content bytes and every header written. It becomes both the
			// return value and the length placed in the outer SEQUENCE header.
			int codeLength = 0;
			int dataLength;

			//Encode sequence components in reverse order
			if (extElem1 != null)
			{
				// Extension content is written first so that it ends up after the known fields,
				// matching the order Decode reads them in. It gets no extra tag here.
				dataLength = extElem1.Encode(buffer,false);
				codeLength += dataLength;
			}
			if (bStaticConversations != null)
			{
				// The value is written without its own tag and then prefixed with context tag [2]
				// carrying its length. For example, a boolean has one content byte, the tag and
				// length add two more, and codeLength grows by 3.
				dataLength = bStaticConversations.Encode(buffer,false);
				codeLength += dataLength;
				codeLength += buffer.EncodeTagAndLength(0x80, 0, 2, dataLength);
			}
			if (u8sContactURI != null)
			{
				dataLength = u8sContactURI.Encode(buffer,false);
				codeLength += dataLength;
				codeLength += buffer.EncodeTagAndLength(0x80, 0, 1, dataLength);
			}
			if (u8sConversationID != null)
			{
				// This is written last, so it ends up first, as tag [0] must for Decode to accept
				// it.
				dataLength = u8sConversationID.Encode(buffer,false);
				codeLength += dataLength;
				codeLength += buffer.EncodeTagAndLength(0x80, 0, 0, dataLength);
			}

			if (explicitTagging)
			{
				// Only with explicit tagging does a SEQUENCE header wrap the total. Without it,
				// the caller writes its own tag around the codeLength bytes returned.
				codeLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, codeLength);
			}

			return codeLength;
		}

		/// <summary>Print this value.</summary>
		public override void Print(System.IO.TextWriter _out, String _varName, int _level)
		{
			// Prints the name and braces at _level and each non-null field one level deeper, so
			// unset optional fields do not appear at all.
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			if (u8sConversationID != null) u8sConversationID.Print(_out, "u8sConversationID", _level + 1);
			if (u8sContactURI != null) u8sContactURI.Print(_out, "u8sContactURI", _level + 1);
			if (bStaticConversations != null) bStaticConversations.Print(_out, "bStaticConversations", _level + 1);
			if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
			Indent(_out, _level);
			_out.WriteLine("}");
		}
	}

	/// <summary>This is a C# class for an ASN.1 SEQUENCE type.</summary>
	public class AsnChatGetConversationsResult : Asn1Type
	{
		/// <summary>
		/// Required: Decode throws when it is absent, and Encode uses it without a null check, so
		/// it must be set before encoding.
		/// </summary>
		public Asn1Integer iResult;
		/// <summary>
		/// Also required; it is matched under the universal constructed SEQUENCE tag.
		/// </summary>
		public AsnChatConversationList asnConversationList;
		public Asn1OpenExt extElem1;

		/// <summary>Creates a new instance of the <i>AsnChatGetConversationsResult</i> type.</summary>
		public AsnChatGetConversationsResult()
		{
			SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
		}

		/// <summary>Creates a new instance with the given element values.</summary>
		public AsnChatGetConversationsResult(Asn1Integer iResult_, AsnChatConversationList asnConversationList_)
		{
			iResult = iResult_;
			asnConversationList = asnConversationList_;
			SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
		}

		/// <summary>
		/// Converts a 64-bit integer into an Asn1Integer; the list is stored as given.
		/// </summary>
		public AsnChatGetConversationsResult(Int64 iResult_, AsnChatConversationList asnConversationList_)
		{
			iResult = new Asn1Integer(iResult_);
			asnConversationList = asnConversationList_;
			SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
		}

		/// <summary>Initialize all fields of this type to <i>null</i>.</summary>
		public void Init()
		{
			iResult = null;
			asnConversationList = null;
			extElem1 = null;

		}

		/// <summary>Decode a value of this type from binary input using BER/DER decoding rules.</summary>
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int seqDataLen = explicitTagging
				? MatchTag(buffer, Asn1Tag.SEQUENCE)
				: implicitLength;

			Init();

			Asn1BerDecodeContext seqContext = new Asn1BerDecodeContext(buffer, seqDataLen);
			IntHolder lenHolder = new IntHolder();
			// Unlike the argument types, these fields carry universal tags: (0, 0, 2) is INTEGER.
			// The element's Decode is called with explicitTagging true. If the first element is
			// not an INTEGER, Asn1MissingRequiredException is thrown and nothing after it is read.
			if (seqContext.MatchElemTag(0, 0, 2, lenHolder, false))
			{
				iResult = new Asn1Integer();
				iResult.Decode(buffer, true, lenHolder.mValue);
			}
			else throw new Asn1MissingRequiredException(buffer);
			// (0, 32, 16) is the universal SEQUENCE tag with the constructed bit 32 set. A missing
			// list also throws, so a result holding only iResult is rejected.
			if (seqContext.MatchElemTag(0, 32, 16, lenHolder, false))
			{
				asnConversationList = new AsnChatConversationList();
				asnConversationList.Decode(buffer, true, lenHolder.mValue);
			}
			else throw new Asn1MissingRequiredException(buffer);
			if (!seqContext.Expired())
			{
				Asn1Tag tag = buffer.PeekTag();
				// This is the same order check as in the argument types, using the two universal
				// tags. A second INTEGER after the list, for instance, throws instead of becoming
				// extension content.
				if (tag.Equals(0, 0, 2) || tag.Equals(0, 32, 16))
				{
					throw new Asn1SeqOrderException();
				}
				extElem1 = new Asn1OpenExt();
				while (!seqContext.Expired())
				{
					extElem1.DecodeComponent(buffer);
				}
			}
			else extElem1 = null;
			if (explicitTagging && seqDataLen == -9999)
			{
				MatchTag(buffer, Asn1Tag.EOC);
			}

		}


		/// <summary>Encode a value of this type to binary output using BER/DER encoding rules.</summary>
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int codeLength = 0;
			int dataLength;

			//Encode sequence components in reverse order
			if (extElem1 != null)
			{
				dataLength = extElem1.Encode(buffer,false);
				codeLength += dataLength;
			}
			// The list and iResult are encoded with explicitTagging true, so each writes its own
			// universal tag and no EncodeTagAndLength call is needed. Both must be non-null when
			// this runs.
			dataLength = asnConversationList.Encode(buffer,true);
			codeLength += dataLength;
			dataLength = iResult.Encode(buffer,true);
			codeLength += dataLength;

			if (explicitTagging)
			{
				codeLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, codeLength);
			}

			return codeLength;
		}

		/// <summary>Print this value.</summary>
		public override void Print(System.IO.TextWriter _out, String _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			// A partly decoded or partly built value still prints, because null fields are
			// skipped.
			if (iResult != null) iResult.Print(_out, "iResult", _level + 1);
			if (asnConversationList != null) asnConversationList.Print(_out, "asnConversationList", _level + 1);
			if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
			Indent(_out, _level);
			_out.WriteLine("}");
		}
	}

	/// <summary>This is a C# class for an ASN.1 SEQUENCE type.</summary>
	public class AsnChatGetDatabaseIDArgument : Asn1Type
	{
		/// <summary>
		/// This is the only field: the sequence has no known elements, so everything inside it is
		/// extension content.
		/// </summary>
		public Asn1OpenExt extElem1;

		/// <summary>Creates a new instance of the <i>AsnChatGetDatabaseIDArgument</i> type.</summary>
		public AsnChatGetDatabaseIDArgument()
		{
			SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
		}

		/// <summary>Initialize all fields of this type to <i>null</i>.</summary>
		public void Init()
		{
			extElem1 = null;

		}

		/// <summary>Decode a value of this type from binary input using BER/DER decoding rules.</summary>
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int seqDataLen = explicitTagging
				? MatchTag(buffer, Asn1Tag.SEQUENCE)
				: implicitLength;

			Init();

			// With no known fields to match, any content goes straight into extElem1, and an empty
			// sequence leaves it null.
			Asn1BerDecodeContext seqContext = new Asn1BerDecodeContext(buffer, seqDataLen);
			IntHolder lenHolder = new IntHolder();
			if (!seqContext.Expired())
			{
				extElem1 = new Asn1OpenExt();
				while (!seqContext.Expired())
				{
					extElem1.DecodeComponent(buffer);
				}
			}
			else extElem1 = null;
			// As in the other types, the EOC tag is consumed only when MatchTag returned -9999.
			if (explicitTagging && seqDataLen == -9999)
			{
				MatchTag(buffer, Asn1Tag.EOC);
			}

		}


		/// <summary>Encode a value of this type to binary output using BER/DER encoding rules.</summary>
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int codeLength = 0;
			int dataLength;

			//Encode sequence components in reverse order
			if (extElem1 != null)
			{
				dataLength = extElem1.Encode(buffer,false);
				codeLength += dataLength;
			}

			// With extElem1 null there are zero content bytes, so with explicit tagging the output
			// is just a two-byte SEQUENCE header (0x30 0x00) and 2 is returned.
			if (explicitTagging)
			{
				codeLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, codeLength);
			}

			return codeLength;
		}

		/// <summary>Print this value.</summary>
		public override void Print(System.IO.TextWriter _out, String _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
			Indent(_out, _level);
			_out.WriteLine("}");
		}
	}

	/// <summary>This is a C# class for an ASN.1 SEQUENCE type.</summary>
	public class AsnChatGetDatabaseIDResult : Asn1Type
	{
		/// <summary>
		/// Required, like u8sDatabaseID below. Encode dereferences both fields directly.
		/// </summary>
		public Asn1Integer iResult;
		public Asn1UTF8String u8sDatabaseID;
		public Asn1OpenExt extElem1;

		/// <summary>Creates a new instance of the <i>AsnChatGetDatabaseIDResult</i> type.</summary>
		public AsnChatGetDatabaseIDResult()
		{
			SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
		}

		/// <summary>Creates a new instance with the given element values.</summary>
		public AsnChatGetDatabaseIDResult(Asn1Integer iResult_, Asn1UTF8String u8sDatabaseID_)
		{
			iResult = iResult_;
			u8sDatabaseID = u8sDatabaseID_;
			SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
		}

		/// <summary>
		/// Wraps a 64-bit integer and a .NET string into the runtime types.
		/// </summary>
		public AsnChatGetDatabaseIDResult(Int64 iResult_, string u8sDatabaseID_)
		{
			iResult = new Asn1Integer(iResult_);
			u8sDatabaseID = new Asn1UTF8String(u8sDatabaseID_);
			SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
		}

		/// <summary>Initialize all fields of this type to <i>null</i>.</summary>
		public void Init()
		{
			iResult = null;
			u8sDatabaseID = null;
			extElem1 = null;

		}

		/// <summary>Decode a value of this type from binary input using BER/DER decoding rules.</summary>
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int seqDataLen = explicitTagging
				? MatchTag(buffer, Asn1Tag.SEQUENCE)
				: implicitLength;

			Init();

			Asn1BerDecodeContext seqContext = new Asn1BerDecodeContext(buffer, seqDataLen);
			IntHolder lenHolder = new IntHolder();
			if (seqContext.MatchElemTag(0, 0, 2, lenHolder, false))
			{
				iResult = new Asn1Integer();
				iResult.Decode(buffer, true, lenHolder.mValue);
			}
			else throw new Asn1MissingRequiredException(buffer);
			// (0, 0, 12) is the universal UTF8String tag. A missing database ID throws even when
			// iResult was present.
			if (seqContext.MatchElemTag(0, 0, 12, lenHolder, false))
			{
				u8sDatabaseID = new Asn1UTF8String();
				u8sDatabaseID.Decode(buffer, true, lenHolder.mValue);
			}
			else throw new Asn1MissingRequiredException(buffer);
			if (!seqContext.Expired())
			{
				Asn1Tag tag = buffer.PeekTag();
				// Either known universal tag left over after both fields means a repeated or
				// misplaced field, which is rejected.
				if (tag.Equals(0, 0, 2) || tag.Equals(0, 0, 12))
				{
					throw new Asn1SeqOrderException();
				}
				extElem1 = new Asn1OpenExt();
				while (!seqContext.Expired())
				{
					extElem1.DecodeComponent(buffer);
				}
			}
			else extElem1 = null;
			if (explicitTagging && seqDataLen == -9999)
			{
				MatchTag(buffer, Asn1Tag.EOC);
			}

		}


		/// <summary>Encode a value of this type to binary output using BER/DER encoding rules.</summary>
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int codeLength = 0;
			int dataLength;

			//Encode sequence components in reverse order
			if (extElem1 != null)
			{
				dataLength = extElem1.Encode(buffer,false);
				codeLength += dataLength;
			}
			// The string is written before the integer so that the integer comes first in the
			// output, as Decode requires.
			dataLength = u8sDatabaseID.Encode(buffer,true);
			codeLength += dataLength;
			dataLength = iResult.Encode(buffer,true);
			codeLength += dataLength;

			if (explicitTagging)
			{
				codeLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, codeLength);
			}

			return codeLength;
		}

		/// <summary>Print this value.</summary>
		public override void Print(System.IO.TextWriter _out, String _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			if (iResult != null) iResult.Print(_out, "iResult", _level + 1);
			if (u8sDatabaseID != null) u8sDatabaseID.Print(_out, "u8sDatabaseID", _level + 1);
			if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
			Indent(_out, _level);
			_out.WriteLine("}");
		}
	}

	/// <summary>This is a C# class for an ASN.1 SEQUENCE type.</summary>
	public class AsnChatGetDiffUpdateArgument : Asn1Type
	{
		/// <summary>
		/// All five fields are optional and use context tags [0] to [4] in declaration order.
		/// </summary>
		public Asn1Integer iLastKnownGlobTransactionID;
		public Asn1Integer iMaxEvents;
		public Asn1UTF8String u8sEventListCrossRefID;
		public Asn1UTF8String u8sConversationID;
		public Asn1Integer iMaxSequenceID;
		public Asn1OpenExt extElem1;

		/// <summary>Creates a new instance of the <i>AsnChatGetDiffUpdateArgument</i> type.</summary>
		public AsnChatGetDiffUpdateArgument()
		{
			SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
		}

		/// <summary>Creates a new instance with the given element values.</summary>
		public AsnChatGetDiffUpdateArgument(Asn1Integer iLastKnownGlobTransactionID_, Asn1Integer iMaxEvents_, Asn1UTF8String u8sEventListCrossRefID_, Asn1UTF8String u8sConversationID_, Asn1Integer iMaxSequenceID_)
		{
			iLastKnownGlobTransactionID = iLastKnownGlobTransactionID_;
			iMaxEvents = iMaxEvents_;
			u8sEventListCrossRefID = u8sEventListCrossRefID_;
			u8sConversationID = u8sConversationID_;
			iMaxSequenceID = iMaxSequenceID_;
			SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
		}

		/// <summary>
		/// Converts three 64-bit integers and two strings into runtime objects, so all five fields
		/// are set.
		/// </summary>
		public AsnChatGetDiffUpdateArgument(Int64 iLastKnownGlobTransactionID_, Int64 iMaxEvents_, string u8sEventListCrossRefID_, string u8sConversationID_, Int64 iMaxSequenceID_)
		{
			iLastKnownGlobTransactionID = new Asn1Integer(iLastKnownGlobTransactionID_);
			iMaxEvents = new Asn1Integer(iMaxEvents_);
			u8sEventListCrossRefID = new Asn1UTF8String(u8sEventListCrossRefID_);
			u8sConversationID = new Asn1UTF8String(u8sConversationID_);
			iMaxSequenceID = new Asn1Integer(iMaxSequenceID_);
			SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
		}

		/// <summary>Initialize all fields of this type to <i>null</i>.</summary>
		public void Init()
		{
			iLastKnownGlobTransactionID = null;
			iMaxEvents = null;
			u8sEventListCrossRefID = null;
			u8sConversationID = null;
			iMaxSequenceID = null;
			extElem1 = null;

		}

		/// <summary>Decode a value of this type from binary input using BER/DER decoding rules.</summary>
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int seqDataLen = explicitTagging
				? MatchTag(buffer, Asn1Tag.SEQUENCE)
				: implicitLength;

			Init();

			Asn1BerDecodeContext seqContext = new Asn1BerDecodeContext(buffer, seqDataLen);
			IntHolder lenHolder = new IntHolder();
			// Each tag is tried once, in order, and an absent field is skipped. For example, input
			// holding only [1] and [4] sets iMaxEvents and iMaxSequenceID and leaves the other
			// three null.
			if (seqContext.MatchElemTag(0x80, 0, 0, lenHolder, true))
			{
				iLastKnownGlobTransactionID = new Asn1Integer();
				iLastKnownGlobTransactionID.Decode(buffer,false, lenHolder.mValue);
			}
			if (seqContext.MatchElemTag(0x80, 0, 1, lenHolder, true))
			{
				iMaxEvents = new Asn1Integer();
				iMaxEvents.Decode(buffer,false, lenHolder.mValue);
			}
			if (seqContext.MatchElemTag(0x80, 0, 2, lenHolder, true))
			{
				u8sEventListCrossRefID = new Asn1UTF8String();
				u8sEventListCrossRefID.Decode(buffer,false, lenHolder.mValue);
			}
			if (seqContext.MatchElemTag(0x80, 0, 3, lenHolder, true))
			{
				u8sConversationID = new Asn1UTF8String();
				u8sConversationID.Decode(buffer,false, lenHolder.mValue);
			}
			if (seqContext.MatchElemTag(0x80, 0, 4, lenHolder, true))
			{
				iMaxSequenceID = new Asn1Integer();
				iMaxSequenceID.Decode(buffer,false, lenHolder.mValue);
			}
			if (!seqContext.Expired())
			{
				Asn1Tag tag = buffer.PeekTag();
				// Any of the five known tags left over means wrong order or a repeated field. For
				// example, [3] twice decodes the first, finds no [4], then throws on the second
				// [3].
				if (tag.Equals(0x80, 0, 0) || tag.Equals(0x80, 0, 1)  || tag.Equals(0x80, 0, 2)  || tag.Equals(0x80, 0, 3)  || tag.Equals(0x80, 0, 4))
				{
					throw new Asn1SeqOrderException();
				}
				extElem1 = new Asn1OpenExt();
				while (!seqContext.Expired())
				{
					extElem1.DecodeComponent(buffer);
				}
			}
			else extElem1 = null;
			// The EOC tag is needed only when MatchTag signalled -9999 for the outer sequence.
			if (explicitTagging && seqDataLen == -9999)
			{
				MatchTag(buffer, Asn1Tag.EOC);
			}

		}


		/// <summary>Encode a value of this type to binary output using BER/DER encoding rules.</summary>
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int codeLength = 0;
			int dataLength;

			//Encode sequence components in reverse order
			if (extElem1 != null)
			{
				dataLength = extElem1.Encode(buffer,false);
				codeLength += dataLength;
			}
			// Fields are encoded from [4] down to [0], so a decoder reading forward sees them in
			// ascending tag order.
			if (iMaxSequenceID != null)
			{
				dataLength = iMaxSequenceID.Encode(buffer,false);
				codeLength += dataLength;
				codeLength += buffer.EncodeTagAndLength(0x80, 0, 4, dataLength);
			}
			if (u8sConversationID != null)
			{
				dataLength = u8sConversationID.Encode(buffer,false);
				codeLength += dataLength;
				codeLength += buffer.EncodeTagAndLength(0x80, 0, 3, dataLength);
			}
			if (u8sEventListCrossRefID != null)
			{
				dataLength = u8sEventListCrossRefID.Encode(buffer,false);
				codeLength += dataLength;
				codeLength += buffer.EncodeTagAndLength(0x80, 0, 2, dataLength);
			}
			if (iMaxEvents != null)
			{
				dataLength = iMaxEvents.Encode(buffer,false);
				codeLength += dataLength;
				codeLength += buffer.EncodeTagAndLength(0x80, 0, 1, dataLength);
			}
			if (iLastKnownGlobTransactionID != null)
			{
				// For a value such as 5, the integer's content is one byte and the [0] tag and
				// length add two, so codeLength grows by 3.
				dataLength = iLastKnownGlobTransactionID.Encode(buffer,false);
				codeLength += dataLength;
				codeLength += buffer.EncodeTagAndLength(0x80, 0, 0, dataLength);
			}

			if (explicitTagging)
			{
				codeLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, codeLength);
			}

			return codeLength;
		}

		/// <summary>Print this value.</summary>
		public override void Print(System.IO.TextWriter _out, String _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			// The fields print in declaration order, each under its field name.
			if (iLastKnownGlobTransactionID != null) iLastKnownGlobTransactionID.Print(_out, "iLastKnownGlobTransactionID", _level + 1);
			if (iMaxEvents != null) iMaxEvents.Print(_out, "iMaxEvents", _level + 1);
			if (u8sEventListCrossRefID != null) u8sEventListCrossRefID.Print(_out, "u8sEventListCrossRefID", _level + 1);
			if (u8sConversationID != null) u8sConversationID.Print(_out, "u8sConversationID", _level + 1);
			if (iMaxSequenceID != null) iMaxSequenceID.Print(_out, "iMaxSequenceID", _level + 1);
			if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
			Indent(_out, _level);
			_out.WriteLine("}");
		}
	}

	/// <summary>This is a C# class for an ASN.1 SEQUENCE type.</summary>
	public class AsnChatGetDiffUpdateResult : Asn1Type
	{
		/// <summary>
		/// This is the only known element and it is required; everything after it is extension
		/// content.
		/// </summary>
		public Asn1Integer iResult;
		public Asn1OpenExt extElem1;

		/// <summary>Creates a new instance of the <i>AsnChatGetDiffUpdateResult</i> type.</summary>
		public AsnChatGetDiffUpdateResult()
		{
			SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
		}

		/// <summary>Creates a new instance with the given element values.</summary>
		public AsnChatGetDiffUpdateResult(Asn1Integer iResult_)
		{
			iResult = iResult_;
			SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
		}

		public AsnChatGetDiffUpdateResult(Int64 iResult_)
		{
			iResult = new Asn1Integer(iResult_);
			SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
		}

		/// <summary>Initialize all fields of this type to <i>null</i>.</summary>
		public void Init()
		{
			iResult = null;
			extElem1 = null;

		}

		/// <summary>Decode a value of this type from binary input using BER/DER decoding rules.</summary>
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int seqDataLen = explicitTagging
				? MatchTag(buffer, Asn1Tag.SEQUENCE)
				: implicitLength;

			Init();

			Asn1BerDecodeContext seqContext = new Asn1BerDecodeContext(buffer, seqDataLen);
			IntHolder lenHolder = new IntHolder();
			// Input that does not start with a universal INTEGER is rejected with
			// Asn1MissingRequiredException.
			if (seqContext.MatchElemTag(0, 0, 2, lenHolder, false))
			{
				iResult = new Asn1Integer();
				iResult.Decode(buffer, true, lenHolder.mValue);
			}
			else throw new Asn1MissingRequiredException(buffer);
			if (!seqContext.Expired())
			{
				Asn1Tag tag = buffer.PeekTag();
				// Only a leftover INTEGER counts as out of order here. Any other trailing element
				// goes into extElem1.
				if (tag.Equals(0, 0, 2))
				{
					throw new Asn1SeqOrderException();
				}
				extElem1 = new Asn1OpenExt();
				while (!seqContext.Expired())
				{
					extElem1.DecodeComponent(buffer);
				}
			}
			else extElem1 = null;
			if (explicitTagging && seqDataLen == -9999)
			{
				MatchTag(buffer, Asn1Tag.EOC);
			}

		}


		/// <summary>Encode a value of this type to binary output using BER/DER encoding rules.</summary>
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int codeLength = 0;
			int dataLength;

			//Encode sequence components in reverse order
			if (extElem1 != null)
			{
				dataLength = extElem1.Encode(buffer,false);
				codeLength += dataLength;
			}
			// iResult must be set before encoding, because it is encoded with its own universal
			// tag and without a null check.
			dataLength = iResult.Encode(buffer,true);
			codeLength += dataLength;

			if (explicitTagging)
			{
				codeLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, codeLength);
			}

			return codeLength;
		}

		/// <summary>Print this value.</summary>
		public override void Print(System.IO.TextWriter _out, String _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			// Prints only the non-null fields, each one level deeper than the name.
			if (iResult != null) iResult.Print(_out, "iResult", _level + 1);
			if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
			Indent(_out, _level);
			_out.WriteLine("}");
		}
	}

}
