/*
 * Converts a result carrying one journal entry to and from BER, as a SEQUENCE whose one required
 * component is itself a SEQUENCE, followed by any unknown extension elements. Decode clears the
 * fields with Init, requires the entry, then gathers the remaining content into extElem1. Encode
 * writes those parts in reverse before the SEQUENCE header, so they come out in the order Decode
 * reads them.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	using ValueList = System.Collections.ArrayList;

	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnJournalEntryGetResult : Asn1Type
	{
		public AsnJournalEntryGetResult()
		{
			SetKey(_UC_Server_Access_Protocol_JournalValues._rtkey);
		}

		public AsnJournalEntryGetResult(AsnNetDatabaseJournal journalEntry_)
		{
			journalEntry = journalEntry_;

			SetKey(_UC_Server_Access_Protocol_JournalValues._rtkey);
		}

		public void Init()
		{
			journalEntry = null;
			extElem1 = null;
		}

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int len = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

			// Clearing first stops a reused instance from keeping an extension list from an
			// earlier message when the new one has none.
			Init();

			var ctx = new Asn1BerDecodeContext(buffer, len);
			var elmtlen1 = new IntHolder();

			// journalEntry
			if (ctx.MatchElemTag(0x00, 0x20, 0x10, elmtlen1, false))
			{
				// Reached only when the next element has the universal constructed SEQUENCE tag;
				// any other tag fails as a missing required component.
				journalEntry = new AsnNetDatabaseJournal();
				journalEntry.Decode(buffer, true, elmtlen1.mValue);
			}
			else {
				throw new Asn1MissingRequiredException(buffer);
			}

			if (!ctx.Expired())
			{
				Asn1Tag peekedTag = buffer.PeekTag();

				// Leftover content that starts with the entry's own tag means a second entry, and
				// it is rejected as out of order rather than kept as an extension.
				if (peekedTag.Equals(0x00, 0x20, 0x10))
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
				// When MatchTag returned -9999, the contents end with an EOC marker, which must be
				// consumed so the buffer is left just past this value.
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}

		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int totlen = 0;
			int size;

			// Components go in from last to first, so the extensions are written before
			// journalEntry. journalEntry must be set, because Encode does not check it for null
			// the way Print does.
			if (extElem1 != null)
			{
				size = extElem1.Encode(buffer, false);
				totlen += size;
			}

			// journalEntry
			size = journalEntry.Encode(buffer, true);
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

			if (journalEntry != null)
			{
				journalEntry.Print(_out, "journalEntry", _level + 1);
			}
			if (extElem1 != null)
			{
				extElem1.Print(_out, "extElem1", _level + 1);
			}
			Indent(_out, _level); _out.WriteLine("}");
		}

		public AsnNetDatabaseJournal journalEntry;
		public Asn1OpenExt extElem1;
	}
}
