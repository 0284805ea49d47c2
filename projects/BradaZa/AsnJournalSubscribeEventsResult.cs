/*
 * Converts a subscription result to and from BER as a SEQUENCE holding a required INTEGER, an
 * optional nested SEQUENCE of parameters, and any extension elements. Decode clears the fields and
 * throws if the integer is missing. It takes the parameters only when a SEQUENCE tag comes next
 * and stores the rest as extensions. Encode writes extensions, then parameters, then the integer,
 * then the header. Constructors without optionalParams leave it null, and it is then left out of
 * the encoding.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	using ValueList = System.Collections.ArrayList;

	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnJournalSubscribeEventsResult : Asn1Type
	{
		public AsnJournalSubscribeEventsResult()
		{
			SetKey(_UC_Server_Access_Protocol_JournalValues._rtkey);
		}

		public AsnJournalSubscribeEventsResult(Asn1Integer iResult_, AsnOptionalParameters optionalParams_)
		{
			iResult = iResult_;
			optionalParams = optionalParams_;

			SetKey(_UC_Server_Access_Protocol_JournalValues._rtkey);
		}

		public AsnJournalSubscribeEventsResult(Asn1Integer iResult_)
		{
			iResult = iResult_;

			SetKey(_UC_Server_Access_Protocol_JournalValues._rtkey);
		}

		public AsnJournalSubscribeEventsResult(long iResult_, AsnOptionalParameters optionalParams_)
		{
			iResult = new Asn1Integer(iResult_);
			optionalParams = optionalParams_;

			SetKey(_UC_Server_Access_Protocol_JournalValues._rtkey);
		}

		public AsnJournalSubscribeEventsResult(long iResult_)
		{
			iResult = new Asn1Integer(iResult_);

			SetKey(_UC_Server_Access_Protocol_JournalValues._rtkey);
		}

		public void Init()
		{
			iResult = null;
			optionalParams = null;
			extElem1 = null;
		}

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int len = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

			// Without this reset, a message lacking optionalParams would leave the previous
			// parameters in place, because that field is only assigned when its tag matches.
			Init();

			var ctx = new Asn1BerDecodeContext(buffer, len);
			var elmtlen1 = new IntHolder();

			// iResult
			if (ctx.MatchElemTag(0x00, 0x00, 0x02, elmtlen1, false))
			{
				iResult = new Asn1Integer();
				iResult.Decode(buffer, true, elmtlen1.mValue);
			}
			else {
				throw new Asn1MissingRequiredException(buffer);
			}

			// optionalParams
			if (ctx.MatchElemTag(0x00, 0x20, 0x10, elmtlen1, false))
			{
				// Optional: if the next tag is not SEQUENCE, the field stays null and decoding
				// goes on to the extension check.
				optionalParams = new AsnOptionalParameters();
				optionalParams.Decode(buffer, true, elmtlen1.mValue);
			}

			if (!ctx.Expired())
			{
				Asn1Tag peekedTag = buffer.PeekTag();

				// A second INTEGER, or a SEQUENCE after the parameters, is rejected as out of
				// order rather than treated as an extension.
				if (peekedTag.Equals(0x00, 0x00, 0x02) || peekedTag.Equals(0x00, 0x20, 0x10))
				{
					throw new Asn1SeqOrderException();
				}

				extElem1 = new Asn1OpenExt();

				while (!ctx.Expired())
				{
					extElem1.DecodeComponent(buffer);
				}
			}
			else
			{
				extElem1 = null;
			}

			if (explicitTagging && len == -9999)
			{
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}

		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int totlen = 0;
			int size;

			if (extElem1 != null)
			{
				size = extElem1.Encode(buffer, false);
				totlen += size;
			}

			if (optionalParams != null)
			{
				// The parameters encode with explicit tagging, so they write their own SEQUENCE
				// header. iResult is required and is not checked for null. Example: iResult 0 with
				// no parameters gives a three-byte INTEGER plus a two-byte header, 5 bytes.
				size = optionalParams.Encode(buffer, true);
				totlen += size;
			}

			// iResult
			size = iResult.Encode(buffer, true);
			totlen += size;

			if (explicitTagging)
			{
				totlen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totlen);
			}

			return totlen;
		}

		public override void Print(System.IO.TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level); _out.WriteLine(_varName + " {");

			if (iResult != null)
			{
				iResult.Print(_out, "iResult", _level + 1);
			}
			if (optionalParams != null)
			{
				optionalParams.Print(_out, "optionalParams", _level + 1);
			}
			if (extElem1 != null)
			{
				extElem1.Print(_out, "extElem1", _level + 1);
			}

			Indent(_out, _level); _out.WriteLine("}");
		}

		public Asn1Integer iResult;
		public AsnOptionalParameters optionalParams;
		public Asn1OpenExt extElem1;
	}
}
