/*
 * Holds one chat message record as a BER-encoded ASN.1 SEQUENCE of eleven components, ten required
 * and one trailing optional block of parameters. Constructors either store the runtime wrapper
 * objects as given or wrap plain .NET values, and each one calls SetKey with the same runtime key.
 * Decode clears every field through Init, then reads the components strictly in declared order and
 * throws on any missing required one. Encode writes them last to first and then adds the SEQUENCE
 * header, so the header still comes out ahead of the contents. Print dumps the populated fields as
 * indented text.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	public class AsnConversationMessageInformation : Asn1Type
	{
		public Asn1UTF8String u8sMessageID;
		public AsnConversationParty senderParty;
		public Asn1UTF8String u8sConversationID;
		public Asn1UTF8String u8sMessageBody;
		public Asn1OctetString binFileData;
		public Asn1Real rFileSize;
		public Asn1Real rFileBlockNumber;
		public Asn1Integer iConversationMessageEvent;
		/// <summary>
		/// Decode matches this field with universal tag 9 (REAL), and the primitive constructor
		/// builds it from a double, so the send time travels as a real number.
		/// </summary>
		public AsnSystemTime stTimeSent;
		public Asn1Boolean bRead;
		/// <summary>
		/// The only optional component: null means absent, so Encode skips it and Decode leaves it
		/// null when the next element is not a SEQUENCE.
		/// </summary>
		public AsnOptionalParameters optionalParams;

		public AsnConversationMessageInformation()
		{
			SetKey(_UC_Server_Access_Protocol_ChatValues._rtkey);
		}

		public AsnConversationMessageInformation(
			Asn1UTF8String u8sMessageID_, 
			AsnConversationParty senderParty_, 
			Asn1UTF8String u8sConversationID_, 
			Asn1UTF8String u8sMessageBody_, 
			Asn1OctetString binFileData_, 
			Asn1Real rFileSize_, 
			Asn1Real rFileBlockNumber_, 
			Asn1Integer iConversationMessageEvent_, 
			AsnSystemTime stTimeSent_, 
			Asn1Boolean bRead_, 
			AsnOptionalParameters optionalParams_)
		{
			u8sMessageID = u8sMessageID_;
			senderParty = senderParty_;
			u8sConversationID = u8sConversationID_;
			u8sMessageBody = u8sMessageBody_;
			binFileData = binFileData_;
			rFileSize = rFileSize_;
			rFileBlockNumber = rFileBlockNumber_;
			iConversationMessageEvent = iConversationMessageEvent_;
			stTimeSent = stTimeSent_;
			bRead = bRead_;
			optionalParams = optionalParams_;
			SetKey(_UC_Server_Access_Protocol_ChatValues._rtkey);
		}

		/// <summary>
		/// Same as the full constructor but leaves optionalParams null, so Encode omits that
		/// component.
		/// </summary>
		public AsnConversationMessageInformation(
			Asn1UTF8String u8sMessageID_, 
			AsnConversationParty senderParty_, 
			Asn1UTF8String u8sConversationID_, 
			Asn1UTF8String u8sMessageBody_, 
			Asn1OctetString binFileData_, 
			Asn1Real rFileSize_, 
			Asn1Real rFileBlockNumber_, 
			Asn1Integer iConversationMessageEvent_, 
			AsnSystemTime stTimeSent_, 
			Asn1Boolean bRead_)
		{
			u8sMessageID = u8sMessageID_;
			senderParty = senderParty_;
			u8sConversationID = u8sConversationID_;
			u8sMessageBody = u8sMessageBody_;
			binFileData = binFileData_;
			rFileSize = rFileSize_;
			rFileBlockNumber = rFileBlockNumber_;
			iConversationMessageEvent = iConversationMessageEvent_;
			stTimeSent = stTimeSent_;
			bRead = bRead_;
			SetKey(_UC_Server_Access_Protocol_ChatValues._rtkey);
		}

		/// <summary>
		/// Wraps each plain value in its runtime type; senderParty and optionalParams are stored as
		/// given.
		/// </summary>
		public AsnConversationMessageInformation(
			string u8sMessageID_, 
			AsnConversationParty senderParty_, 
			string u8sConversationID_, 
			string u8sMessageBody_, 
			byte[] binFileData_, 
			double rFileSize_, 
			double rFileBlockNumber_, 
			long iConversationMessageEvent_, 
			double stTimeSent_, 
			Boolean bRead_, 
			AsnOptionalParameters optionalParams_)
		{
			u8sMessageID = new Asn1UTF8String(u8sMessageID_);
			senderParty = senderParty_;
			u8sConversationID = new Asn1UTF8String(u8sConversationID_);
			u8sMessageBody = new Asn1UTF8String(u8sMessageBody_);
			binFileData = new Asn1OctetString(binFileData_);
			rFileSize = new Asn1Real(rFileSize_);
			rFileBlockNumber = new Asn1Real(rFileBlockNumber_);
			iConversationMessageEvent = new Asn1Integer(iConversationMessageEvent_);
			stTimeSent = new AsnSystemTime(stTimeSent_);
			bRead = new Asn1Boolean(bRead_);
			optionalParams = optionalParams_;
			SetKey(_UC_Server_Access_Protocol_ChatValues._rtkey);
		}

		/// <summary>
		/// Primitive-value form without optional parameters; optionalParams stays null.
		/// </summary>
		public AsnConversationMessageInformation(
			string u8sMessageID_, 
			AsnConversationParty senderParty_, 
			string u8sConversationID_, 
			string u8sMessageBody_, 
			byte[] binFileData_, 
			double rFileSize_, 
			double rFileBlockNumber_, 
			long iConversationMessageEvent_, 
			double stTimeSent_, 
			bool bRead_)
		{
			u8sMessageID = new Asn1UTF8String(u8sMessageID_);
			senderParty = senderParty_;
			u8sConversationID = new Asn1UTF8String(u8sConversationID_);
			u8sMessageBody = new Asn1UTF8String(u8sMessageBody_);
			binFileData = new Asn1OctetString(binFileData_);
			rFileSize = new Asn1Real(rFileSize_);
			rFileBlockNumber = new Asn1Real(rFileBlockNumber_);
			iConversationMessageEvent = new Asn1Integer(iConversationMessageEvent_);
			stTimeSent = new AsnSystemTime(stTimeSent_);
			bRead = new Asn1Boolean(bRead_);
			SetKey(_UC_Server_Access_Protocol_ChatValues._rtkey);
		}

		/// <summary>
		/// Called at the start of Decode so nothing from an earlier decode survives; an optional
		/// component absent from the input therefore ends up null.
		/// </summary>
		public void Init()
		{
			u8sMessageID = null;
			senderParty = null;
			u8sConversationID = null;
			u8sMessageBody = null;
			binFileData = null;
			rFileSize = null;
			rFileBlockNumber = null;
			iConversationMessageEvent = null;
			stTimeSent = null;
			bRead = null;
			optionalParams = null;
		}

		public override void  Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int llen = 0;
			// With explicit tagging this reads the outer SEQUENCE tag and takes its length;
			// otherwise the caller has already consumed the tag and passes the length in.
			int lenlendummy_1 = explicitTagging ? MatchTag(buffer,Asn1Tag.SEQUENCE) : implicitLength;
			llen = lenlendummy_1;
			Init();
			// The context limits tag matching to the llen bytes of this SEQUENCE.
			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, llen);
			IntHolder lenOfLenHolder_1 = new IntHolder();
			// Arguments are universal class, primitive form, tag 12 (UTF8String). Three fields
			// share this tag, so position alone tells them apart: if the conversation ID were
			// missing, the body would be read into u8sConversationID and the exception would come
			// at the OCTET STRING check instead.
			if (context.MatchElemTag(0, 0, 12, lenOfLenHolder_1, false))
			{
				u8sMessageID = new Asn1UTF8String();
				u8sMessageID.Decode(buffer, true, lenOfLenHolder_1.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);
			// Form 32 is the constructed bit and tag 16 is SEQUENCE. Each component is decoded
			// with explicitTagging true, so it reads its own tag and length.
			if (context.MatchElemTag(0, 32, 16, lenOfLenHolder_1, false))
			{
				senderParty = new AsnConversationParty();
				senderParty.Decode(buffer, true, lenOfLenHolder_1.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);
			if (context.MatchElemTag(0, 0, 12, lenOfLenHolder_1, false))
			{
				u8sConversationID = new Asn1UTF8String();
				u8sConversationID.Decode(buffer, true, lenOfLenHolder_1.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);
			if (context.MatchElemTag(0, 0, 12, lenOfLenHolder_1, false))
			{
				u8sMessageBody = new Asn1UTF8String();
				u8sMessageBody.Decode(buffer, true, lenOfLenHolder_1.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);
			// Universal tag 4 is OCTET STRING.
			if (context.MatchElemTag(0, 0, 4, lenOfLenHolder_1, false))
			{
				binFileData = new Asn1OctetString();
				binFileData.Decode(buffer, true, lenOfLenHolder_1.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);
			// Tag 9 is REAL; rFileBlockNumber and stTimeSent share it, with the INTEGER (tag 2)
			// between the second and third.
			if (context.MatchElemTag(0, 0, 9, lenOfLenHolder_1, false))
			{
				rFileSize = new Asn1Real();
				rFileSize.Decode(buffer, true, lenOfLenHolder_1.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);
			if (context.MatchElemTag(0, 0, 9, lenOfLenHolder_1, false))
			{
				rFileBlockNumber = new Asn1Real();
				rFileBlockNumber.Decode(buffer, true, lenOfLenHolder_1.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);
			if (context.MatchElemTag(0, 0, 2, lenOfLenHolder_1, false))
			{
				iConversationMessageEvent = new Asn1Integer();
				iConversationMessageEvent.Decode(buffer, true, lenOfLenHolder_1.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);
			if (context.MatchElemTag(0, 0, 9, lenOfLenHolder_1, false))
			{
				stTimeSent = new AsnSystemTime();
				stTimeSent.Decode(buffer, true, lenOfLenHolder_1.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);
			// Tag 1 is BOOLEAN.
			if (context.MatchElemTag(0, 0, 1, lenOfLenHolder_1, false))
			{
				bRead = new Asn1Boolean();
				bRead.Decode(buffer, true, lenOfLenHolder_1.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);
			// Same SEQUENCE tag as senderParty, but there is no else branch, so an absent block
			// raises no exception.
			if (context.MatchElemTag(0, 32, 16, lenOfLenHolder_1, false))
			{
				optionalParams = new AsnOptionalParameters();
				optionalParams.Decode(buffer, true, lenOfLenHolder_1.mValue);
			}
			// An indefinite-length SEQUENCE ends with an end-of-contents marker, which is consumed
			// only when this call read the header itself.
			if (explicitTagging && llen == Asn1Const.INDEFINITE_LENGTH)
			{
				MatchTag(buffer,Asn1Tag.EOC);
			}
		}
		
		/// <summary>
		/// Returns the number of bytes written. Every required field must be non-null, because each
		/// one is encoded without a check.
		/// </summary>
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int total_encoded_len = 0;
			int encoded_len;
			
			// Components are written in reverse declared order so that, with the header added
			// last, the output reads in declared order.
			if (optionalParams != null)
			{
				encoded_len = optionalParams.Encode(buffer, true);
				total_encoded_len += encoded_len;
			}
			
			encoded_len = bRead.Encode(buffer, true);
			total_encoded_len += encoded_len;
			
			encoded_len = stTimeSent.Encode(buffer, true);
			total_encoded_len += encoded_len;
			
			encoded_len = iConversationMessageEvent.Encode(buffer, true);
			total_encoded_len += encoded_len;
			
			encoded_len = rFileBlockNumber.Encode(buffer, true);
			total_encoded_len += encoded_len;
			
			encoded_len = rFileSize.Encode(buffer, true);
			total_encoded_len += encoded_len;
			
			encoded_len = binFileData.Encode(buffer, true);
			total_encoded_len += encoded_len;
			
			encoded_len = u8sMessageBody.Encode(buffer, true);
			total_encoded_len += encoded_len;
			
			encoded_len = u8sConversationID.Encode(buffer, true);
			total_encoded_len += encoded_len;
			
			encoded_len = senderParty.Encode(buffer, true);
			total_encoded_len += encoded_len;
			
			encoded_len = u8sMessageID.Encode(buffer, true);
			total_encoded_len += encoded_len;

			// The header can only be written once the content length is known. When
			// explicitTagging is false the caller supplies its own tag around these bytes.
			if (explicitTagging)
			{
				total_encoded_len += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, total_encoded_len);
			}
			
			return total_encoded_len;
		}

		/// <summary>
		/// The null checks let a partly built or Init-cleared object print without failing; nested
		/// fields print one level deeper.
		/// </summary>
		public override void  Print(System.IO.TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			if (u8sMessageID != null)
				u8sMessageID.Print(_out, "u8sMessageID", _level + 1);
			if (senderParty != null)
				senderParty.Print(_out, "senderParty", _level + 1);
			if (u8sConversationID != null)
				u8sConversationID.Print(_out, "u8sConversationID", _level + 1);
			if (u8sMessageBody != null)
				u8sMessageBody.Print(_out, "u8sMessageBody", _level + 1);
			if (binFileData != null)
				binFileData.Print(_out, "binFileData", _level + 1);
			if (rFileSize != null)
				rFileSize.Print(_out, "rFileSize", _level + 1);
			if (rFileBlockNumber != null)
				rFileBlockNumber.Print(_out, "rFileBlockNumber", _level + 1);
			if (iConversationMessageEvent != null)
				iConversationMessageEvent.Print(_out, "iConversationMessageEvent", _level + 1);
			if (stTimeSent != null)
				stTimeSent.Print(_out, "stTimeSent", _level + 1);
			if (bRead != null)
				bRead.Print(_out, "bRead", _level + 1);
			if (optionalParams != null)
				optionalParams.Print(_out, "optionalParams", _level + 1);
			Indent(_out, _level);
			_out.WriteLine("}");
		}
	}
}
