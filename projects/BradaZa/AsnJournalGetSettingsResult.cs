/*
 * Converts journal settings to and from BER as a SEQUENCE of four required components, in fixed
 * order, followed by optional extension elements. Decode clears the fields, reads ENUMERATED,
 * BOOLEAN, BOOLEAN and INTEGER in turn, and throws if any is missing. Anything left over goes into
 * extElem1, unless it repeats a known tag. Encode writes the same parts in reverse order and then
 * the SEQUENCE header. The two value constructors differ only in whether the caller or the
 * constructor wraps the values in their ASN.1 types.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	using ValueList = System.Collections.ArrayList;

	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnJournalGetSettingsResult: Asn1Type
	{
		public AsnJournalGetSettingsResult()
		{
			SetKey(_UC_Server_Access_Protocol_JournalValues._rtkey);
		}

		public AsnJournalGetSettingsResult(AsnJournalPrivateCallOptions ePrivacyLevel_, Asn1Boolean bUseOfflineJournal_,
			Asn1Boolean bOfflineDeleteOldEntries_, Asn1Integer iOfflineDaysNoDelete_)
		{
			ePrivacyLevel = ePrivacyLevel_;
			bUseOfflineJournal = bUseOfflineJournal_;
			bOfflineDeleteOldEntries = bOfflineDeleteOldEntries_;
			iOfflineDaysNoDelete = iOfflineDaysNoDelete_;

			SetKey(_UC_Server_Access_Protocol_JournalValues._rtkey);
		}

		public AsnJournalGetSettingsResult(int ePrivacyLevel_, bool bUseOfflineJournal_,
			bool bOfflineDeleteOldEntries_, long iOfflineDaysNoDelete_)
		{
			// The number is stored as given, so a value other than the three defined constants is
			// kept and prints as UNDEFINED.
			ePrivacyLevel = new AsnJournalPrivateCallOptions(ePrivacyLevel_);
			bUseOfflineJournal = new Asn1Boolean(bUseOfflineJournal_);
			bOfflineDeleteOldEntries = new Asn1Boolean(bOfflineDeleteOldEntries_);
			iOfflineDaysNoDelete = new Asn1Integer(iOfflineDaysNoDelete_);

			SetKey(_UC_Server_Access_Protocol_JournalValues._rtkey);
		}

		public void Init()
		{
			ePrivacyLevel = null;
			bUseOfflineJournal = null;
			bOfflineDeleteOldEntries = null;
			iOfflineDaysNoDelete = null;
			extElem1 = null;
		}

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int len = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

			// Resetting all five fields ensures that a decode which throws partway leaves no mix
			// of old and new values in the fields it had not reached.
			Init();

			var ctx = new Asn1BerDecodeContext(buffer, len);
			var elmtlen1 = new IntHolder();

			// ePrivacyLevel
			if (ctx.MatchElemTag(0x00, 0x00, 0x0A, elmtlen1, false))
			{
				ePrivacyLevel = new AsnJournalPrivateCallOptions();
				ePrivacyLevel.Decode(buffer, true, elmtlen1.mValue);
			}
			else {
				throw new Asn1MissingRequiredException(buffer);
			}

			// bUseOfflineJournal
			if (ctx.MatchElemTag(0x00, 0x00, 0x01, elmtlen1, false))
			{
				bUseOfflineJournal = new Asn1Boolean();
				bUseOfflineJournal.Decode(buffer, true, elmtlen1.mValue);
			}
			else {
				throw new Asn1MissingRequiredException(buffer);
			}

			// bOfflineDeleteOldEntries
			if (ctx.MatchElemTag(0x00, 0x00, 0x01, elmtlen1, false))
			{
				// Both booleans share the universal BOOLEAN tag, so position alone tells
				// bOfflineDeleteOldEntries from bUseOfflineJournal; swapping these blocks would
				// silently swap their meanings.
				bOfflineDeleteOldEntries = new Asn1Boolean();
				bOfflineDeleteOldEntries.Decode(buffer, true, elmtlen1.mValue);
			}
			else {
				throw new Asn1MissingRequiredException(buffer);
			}

			// iOfflineDaysNoDelete
			if (ctx.MatchElemTag(0x00, 0x00, 0x02, elmtlen1, false))
			{
				iOfflineDaysNoDelete = new Asn1Integer();
				iOfflineDaysNoDelete.Decode(buffer, true, elmtlen1.mValue);
			}
			else {
				throw new Asn1MissingRequiredException(buffer);
			}

			if (!ctx.Expired())
			{
				Asn1Tag peekedTag = buffer.PeekTag();

				// A known tag seen after all four components were read means an extra or misplaced
				// component, so it is rejected instead of being stored as an extension.
				if (peekedTag.Equals(0x00, 0x00, 0x0A) || peekedTag.Equals(0x00, 0x00, 0x01) || peekedTag.Equals(0x00, 0x00, 0x02))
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

			// Encoding runs backwards from the extensions to ePrivacyLevel, and each of the four
			// required fields must be non-null. Example with no extensions, level 1, both booleans
			// true and 30 days: each component is a tag, a length and one content byte, so totlen
			// is 12 before the two-byte SEQUENCE header, and 14 in all.
			if (extElem1 != null)
			{
				size = extElem1.Encode(buffer, false);
				totlen += size;
			}

			// iOfflineDaysNoDelete
			size = iOfflineDaysNoDelete.Encode(buffer, true);
			totlen += size;

			// bOfflineDeleteOldEntries
			size = bOfflineDeleteOldEntries.Encode(buffer, true);
			totlen += size;

			// bUseOfflineJournal
			size = bUseOfflineJournal.Encode(buffer, true);
			totlen += size;

			// ePrivacyLevel
			size = ePrivacyLevel.Encode(buffer, true);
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

			if (ePrivacyLevel != null)
			{
				ePrivacyLevel.Print(_out, "ePrivacyLevel", _level + 1);
			}
			if (bUseOfflineJournal != null)
			{
				bUseOfflineJournal.Print(_out, "bUseOfflineJournal", _level + 1);
			}
			if (bOfflineDeleteOldEntries != null)
			{
				bOfflineDeleteOldEntries.Print(_out, "bOfflineDeleteOldEntries", _level + 1);
			}
			if (iOfflineDaysNoDelete != null)
			{
				iOfflineDaysNoDelete.Print(_out, "iOfflineDaysNoDelete", _level + 1);
			}
			if (extElem1 != null)
			{
				extElem1.Print(_out, "extElem1", _level + 1);
			}

			Indent(_out, _level); _out.WriteLine("}");
		}

		public AsnJournalPrivateCallOptions ePrivacyLevel;
		public Asn1Boolean bUseOfflineJournal;
		public Asn1Boolean bOfflineDeleteOldEntries;
		public Asn1Integer iOfflineDaysNoDelete;
		public Asn1OpenExt extElem1;
	}
}
