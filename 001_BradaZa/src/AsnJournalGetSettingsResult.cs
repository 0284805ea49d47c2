/*
 * Carries four journal settings as a BER SEQUENCE with optional trailing extensions: a privacy
 * level enumeration, two booleans and a day count. Decode requires all four in the order
 * ENUMERATED, BOOLEAN, BOOLEAN, INTEGER. Encode writes them in reverse behind a SEQUENCE tag, and
 * Print lists only the fields that are set. The privacy level goes through
 * AsnJournalPrivateCallOptions, so printing shows its constant name rather than the number.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	public class AsnJournalGetSettingsResult : Asn1Type
	{
		
		
		public AsnJournalPrivateCallOptions ePrivacyLevel;
		
		
		public Asn1Boolean bUseOfflineJournal;
		
		
		public Asn1Boolean bOfflineDeleteOldEntries;
		
		
		public Asn1Integer iOfflineDaysNoDelete;
		
		
		public Asn1OpenExt extElem1;
		
		public AsnJournalGetSettingsResult()
		{
			this.SetKey(_UC_Server_Access_Protocol_JournalValues._rtkey);
		}
		
		
		
		public AsnJournalGetSettingsResult(AsnJournalPrivateCallOptions ePrivacyLevel_, Asn1Boolean bUseOfflineJournal_, Asn1Boolean bOfflineDeleteOldEntries_, Asn1Integer iOfflineDaysNoDelete_)
		{
			this.ePrivacyLevel = ePrivacyLevel_;
			this.bUseOfflineJournal = bUseOfflineJournal_;
			this.bOfflineDeleteOldEntries = bOfflineDeleteOldEntries_;
			this.iOfflineDaysNoDelete = iOfflineDaysNoDelete_;
			this.SetKey(_UC_Server_Access_Protocol_JournalValues._rtkey);
		}
		
		/// <summary>
		/// Wraps each plain value in its runtime type. For example, (2, true, false, 30) gives a
		/// privacy level that prints as eNONUMBERS and a day count of 30.
		/// </summary>
		public AsnJournalGetSettingsResult(int ePrivacyLevel_, bool bUseOfflineJournal_, bool bOfflineDeleteOldEntries_, long iOfflineDaysNoDelete_)
		{
			this.ePrivacyLevel = new AsnJournalPrivateCallOptions(ePrivacyLevel_);
			this.bUseOfflineJournal = new Asn1Boolean(bUseOfflineJournal_);
			this.bOfflineDeleteOldEntries = new Asn1Boolean(bOfflineDeleteOldEntries_);
			this.iOfflineDaysNoDelete = new Asn1Integer(iOfflineDaysNoDelete_);
			this.SetKey(_UC_Server_Access_Protocol_JournalValues._rtkey);
		}
		
		public void Init()
		{
				this.ePrivacyLevel = null;
				this.bUseOfflineJournal = null;
				this.bOfflineDeleteOldEntries = null;
				this.iOfflineDaysNoDelete = null;
				this.extElem1 = null;
		}
		
		public override void  Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int len = explicitTagging?this.MatchTag(buffer, Asn1Tag.SEQUENCE):implicitLength;
			
			// Nulls every field, so after a thrown decode the fields not yet reached stay null
			// instead of keeping old values.
			this.Init();
			
			Asn1BerDecodeContext sequenceContext = new Asn1BerDecodeContext(buffer, len);
			
			IntHolder lenHolder = new IntHolder();
			if (sequenceContext.MatchElemTag(((short) (0 + (0 << 5))), 0, 10, lenHolder, false))
			{
				this.ePrivacyLevel = new AsnJournalPrivateCallOptions();
				((Asn1Type) this.ePrivacyLevel).Decode(buffer, true, lenHolder.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);
			// Both booleans share the universal BOOLEAN tag, so the first one read becomes
			// bUseOfflineJournal and the second bOfflineDeleteOldEntries. Swapping them on the
			// wire swaps their meaning without any error.
			if (sequenceContext.MatchElemTag(((short) (0 + (0 << 5))), 0, 1, lenHolder, false))
			{
				this.bUseOfflineJournal = new Asn1Boolean();
				((Asn1Type) this.bUseOfflineJournal).Decode(buffer, true, lenHolder.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);
			if (sequenceContext.MatchElemTag(((short) (0 + (0 << 5))), 0, 1, lenHolder, false))
			{
				this.bOfflineDeleteOldEntries = new Asn1Boolean();
				((Asn1Type) this.bOfflineDeleteOldEntries).Decode(buffer, true, lenHolder.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);
			if (sequenceContext.MatchElemTag(((short) (0 + (0 << 5))), 0, 2, lenHolder, false))
			{
				this.iOfflineDaysNoDelete = new Asn1Integer();
				((Asn1Type) this.iOfflineDaysNoDelete).Decode(buffer, true, lenHolder.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);
			// Content after the four required fields becomes extElem1, unless its first tag
			// matches a known field tag. That case signals out-of-order fields and throws.
			if (!sequenceContext.Expired())
			{
				Asn1Tag nextTag = buffer.PeekTag();
				if ((nextTag.Equals(((short) (0 + (0 << 5))), 0, 10) || nextTag.Equals(((short) (0 + (0 << 5))), 0, 1) || nextTag.Equals(((short) (0 + (0 << 5))), 0, 1) || nextTag.Equals(((short) (0 + (0 << 5))), 0, 2)))
				{
					throw new Asn1SeqOrderException();
				}
				this.extElem1 = new Asn1OpenExt();
				while (!sequenceContext.Expired())
				{
					this.extElem1.DecodeComponent(buffer);
				}
			}
			else
				this.extElem1 = null;
			// For a -9999 length the sequence is closed by an EOC tag, which must be matched here.
			if (explicitTagging && (len == - 9999))
			{
				this.MatchTag(buffer, Asn1Tag.EOC);
			}
			return ;
		}
		
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int totalCodedLen = 0;
			int encodedLen;
			// The reverse order puts the privacy level first in the output, then the booleans, the
			// day count and the extensions. Calling Encode on any null required field throws.
			if (this.extElem1 != null)
			{
				encodedLen = ((Asn1Type) this.extElem1).Encode(buffer, false);
				totalCodedLen += encodedLen;
			}
			encodedLen = ((Asn1Type) this.iOfflineDaysNoDelete).Encode(buffer, true);
			totalCodedLen += encodedLen;
			encodedLen = ((Asn1Type) this.bOfflineDeleteOldEntries).Encode(buffer, true);
			totalCodedLen += encodedLen;
			encodedLen = ((Asn1Type) this.bUseOfflineJournal).Encode(buffer, true);
			totalCodedLen += encodedLen;
			encodedLen = ((Asn1Type) this.ePrivacyLevel).Encode(buffer, true);
			totalCodedLen += encodedLen;
			if (explicitTagging)
			{
				totalCodedLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalCodedLen);
			}
			return totalCodedLen;
		}
		
		public override void  Print(System.IO.TextWriter _out_Renamed, System.String _varName, int _level)
		{
			this.Indent(_out_Renamed, _level);
			_out_Renamed.WriteLine(_varName + " {");
			if (this.ePrivacyLevel != null)
				((Asn1Type) this.ePrivacyLevel).Print(_out_Renamed, "ePrivacyLevel", _level + 1);
			if (this.bUseOfflineJournal != null)
				((Asn1Type) this.bUseOfflineJournal).Print(_out_Renamed, "bUseOfflineJournal", _level + 1);
			if (this.bOfflineDeleteOldEntries != null)
				((Asn1Type) this.bOfflineDeleteOldEntries).Print(_out_Renamed, "bOfflineDeleteOldEntries", _level + 1);
			if (this.iOfflineDaysNoDelete != null)
				((Asn1Type) this.iOfflineDaysNoDelete).Print(_out_Renamed, "iOfflineDaysNoDelete", _level + 1);
			if (this.extElem1 != null)
				((Asn1Type) this.extElem1).Print(_out_Renamed, "extElem1", _level + 1);
			this.Indent(_out_Renamed, _level);
			_out_Renamed.WriteLine("}");
		}
	}
}
