/*
 * Represents a result that carries only an optional parameter block, encoded in BER as a SEQUENCE.
 * Decode clears the field and reads a nested universal SEQUENCE if one follows. Encode writes that
 * block when it is set, then the outer header, so an unset result encodes as an empty sequence.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	public class AsnUnsubscribeMediaResult : Asn1Type
	{
		public AsnOptionalParameters optionalParams;

		public AsnUnsubscribeMediaResult() : base()
		{
			SetKey(_UC_Server_Access_Protocol_ConferenceValues._rtkey);
		}

		public AsnUnsubscribeMediaResult(AsnOptionalParameters optionalParams_) : base()
		{
			optionalParams = optionalParams_;

			SetKey(_UC_Server_Access_Protocol_ConferenceValues._rtkey);
		}

		public void Init()
		{
			// Called by Decode so that a reused instance does not keep an earlier optionalParams.
			optionalParams = null;
		}

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int seqLen_ = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

			Init();

			Asn1BerDecodeContext seqContext_ = new Asn1BerDecodeContext(buffer, seqLen_);

			IntHolder idLen_ = new IntHolder();

			// optionalParams
			if (seqContext_.MatchElemTag(0, 32, 16, idLen_, false))
			{
				// If the sequence is empty or its next element is not a SEQUENCE, optionalParams
				// stays null.
				optionalParams = new AsnOptionalParameters();
				optionalParams.Decode(buffer, true, idLen_.mValue);
			}

			// A length of -9999 means the closing EOC tag is read here, but only when the SEQUENCE
			// tag was read above.
			if (explicitTagging && seqLen_ == -9999)
				MatchTag(buffer, Asn1Tag.EOC);
		}

		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int totElemLen_ = 0, elemLen_;

			if (optionalParams != null)
			{
				elemLen_ = optionalParams.Encode(buffer, true);
				totElemLen_ += elemLen_;
			}

			if (explicitTagging)
			{
				// With optionalParams null and explicit tagging, only a SEQUENCE header with
				// length zero is written, and its size is returned.
				totElemLen_ += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totElemLen_);
			}

			return totElemLen_;
		}

		public override void Print(System.IO.TextWriter _out, String _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");

			if (optionalParams != null) optionalParams.Print(_out, "optionalParams", _level + 1);
			Indent(_out, _level);
			_out.WriteLine("}");
		}
	}
}
