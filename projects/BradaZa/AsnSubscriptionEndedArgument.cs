/*
 * Carries the three identifiers and optional parameter block of a subscription-ended message, and
 * converts them to and from BER as a SEQUENCE. Decode first clears every field. It then reads
 * three UTF8String elements in fixed order and fails if any is absent. It fills optionalParams
 * only when a universal SEQUENCE follows. Encode writes the same elements last-to-first, so the
 * resulting stream order matches what Decode expects, and Print dumps the non-null fields as an
 * indented tree.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	public class AsnSubscriptionEndedArgument : Asn1Type
	{
		public Asn1UTF8String u8sConferenceID;
		public Asn1UTF8String u8sPartyID;
		public Asn1UTF8String u8sSubscriptionID;
		public AsnOptionalParameters optionalParams;

		public AsnSubscriptionEndedArgument() : base()
		{
			// Every constructor registers the same runtime key through SetKey. The fields stay
			// null here until they are assigned directly or by Decode.
			SetKey(_UC_Server_Access_Protocol_ConferenceValues._rtkey);
		}

		public AsnSubscriptionEndedArgument(Asn1UTF8String u8sConferenceID_, Asn1UTF8String u8sPartyID_, Asn1UTF8String u8sSubscriptionID_, AsnOptionalParameters optionalParams_) : base()
		{
			u8sConferenceID = u8sConferenceID_;
			u8sPartyID = u8sPartyID_;
			u8sSubscriptionID = u8sSubscriptionID_;
			optionalParams = optionalParams_;

			SetKey(_UC_Server_Access_Protocol_ConferenceValues._rtkey);
		}

		public AsnSubscriptionEndedArgument(Asn1UTF8String u8sConferenceID_, Asn1UTF8String u8sPartyID_, Asn1UTF8String u8sSubscriptionID_) : base()
		{
			u8sConferenceID = u8sConferenceID_;
			u8sPartyID = u8sPartyID_;
			u8sSubscriptionID = u8sSubscriptionID_;

			SetKey(_UC_Server_Access_Protocol_ConferenceValues._rtkey);
		}

		/// <summary>
		/// Wraps each plain string in an Asn1UTF8String. optionalParams is stored as given and may
		/// be null, in which case Encode leaves it out.
		/// </summary>
		public AsnSubscriptionEndedArgument(string u8sConferenceID_, string u8sPartyID_, string u8sSubscriptionID_, AsnOptionalParameters optionalParams_) : base()
		{
			u8sConferenceID = new Asn1UTF8String(u8sConferenceID_);
			u8sPartyID = new Asn1UTF8String(u8sPartyID_);
			u8sSubscriptionID = new Asn1UTF8String(u8sSubscriptionID_);
			optionalParams = optionalParams_;

			SetKey(_UC_Server_Access_Protocol_ConferenceValues._rtkey);
		}

		public AsnSubscriptionEndedArgument(string u8sConferenceID_, string u8sPartyID_, string u8sSubscriptionID_) : base()
		{
			u8sConferenceID = new Asn1UTF8String(u8sConferenceID_);
			u8sPartyID = new Asn1UTF8String(u8sPartyID_);
			u8sSubscriptionID = new Asn1UTF8String(u8sSubscriptionID_);

			SetKey(_UC_Server_Access_Protocol_ConferenceValues._rtkey);
		}

		public void Init()
		{
			// Decode calls this before reading, so a reused instance keeps no optionalParams from
			// an earlier message when the new message omits it.
			u8sConferenceID = null;
			u8sPartyID = null;
			u8sSubscriptionID = null;
			optionalParams = null;
		}

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			// With explicit tagging, the outer SEQUENCE tag is read here and its length is used.
			// Otherwise the caller has already consumed the tag and passes the length in.
			int seqLen_ = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

			Init();

			Asn1BerDecodeContext seqContext_ = new Asn1BerDecodeContext(buffer, seqLen_);

			IntHolder idLen_ = new IntHolder();

			// u8sConferenceID
			if (seqContext_.MatchElemTag(0, 0, 12, idLen_, false))
			{
				// Class 0, form 0, number 12 is the universal UTF8String tag. All three
				// identifiers share this tag, so they are told apart only by their position in the
				// sequence.
				u8sConferenceID = new Asn1UTF8String();
				u8sConferenceID.Decode(buffer, true, idLen_.mValue);
			}
			else
			{
				// Each identifier is required, so a missing or mismatched tag ends decoding with
				// an exception instead of leaving the field null.
				throw new Asn1MissingRequiredException(buffer);
			}

			// u8sPartyID
			if (seqContext_.MatchElemTag(0, 0, 12, idLen_, false))
			{
				u8sPartyID = new Asn1UTF8String();
				u8sPartyID.Decode(buffer, true, idLen_.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}

			// u8sSubscriptionID
			if (seqContext_.MatchElemTag(0, 0, 12, idLen_, false))
			{
				u8sSubscriptionID = new Asn1UTF8String();
				u8sSubscriptionID.Decode(buffer, true, idLen_.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}

			// optionalParams
			if (seqContext_.MatchElemTag(0, 32, 16, idLen_, false))
			{
				// Form 32 with number 16 is a constructed universal SEQUENCE. If the next element
				// is not one, optionalParams stays null from Init.
				optionalParams = new AsnOptionalParameters();
				optionalParams.Decode(buffer, true, idLen_.mValue);
			}

			// When MatchTag returned a length of -9999, the closing EOC tag is consumed here. Only
			// an explicitly tagged sequence read its own header, so only that case reads the EOC.
			if (explicitTagging && seqLen_ == -9999)
				MatchTag(buffer, Asn1Tag.EOC);
		}

		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int totElemLen_ = 0, elemLen_;

			// Elements are emitted in the reverse of their decode order, optional block first, and
			// the SEQUENCE header is added after its contents. The buffer therefore fills from its
			// end toward the front.
			if (optionalParams != null)
			{
				elemLen_ = optionalParams.Encode(buffer, true);
				totElemLen_ += elemLen_;
			}

			// The three identifiers must be set before encoding; if any is null, the call throws a
			// NullReferenceException.
			elemLen_ = u8sSubscriptionID.Encode(buffer, true);
			totElemLen_ += elemLen_;

			elemLen_ = u8sPartyID.Encode(buffer, true);
			totElemLen_ += elemLen_;

			elemLen_ = u8sConferenceID.Encode(buffer, true);
			totElemLen_ += elemLen_;

			if (explicitTagging)
			{
				// Adds the header bytes to the content length. For example, 30 bytes of contents
				// gain a one-byte tag and a one-byte length, giving 32.
				totElemLen_ += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totElemLen_);
			}

			return totElemLen_;
		}

		public override void Print(System.IO.TextWriter _out, String _varName, int _level)
		{
			Indent(_out, _level);
			// Writes the name and an opening brace at _level, each non-null field one level
			// deeper, then the closing brace.
			_out.WriteLine(_varName + " {");

			if (u8sConferenceID != null) u8sConferenceID.Print(_out, "u8sConferenceID", _level + 1);
			if (u8sPartyID != null) u8sPartyID.Print(_out, "u8sPartyID", _level + 1);
			if (u8sSubscriptionID != null) u8sSubscriptionID.Print(_out, "u8sSubscriptionID", _level + 1);
			if (optionalParams != null) optionalParams.Print(_out, "optionalParams", _level + 1);
			Indent(_out, _level);
			_out.WriteLine("}");
		}
	}
}
