/*
 * Converts a subscription request to and from BER. The SEQUENCE holds a required BOOLEAN, then up
 * to three optional integers tagged context-specific [0], [1] and [2], then any extension
 * elements. Decode takes each optional integer only if its tag comes next, so fields that are
 * absent stay null. Encode writes only the non-null integers, in reverse order, each under its
 * context tag. The constructors taking just the boolean leave all three integers null, and those
 * integers are left out of the encoding.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	using ValueList = System.Collections.ArrayList;

	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnJournalSubscribeEventsArgument : Asn1Type
	{
		public AsnJournalSubscribeEventsArgument()
		{
			SetKey(_UC_Server_Access_Protocol_JournalValues._rtkey);
		}

		public AsnJournalSubscribeEventsArgument(Asn1Boolean bReceiveJournalEvents_, Asn1Integer iLastKnownGlobTransactionID_,
			Asn1Integer iMaxEntries_, Asn1Integer iFlags_)
		{
			bReceiveJournalEvents = bReceiveJournalEvents_;
			iLastKnownGlobTransactionID = iLastKnownGlobTransactionID_;
			iMaxEntries = iMaxEntries_;
			iFlags = iFlags_;

			SetKey(_UC_Server_Access_Protocol_JournalValues._rtkey);
		}

		public AsnJournalSubscribeEventsArgument(Asn1Boolean bReceiveJournalEvents_)
		{
			bReceiveJournalEvents = bReceiveJournalEvents_;

			SetKey(_UC_Server_Access_Protocol_JournalValues._rtkey);
		}

		public AsnJournalSubscribeEventsArgument(bool bReceiveJournalEvents_, long iLastKnownGlobTransactionID_,
			long iMaxEntries_, long iFlags_)
		{
			bReceiveJournalEvents = new Asn1Boolean(bReceiveJournalEvents_);
			iLastKnownGlobTransactionID = new Asn1Integer(iLastKnownGlobTransactionID_);
			iMaxEntries = new Asn1Integer(iMaxEntries_);
			// Wrapping all four values means every optional integer is present when encoded, even
			// when its value is 0.
			iFlags = new Asn1Integer(iFlags_);

			SetKey(_UC_Server_Access_Protocol_JournalValues._rtkey);
		}

		public AsnJournalSubscribeEventsArgument(bool bReceiveJournalEvents_)
		{
			bReceiveJournalEvents = new Asn1Boolean(bReceiveJournalEvents_);

			SetKey(_UC_Server_Access_Protocol_JournalValues._rtkey);
		}

		public void Init()
		{
			bReceiveJournalEvents = null;
			iLastKnownGlobTransactionID = null;
			iMaxEntries = null;
			iFlags = null;
			extElem1 = null;
		}

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int len = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

			// Needed because the optional integers are set only when their tag matches; without
			// the reset, a field missing from the new input would keep its earlier value.
			Init();

			var ctx = new Asn1BerDecodeContext(buffer, len);
			var elmtlen1 = new IntHolder();

			// bReceiveJournalEvents
			if (ctx.MatchElemTag(0x00, 0x00, 0x01, elmtlen1, false))
			{
				bReceiveJournalEvents = new Asn1Boolean();
				bReceiveJournalEvents.Decode(buffer, true, elmtlen1.mValue);
			}
			else {
				throw new Asn1MissingRequiredException(buffer);
			}

			// iLastKnownGlobTransactionID
			if (ctx.MatchElemTag(0x80, 0x00, 0x00, elmtlen1, true))
			{
				// The context tag has already been matched here, so the integer decodes with
				// implicit tagging and uses the matched length. If the match fails, the field
				// stays null and the next tag is tried.
				iLastKnownGlobTransactionID = new Asn1Integer();
				iLastKnownGlobTransactionID.Decode(buffer, false, elmtlen1.mValue);
			}

			// iMaxEntries
			if (ctx.MatchElemTag(0x80, 0x00, 0x01, elmtlen1, true))
			{
				iMaxEntries = new Asn1Integer();
				iMaxEntries.Decode(buffer, false, elmtlen1.mValue);
			}

			// iFlags
			if (ctx.MatchElemTag(0x80, 0x00, 0x02, elmtlen1, true))
			{
				iFlags = new Asn1Integer();
				iFlags.Decode(buffer, false, elmtlen1.mValue);
			}

			if (!ctx.Expired())
			{
				Asn1Tag peekedTag = buffer.PeekTag();

				// A repeated or late known tag is rejected here. Example: if [1] is followed by
				// [0], then [0] fails to match, [1] matches, [2] fails, and the peeked [0] throws.
				if (peekedTag.Equals(0x00, 0x00, 0x01) || peekedTag.Equals(0x80, 0x00, 0x00) ||
					peekedTag.Equals(0x80, 0x00, 0x01) || peekedTag.Equals(0x80, 0x00, 0x02))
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

			if (iFlags != null)
			{
				// Each optional integer writes its contents first, and its context tag and length
				// are then added in front, with both counted. Example: iFlags of 1 adds one
				// content byte and a two-byte header, 3 bytes in all.
				size = iFlags.Encode(buffer, false);
				totlen += size;
				totlen += buffer.EncodeTagAndLength(0x80, 0x00, 0x02, size);
			}

			if (iMaxEntries != null)
			{
				size = iMaxEntries.Encode(buffer, false);
				totlen += size;
				totlen += buffer.EncodeTagAndLength(0x80, 0x00, 0x01, size);
			}

			if (iLastKnownGlobTransactionID != null)
			{
				size = iLastKnownGlobTransactionID.Encode(buffer, false);
				totlen += size;
				totlen += buffer.EncodeTagAndLength(0x80, 0x00, 0x00, size);
			}

			// bReceiveJournalEvents
			size = bReceiveJournalEvents.Encode(buffer, true);
			// bReceiveJournalEvents is required and is encoded without a null check, so it must be
			// set before Encode is called.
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

			if (bReceiveJournalEvents != null)
			{
				bReceiveJournalEvents.Print(_out, "bReceiveJournalEvents", _level + 1);
			}
			if (iLastKnownGlobTransactionID != null)
			{
				iLastKnownGlobTransactionID.Print(_out, "iLastKnownGlobTransactionID", _level + 1);
			}
			if (iMaxEntries != null)
			{
				iMaxEntries.Print(_out, "iMaxEntries", _level + 1);
			}
			if (iFlags != null)
			{
				iFlags.Print(_out, "iFlags", _level + 1);
			}
			if (extElem1 != null)
			{
				extElem1.Print(_out, "extElem1", _level + 1);
			}

			Indent(_out, _level); _out.WriteLine("}");
		}

		public Asn1Boolean bReceiveJournalEvents;
		public Asn1Integer iLastKnownGlobTransactionID;
		public Asn1Integer iMaxEntries;
		public Asn1Integer iFlags;
		public Asn1OpenExt extElem1;
	}
}
