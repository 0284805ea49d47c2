/*
 * Carries a security token, a subscription ID and an optional parameter block for an
 * unsubscribe-media request, and converts them to and from BER as a SEQUENCE. Decode clears the
 * fields and requires two UTF8String elements in order. It reads a following universal SEQUENCE
 * into optionalParams only when one is present. Encode writes the elements in reverse so the
 * resulting order matches Decode, and Print dumps the fields that are set.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	public class AsnUnsubscribeMediaArgument : Asn1Type
	{
		public Asn1UTF8String u8sSecurityToken;
		public Asn1UTF8String u8sSubscriptionID;
		public AsnOptionalParameters optionalParams;

		public AsnUnsubscribeMediaArgument() : base()
		{
			SetKey(_UC_Server_Access_Protocol_ConferenceValues._rtkey);
		}

		public AsnUnsubscribeMediaArgument(Asn1UTF8String u8sSecurityToken_, Asn1UTF8String u8sSubscriptionID_, AsnOptionalParameters optionalParams_) : base()
		{
			u8sSecurityToken = u8sSecurityToken_;
			u8sSubscriptionID = u8sSubscriptionID_;
			optionalParams = optionalParams_;

			SetKey(_UC_Server_Access_Protocol_ConferenceValues._rtkey);
		}

		public AsnUnsubscribeMediaArgument(Asn1UTF8String u8sSecurityToken_, Asn1UTF8String u8sSubscriptionID_) : base()
		{
			u8sSecurityToken = u8sSecurityToken_;
			u8sSubscriptionID = u8sSubscriptionID_;

			SetKey(_UC_Server_Access_Protocol_ConferenceValues._rtkey);
		}

		/// <summary>
		/// Wraps both strings in Asn1UTF8String. optionalParams may be null, in which case it is
		/// omitted on encoding.
		/// </summary>
		public AsnUnsubscribeMediaArgument(string u8sSecurityToken_, string u8sSubscriptionID_, AsnOptionalParameters optionalParams_) : base()
		{
			u8sSecurityToken = new Asn1UTF8String(u8sSecurityToken_);
			u8sSubscriptionID = new Asn1UTF8String(u8sSubscriptionID_);
			optionalParams = optionalParams_;

			SetKey(_UC_Server_Access_Protocol_ConferenceValues._rtkey);
		}

		public AsnUnsubscribeMediaArgument(string u8sSecurityToken_, string u8sSubscriptionID_) : base()
		{
			u8sSecurityToken = new Asn1UTF8String(u8sSecurityToken_);
			u8sSubscriptionID = new Asn1UTF8String(u8sSubscriptionID_);

			SetKey(_UC_Server_Access_Protocol_ConferenceValues._rtkey);
		}

		public void Init()
		{
			// Decode calls this first, so an instance reused for a message without optionalParams
			// ends up with that field null.
			u8sSecurityToken = null;
			u8sSubscriptionID = null;
			optionalParams = null;
		}

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			// Takes the length either from the SEQUENCE tag read here or, under implicit tagging,
			// from the caller.
			int seqLen_ = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

			Init();

			Asn1BerDecodeContext seqContext_ = new Asn1BerDecodeContext(buffer, seqLen_);

			IntHolder idLen_ = new IntHolder();

			// u8sSecurityToken
			if (seqContext_.MatchElemTag(0, 0, 12, idLen_, false))
			{
				// Universal tag 12 is UTF8String. Both string elements carry it, so the token and
				// the subscription ID are told apart only by their order.
				u8sSecurityToken = new Asn1UTF8String();
				u8sSecurityToken.Decode(buffer, true, idLen_.mValue);
			}
			else
			{
				// Both strings are required; a missing one raises an exception instead of leaving
				// the field null.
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
				// A constructed universal SEQUENCE in the next position is taken as
				// optionalParams. Otherwise the field stays null from Init.
				optionalParams = new AsnOptionalParameters();
				optionalParams.Decode(buffer, true, idLen_.mValue);
			}

			// When the returned length was -9999, the trailing EOC tag is consumed, which applies
			// only when this method read the SEQUENCE tag itself.
			if (explicitTagging && seqLen_ == -9999)
				MatchTag(buffer, Asn1Tag.EOC);
		}

		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int totElemLen_ = 0, elemLen_;

			// Elements go in last-to-first, with the header after them, so the buffer grows from
			// its end toward the front.
			if (optionalParams != null)
			{
				elemLen_ = optionalParams.Encode(buffer, true);
				totElemLen_ += elemLen_;
			}

			// Both strings must be set before encoding; a null one throws a
			// NullReferenceException.
			elemLen_ = u8sSubscriptionID.Encode(buffer, true);
			totElemLen_ += elemLen_;

			elemLen_ = u8sSecurityToken.Encode(buffer, true);
			totElemLen_ += elemLen_;

			if (explicitTagging)
			{
				// The header covers the summed content length. For example, 20 bytes of contents
				// become 22 bytes in total.
				totElemLen_ += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totElemLen_);
			}

			return totElemLen_;
		}

		public override void Print(System.IO.TextWriter _out, String _varName, int _level)
		{
			Indent(_out, _level);
			// Writes an indented block with each non-null field one level deeper.
			_out.WriteLine(_varName + " {");

			if (u8sSecurityToken != null) u8sSecurityToken.Print(_out, "u8sSecurityToken", _level + 1);
			if (u8sSubscriptionID != null) u8sSubscriptionID.Print(_out, "u8sSubscriptionID", _level + 1);
			if (optionalParams != null) optionalParams.Print(_out, "optionalParams", _level + 1);
			Indent(_out, _level);
			_out.WriteLine("}");
		}
	}
}
