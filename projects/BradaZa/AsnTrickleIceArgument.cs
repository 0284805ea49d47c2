/*
 * Holds the arguments of an ICE candidate trickle message and converts them to and from BER as a
 * SEQUENCE. The security token and the candidate list are required and keep their own universal
 * tags. bCompleted, mediaType, the subscription ID and the optional parameters are optional and
 * carried under context-specific tags [0] to [3], which replace their universal tags. Decode
 * clears all fields with Init and then reads the elements in that fixed order. Encode writes them
 * last-to-first and prefixes each context tag after its content, so the two methods stay in step.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	public class AsnTrickleIceArgument : Asn1Type
	{
		public Asn1UTF8String u8sSecurityToken;
		public AsnIceCandidates candidates;
		public Asn1Boolean bCompleted;
		public Asn1Integer mediaType;
		public Asn1UTF8String u8sSubscriptionID;
		public AsnOptionalParameters optionalParams;

		public AsnTrickleIceArgument() : base()
		{
			SetKey(_UC_Server_Access_Protocol_ConferenceValues._rtkey);
		}

		public AsnTrickleIceArgument(Asn1UTF8String u8sSecurityToken_, AsnIceCandidates candidates_, Asn1Boolean bCompleted_, Asn1Integer mediaType_, Asn1UTF8String u8sSubscriptionID_, AsnOptionalParameters optionalParams_) : base()
		{
			u8sSecurityToken = u8sSecurityToken_;
			candidates = candidates_;
			bCompleted = bCompleted_;
			mediaType = mediaType_;
			u8sSubscriptionID = u8sSubscriptionID_;
			optionalParams = optionalParams_;

			SetKey(_UC_Server_Access_Protocol_ConferenceValues._rtkey);
		}

		/// <summary>
		/// Sets only the two required fields. The four optional ones stay null, and Encode leaves
		/// them out.
		/// </summary>
		public AsnTrickleIceArgument(Asn1UTF8String u8sSecurityToken_, AsnIceCandidates candidates_) : base()
		{
			u8sSecurityToken = u8sSecurityToken_;
			candidates = candidates_;

			SetKey(_UC_Server_Access_Protocol_ConferenceValues._rtkey);
		}

		/// <summary>
		/// The bool and long values are wrapped in their ASN.1 types, while candidates and
		/// optionalParams are stored as given.
		/// </summary>
		public AsnTrickleIceArgument(string u8sSecurityToken_, AsnIceCandidates candidates_, bool bCompleted_, long mediaType_, string u8sSubscriptionID_, AsnOptionalParameters optionalParams_) : base()
		{
			u8sSecurityToken = new Asn1UTF8String(u8sSecurityToken_);
			candidates = candidates_;
			bCompleted = new Asn1Boolean(bCompleted_);
			mediaType = new Asn1Integer(mediaType_);
			u8sSubscriptionID = new Asn1UTF8String(u8sSubscriptionID_);
			optionalParams = optionalParams_;

			SetKey(_UC_Server_Access_Protocol_ConferenceValues._rtkey);
		}

		public AsnTrickleIceArgument(string u8sSecurityToken_, AsnIceCandidates candidates_) : base()
		{
			u8sSecurityToken = new Asn1UTF8String(u8sSecurityToken_);
			candidates = candidates_;

			SetKey(_UC_Server_Access_Protocol_ConferenceValues._rtkey);
		}

		public void Init()
		{
			// Clearing all six fields before a decode means any optional element missing from the
			// new input reads as null rather than as a stale value.
			u8sSecurityToken = null;
			candidates = null;
			bCompleted = null;
			mediaType = null;
			u8sSubscriptionID = null;
			optionalParams = null;
		}

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int seqLen_ = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

			Init();

			Asn1BerDecodeContext seqContext_ = new Asn1BerDecodeContext(buffer, seqLen_);

			IntHolder idLen_ = new IntHolder();

			// u8sSecurityToken
			if (seqContext_.MatchElemTag(0, 0, 12, idLen_, false))
			{
				u8sSecurityToken = new Asn1UTF8String();
				u8sSecurityToken.Decode(buffer, true, idLen_.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}

			// candidates
			if (seqContext_.MatchElemTag(0, 32, 16, idLen_, false))
			{
				// Form 32 with number 16 marks a constructed universal SEQUENCE, which is the form
				// the candidate list must arrive in.
				candidates = new AsnIceCandidates();
				candidates.Decode(buffer, true, idLen_.mValue);
			}
			else
			{
				// Both the token and the candidates are required; if either is missing, decoding
				// stops with an exception.
				throw new Asn1MissingRequiredException(buffer);
			}

			// bCompleted
			if (seqContext_.MatchElemTag((short)128, (short)0, 0, idLen_, true))
			{
				// Class 128 is context-specific. Tag [0] stands in for the BOOLEAN tag, so the
				// value is decoded with explicit tagging off, using the length taken from the
				// match.
				bCompleted = new Asn1Boolean();
				bCompleted.Decode(buffer, false, idLen_.mValue);
			}

			// mediaType
			if (seqContext_.MatchElemTag((short)128, (short)0, 1, idLen_, true))
			{
				// The optional elements are tried in the order [0], [1], [2], [3]. An absent one
				// leaves its field null, and the next tag is tried at the same position.
				mediaType = new Asn1Integer();
				mediaType.Decode(buffer, false, idLen_.mValue);
			}

			// u8sSubscriptionID
			if (seqContext_.MatchElemTag((short)128, (short)0, 2, idLen_, true))
			{
				u8sSubscriptionID = new Asn1UTF8String();
				u8sSubscriptionID.Decode(buffer, false, idLen_.mValue);
			}

			// optionalParams
			if (seqContext_.MatchElemTag((short)128, (short)32, 3, idLen_, true))
			{
				// Tag [3] is matched with form 32 because it wraps a constructed parameter
				// sequence rather than a primitive value.
				optionalParams = new AsnOptionalParameters();
				optionalParams.Decode(buffer, false, idLen_.mValue);

				// When the matched length is -9999, this element's own EOC tag is consumed here,
				// before the outer sequence's check below.
				if (idLen_.mValue == -9999)
				{
					MatchTag(buffer, Asn1Tag.EOC);
				}
			}

			if (explicitTagging && seqLen_ == -9999)
				MatchTag(buffer, Asn1Tag.EOC);
		}

		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int totElemLen_ = 0, elemLen_;

			// Encoding starts from the last element. For each optional field, the content is
			// written first, then its context tag and length, and both sizes are counted into the
			// total.
			if (optionalParams != null)
			{
				elemLen_ = optionalParams.Encode(buffer, false);
				totElemLen_ += elemLen_;
				// The [3] tag is written as constructed (form 32), the same form Decode matches
				// for optionalParams.
				totElemLen_ += buffer.EncodeTagAndLength((short)128,(short)32,3, elemLen_);
			}

			if (u8sSubscriptionID != null)
			{
				elemLen_ = u8sSubscriptionID.Encode(buffer, false);
				totElemLen_ += elemLen_;

				totElemLen_ += buffer.EncodeTagAndLength((short)128, (short)0, 2, elemLen_);
			}

			if (mediaType != null)
			{
				elemLen_ = mediaType.Encode(buffer, false);
				totElemLen_ += elemLen_;

				totElemLen_ += buffer.EncodeTagAndLength((short)128, (short)0, 1, elemLen_);
			}

			if (bCompleted != null)
			{
				elemLen_ = bCompleted.Encode(buffer, false);
				totElemLen_ += elemLen_;

				totElemLen_ += buffer.EncodeTagAndLength( (short)128, (short)0, 0, elemLen_);
			}

			// candidates and u8sSecurityToken are required and keep their universal tags; a null
			// one throws here.
			elemLen_ = candidates.Encode(buffer, true);
			totElemLen_ += elemLen_;

			elemLen_ = u8sSecurityToken.Encode(buffer, true);
			totElemLen_ += elemLen_;

			if (explicitTagging)
			{
				// Adds the SEQUENCE header only when the caller wants explicit tagging. Otherwise
				// only the content length is returned, for the caller's own tag.
				totElemLen_ += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totElemLen_);
			}

			return totElemLen_;
		}

		public override void Print(System.IO.TextWriter _out, String _varName, int _level)
		{
			Indent(_out, _level);
			// Prints each non-null field one level deeper than the enclosing braces, in
			// declaration order.
			_out.WriteLine(_varName + " {");

			if (u8sSecurityToken != null) u8sSecurityToken.Print(_out, "u8sSecurityToken", _level + 1);
			if (candidates != null) candidates.Print(_out, "candidates", _level + 1);
			if (bCompleted != null) bCompleted.Print(_out, "bCompleted", _level + 1);
			if (mediaType != null) mediaType.Print(_out, "mediaType", _level + 1);
			if (u8sSubscriptionID != null) u8sSubscriptionID.Print(_out, "u8sSubscriptionID", _level + 1);
			if (optionalParams != null) optionalParams.Print(_out, "optionalParams", _level + 1);
			Indent(_out, _level);
			_out.WriteLine("}");
		}
	}
}
