/*
 * Provides BER encoding, decoding and indented text printing for five ASN.1 value types: two
 * sequences (a wrapper around an interface status list and a fifteen-field journal settings
 * record) and three enumerated types whose ToString maps integer codes to names. Each sequence
 * Decode resolves its own tag and length, clears its fields with Init, and then reads components
 * in declared order through an Asn1BerDecodeContext. It throws when a required component is
 * absent, and any trailing unknown components go into an Asn1OpenExt. Each Encode writes the
 * components in the opposite order and adds its own tag and length last. Print walks the fields,
 * writing nested values one indent level deeper.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{

	/// <summary>
	/// A SEQUENCE holding one required status list, followed by an optional run of unrecognised
	/// extension components that are kept so Encode can write them back out.
	/// </summary>
	[ComVisible(false)]
	public class AsnMgmtOnListenInterfaceStatusesEventArgument : Asn1Type
	{
		/// <summary>
		/// Required component. Encode dereferences it without a null check, so it must be set
		/// before encoding.
		/// </summary>
		public AsnListeningInterfaceStatusList statuses;
		/// <summary>
		/// Holds every component found after statuses. It stays null when the sequence ends right
		/// after statuses, and Encode then writes nothing for it.
		/// </summary>
		public Asn1OpenExt extElem1;


		/// <summary>
		/// Leaves both fields null. The caller must assign statuses before calling Encode.
		/// </summary>
		public AsnMgmtOnListenInterfaceStatusesEventArgument()
		{
			// Every constructor in this file makes the same SetKey call with the shared _rtkey
			// value.
			this.SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public AsnMgmtOnListenInterfaceStatusesEventArgument(AsnListeningInterfaceStatusList statuses_)
		{
			this.statuses = statuses_;
			this.SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		/// <summary>
		/// Clears both fields so a reused instance keeps nothing from an earlier decode. Decode
		/// calls this before reading any component.
		/// </summary>
		public void Init()
		{
			this.statuses = null;
			this.extElem1 = null;
		}

		/// <summary>
		/// Reads the SEQUENCE header (or takes the caller's length), then the required list, then
		/// any extension components. On a missing list it throws and leaves the fields cleared.
		/// </summary>
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			// With explicit tagging the SEQUENCE tag is matched here and its length returned.
			// Otherwise the caller has already consumed the tag and passes the content length in
			// implicitLength.
			int seqTaglen = explicitTagging ? this.MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			this.Init();
			// The context limits all following element matching to the seqTaglen bytes of this
			// sequence, which is what Expired later tests against.
			Asn1BerDecodeContext container001 = new Asn1BerDecodeContext(buffer, seqTaglen);
			IntHolder container002 = new IntHolder();
			// Expects a universal, constructed element with tag number 16, which is a BER
			// SEQUENCE. The matched length is written into container002 for the nested decode.
			bool container003 = container001.MatchElemTag(0, 32, 16, container002, false);
			if (container003)
			{
				this.statuses = new AsnListeningInterfaceStatusList();
				this.statuses.Decode(buffer, true, container002.mValue);
			}
			else
			{
				// There is no default for the list. An absent or differently tagged first element
				// aborts the whole decode.
				throw new Asn1MissingRequiredException(buffer);
			}

			// Content still left inside this sequence after statuses can only be extension data.
			bool container004 = !container001.Expired();
			if (container004)
			{
				Asn1Tag container005 = buffer.PeekTag();
				// Another SEQUENCE-tagged element here would repeat the root component out of
				// place. It is rejected instead of being swallowed into the extension.
				bool container006 = container005.Equals(0, 32, 16);
				if (container006)
				{
					throw new Asn1SeqOrderException();
				}
				this.extElem1 = new Asn1OpenExt();
				// Runs at least once, because it is entered only when content remains. It keeps
				// appending components to the one Asn1OpenExt until the context reports it has
				// reached the end of the sequence.
				while (true)
				{
					this.extElem1.DecodeComponent(buffer);
					bool container007 = !container001.Expired();
					if (!container007)
					{
						break;
					}
				}
			}
			else
			{
				this.extElem1 = null;
			}

			// When explicit tagging returned the sentinel length -9999, the content is closed by
			// an end-of-contents tag, which must be consumed so the buffer is positioned after
			// this value.
			bool container008 = explicitTagging && seqTaglen == -9999;
			if (container008)
			{
				this.MatchTag(buffer, Asn1Tag.EOC);
			}
		}

		/// <summary>
		/// Returns the total number of bytes written. Components go in last-to-first and the
		/// SEQUENCE header is added after them, once their combined length is known.
		/// </summary>
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int totalLen = 0;
			int componentLen;
			// The extension is written first because it must come out after statuses in the final
			// encoding, mirroring the order Decode reads them.
			bool container001 = this.extElem1 != null;
			if (container001)
			{
				componentLen = this.extElem1.Encode(buffer, false);
				totalLen += componentLen;
			}

			// The list is written with its own tag, matching the tagged element Decode expects.
			componentLen = this.statuses.Encode(buffer, true);
			totalLen += componentLen;
			bool container002 = explicitTagging;
			if (container002)
			{
				// Example: 10 bytes of content gives a one-byte SEQUENCE tag plus a one-byte
				// short-form length, so the method returns 12. Without explicit tagging it returns
				// 10 and the caller supplies the tag.
				totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);
			}

			int container003 = totalLen;
			return container003;
		}

		/// <summary>
		/// Writes "name {", then each non-null field at level + 1, then "}". After Init only the
		/// braces are printed.
		/// </summary>
		public override void Print(TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine((_varName + " {"));
			bool container001 = this.statuses != null;
			if (container001)
			{
				this.statuses.Print(_out, "statuses", _level + 1);
			}

			bool container002 = this.extElem1 != null;
			if (container002)
			{
				this.extElem1.Print(_out, "extElem1", _level + 1);
			}

			Indent(_out, _level);
			_out.WriteLine("}");
		}
	}


	/// <summary>
	/// Enumerated value for private call handling, with three named codes, 0 to 2.
	/// </summary>
	[ComVisible(false)]
	public class AsnMgmtPhoneJournalPrivateCallOptionsEnum : Asn1Enumerated
	{
		/// <summary>
		/// Codes carried in mValue. ToString maps each one to its constant name.
		/// </summary>
		public const int enPrivateCallsNormal = 0;
		public const int enPrivateCallsShortenNumbers = 1;
		public const int enPrivateCallsNoNumber = 2;
		public AsnMgmtPhoneJournalPrivateCallOptionsEnum()
		{
			this.SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public AsnMgmtPhoneJournalPrivateCallOptionsEnum(int value_)
			: base(value_)
		{
			this.SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		/// <summary>
		/// Adds nothing to the base ENUMERATED decode. The value is not range-checked, so a code
		/// such as 7 decodes without error.
		/// </summary>
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			base.Decode(buffer, explicitTagging, implicitLength);
		}

		/// <summary>
		/// The base encodes only the content. The ENUMERATED tag and length are then added when
		/// explicitTagging is set. Example: value 2 gives one content byte and three bytes in total
		/// with the tag.
		/// </summary>
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int encodedLength = base.Encode(buffer, false);
			bool container001 = explicitTagging;
			if (container001)
			{
				encodedLength += buffer.EncodeTagAndLength(Asn1Enumerated._TAG, encodedLength);
			}

			int container002 = encodedLength;
			return container002;
		}

		/// <summary>
		/// Any code outside 0 to 2, for example 3, yields "UNDEFINED" rather than throwing.
		/// </summary>
		public override string ToString()
		{
			int container001 = this.mValue;
			int container002 = container001;
			string container005;
			switch (container002)
			{
				case 0:
					container005 = "enPrivateCallsNormal";
					break;
				case 1:
					container005 = "enPrivateCallsShortenNumbers";
					break;
				case 2:
					container005 = "enPrivateCallsNoNumber";
					break;
				default:
					container005 = "UNDEFINED";
					break;
			}

			return container005;
		}

		/// <summary>
		/// Prints a single line, "name = " followed by the ToString result, at the given indent.
		/// </summary>
		public override void Print(TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine((_varName + " = " + this.ToString()));
		}
	}


	/// <summary>
	/// A SEQUENCE of fifteen required integer and boolean settings in a fixed order, followed by
	/// optional extension components. The order of the fields here, in Decode and in Encode must
	/// stay in step.
	/// </summary>
	[ComVisible(false)]
	public class AsnMgmtPhoneJournalSettings : Asn1Type
	{
		/// <summary>
		/// Every root field is required. Integer settings are held as plain Asn1Integer rather than
		/// the enumerated types in this file, so their values are not limited to the named codes.
		/// </summary>
		public Asn1Integer iPrivateCallOptions;
		public Asn1Integer iUseOfflineJournal;
		public Asn1Integer iOfflineDeleteOldEntries;
		public Asn1Integer iOfflineDaysNoDelete;
		public Asn1Boolean bDeleteInternalJournalEntries;
		public Asn1Integer iDeleteInternalJournalEntriesAfterDays;
		public Asn1Boolean bDeleteExternalJournalEntries;
		public Asn1Integer iDeleteExternalJournalEntriesAfterDays;
		public Asn1Boolean bDeleteNoteJournalEntries;
		public Asn1Integer iDeleteNoteJournalEntriesAfterDays;
		public Asn1Integer iUnansweredCallJournalOption;
		public Asn1Integer iAnsweredRedirectedCallJournalOption;
		public Asn1Boolean bAutoMarkReadGroupCallsOnCallback;
		public Asn1Integer iHandlingMode;
		public Asn1Integer iArchiveJournalEntriesAfterDays;
		/// <summary>
		/// Non-null only when extra components followed the fifteen root fields during Decode.
		/// </summary>
		public Asn1OpenExt extElem1;


		/// <summary>
		/// Leaves every field null. All fifteen root fields must be assigned before Encode, which
		/// dereferences each one without checking.
		/// </summary>
		public AsnMgmtPhoneJournalSettings()
		{
			this.SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		/// <summary>
		/// Stores the given objects as they are. A null argument is accepted here, but it makes a
		/// later Encode throw.
		/// </summary>
		public AsnMgmtPhoneJournalSettings(Asn1Integer iPrivateCallOptions_, Asn1Integer iUseOfflineJournal_, Asn1Integer iOfflineDeleteOldEntries_, Asn1Integer iOfflineDaysNoDelete_, Asn1Boolean bDeleteInternalJournalEntries_, Asn1Integer iDeleteInternalJournalEntriesAfterDays_, Asn1Boolean bDeleteExternalJournalEntries_, Asn1Integer iDeleteExternalJournalEntriesAfterDays_, Asn1Boolean bDeleteNoteJournalEntries_, Asn1Integer iDeleteNoteJournalEntriesAfterDays_, Asn1Integer iUnansweredCallJournalOption_, Asn1Integer iAnsweredRedirectedCallJournalOption_, Asn1Boolean bAutoMarkReadGroupCallsOnCallback_, Asn1Integer iHandlingMode_, Asn1Integer iArchiveJournalEntriesAfterDays_)
		{
			this.iPrivateCallOptions = iPrivateCallOptions_;
			this.iUseOfflineJournal = iUseOfflineJournal_;
			this.iOfflineDeleteOldEntries = iOfflineDeleteOldEntries_;
			this.iOfflineDaysNoDelete = iOfflineDaysNoDelete_;
			this.bDeleteInternalJournalEntries = bDeleteInternalJournalEntries_;
			this.iDeleteInternalJournalEntriesAfterDays = iDeleteInternalJournalEntriesAfterDays_;
			this.bDeleteExternalJournalEntries = bDeleteExternalJournalEntries_;
			this.iDeleteExternalJournalEntriesAfterDays = iDeleteExternalJournalEntriesAfterDays_;
			this.bDeleteNoteJournalEntries = bDeleteNoteJournalEntries_;
			this.iDeleteNoteJournalEntriesAfterDays = iDeleteNoteJournalEntriesAfterDays_;
			this.iUnansweredCallJournalOption = iUnansweredCallJournalOption_;
			this.iAnsweredRedirectedCallJournalOption = iAnsweredRedirectedCallJournalOption_;
			this.bAutoMarkReadGroupCallsOnCallback = bAutoMarkReadGroupCallsOnCallback_;
			this.iHandlingMode = iHandlingMode_;
			this.iArchiveJournalEntriesAfterDays = iArchiveJournalEntriesAfterDays_;
			this.SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		/// <summary>
		/// Wraps each plain value in a new Asn1Integer or Asn1Boolean. No extension is set, so
		/// Encode writes only the fifteen root fields.
		/// </summary>
		public AsnMgmtPhoneJournalSettings(long iPrivateCallOptions_, long iUseOfflineJournal_, long iOfflineDeleteOldEntries_, long iOfflineDaysNoDelete_, bool bDeleteInternalJournalEntries_, long iDeleteInternalJournalEntriesAfterDays_, bool bDeleteExternalJournalEntries_, long iDeleteExternalJournalEntriesAfterDays_, bool bDeleteNoteJournalEntries_, long iDeleteNoteJournalEntriesAfterDays_, long iUnansweredCallJournalOption_, long iAnsweredRedirectedCallJournalOption_, bool bAutoMarkReadGroupCallsOnCallback_, long iHandlingMode_, long iArchiveJournalEntriesAfterDays_)
		{
			this.iPrivateCallOptions = new Asn1Integer(iPrivateCallOptions_);
			this.iUseOfflineJournal = new Asn1Integer(iUseOfflineJournal_);
			this.iOfflineDeleteOldEntries = new Asn1Integer(iOfflineDeleteOldEntries_);
			this.iOfflineDaysNoDelete = new Asn1Integer(iOfflineDaysNoDelete_);
			this.bDeleteInternalJournalEntries = new Asn1Boolean(bDeleteInternalJournalEntries_);
			this.iDeleteInternalJournalEntriesAfterDays = new Asn1Integer(iDeleteInternalJournalEntriesAfterDays_);
			this.bDeleteExternalJournalEntries = new Asn1Boolean(bDeleteExternalJournalEntries_);
			this.iDeleteExternalJournalEntriesAfterDays = new Asn1Integer(iDeleteExternalJournalEntriesAfterDays_);
			this.bDeleteNoteJournalEntries = new Asn1Boolean(bDeleteNoteJournalEntries_);
			this.iDeleteNoteJournalEntriesAfterDays = new Asn1Integer(iDeleteNoteJournalEntriesAfterDays_);
			this.iUnansweredCallJournalOption = new Asn1Integer(iUnansweredCallJournalOption_);
			this.iAnsweredRedirectedCallJournalOption = new Asn1Integer(iAnsweredRedirectedCallJournalOption_);
			this.bAutoMarkReadGroupCallsOnCallback = new Asn1Boolean(bAutoMarkReadGroupCallsOnCallback_);
			this.iHandlingMode = new Asn1Integer(iHandlingMode_);
			this.iArchiveJournalEntriesAfterDays = new Asn1Integer(iArchiveJournalEntriesAfterDays_);
			this.SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		/// <summary>
		/// Nulls all sixteen fields so a failed or repeated decode cannot leave values from a
		/// previous message behind.
		/// </summary>
		public void Init()
		{
			this.iPrivateCallOptions = null;
			this.iUseOfflineJournal = null;
			this.iOfflineDeleteOldEntries = null;
			this.iOfflineDaysNoDelete = null;
			this.bDeleteInternalJournalEntries = null;
			this.iDeleteInternalJournalEntriesAfterDays = null;
			this.bDeleteExternalJournalEntries = null;
			this.iDeleteExternalJournalEntriesAfterDays = null;
			this.bDeleteNoteJournalEntries = null;
			this.iDeleteNoteJournalEntriesAfterDays = null;
			this.iUnansweredCallJournalOption = null;
			this.iAnsweredRedirectedCallJournalOption = null;
			this.bAutoMarkReadGroupCallsOnCallback = null;
			this.iHandlingMode = null;
			this.iArchiveJournalEntriesAfterDays = null;
			this.extElem1 = null;
		}

		/// <summary>
		/// Reads the header, then all fifteen root fields strictly in declared order, then any
		/// extension components. The first field that is missing or has the wrong tag throws, and
		/// the fields read so far keep their values.
		/// </summary>
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			// Same tag-or-length choice as the other sequence. seqTaglen is reused below for the
			// end-of-contents check.
			int seqTaglen = explicitTagging ? this.MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			this.Init();
			Asn1BerDecodeContext container001 = new Asn1BerDecodeContext(buffer, seqTaglen);
			IntHolder container002 = new IntHolder();
			// Universal primitive tag number 2 is a BER INTEGER. Each integer field below repeats
			// this match, reusing container002 for its length.
			bool container003 = container001.MatchElemTag(0, 0, 2, container002, false);
			if (container003)
			{
				this.iPrivateCallOptions = new Asn1Integer();
				this.iPrivateCallOptions.Decode(buffer, true, container002.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}

			bool container004 = container001.MatchElemTag(0, 0, 2, container002, false);
			if (container004)
			{
				this.iUseOfflineJournal = new Asn1Integer();
				this.iUseOfflineJournal.Decode(buffer, true, container002.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}

			bool container005 = container001.MatchElemTag(0, 0, 2, container002, false);
			if (container005)
			{
				this.iOfflineDeleteOldEntries = new Asn1Integer();
				this.iOfflineDeleteOldEntries.Decode(buffer, true, container002.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}

			bool container006 = container001.MatchElemTag(0, 0, 2, container002, false);
			if (container006)
			{
				this.iOfflineDaysNoDelete = new Asn1Integer();
				this.iOfflineDaysNoDelete.Decode(buffer, true, container002.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}

			// Universal primitive tag number 1 is a BER BOOLEAN. This check applies to each of the
			// four boolean fields.
			bool container007 = container001.MatchElemTag(0, 0, 1, container002, false);
			if (container007)
			{
				this.bDeleteInternalJournalEntries = new Asn1Boolean();
				this.bDeleteInternalJournalEntries.Decode(buffer, true, container002.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}

			bool container008 = container001.MatchElemTag(0, 0, 2, container002, false);
			if (container008)
			{
				this.iDeleteInternalJournalEntriesAfterDays = new Asn1Integer();
				this.iDeleteInternalJournalEntriesAfterDays.Decode(buffer, true, container002.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}

			bool container009 = container001.MatchElemTag(0, 0, 1, container002, false);
			if (container009)
			{
				this.bDeleteExternalJournalEntries = new Asn1Boolean();
				this.bDeleteExternalJournalEntries.Decode(buffer, true, container002.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}

			bool container010 = container001.MatchElemTag(0, 0, 2, container002, false);
			if (container010)
			{
				this.iDeleteExternalJournalEntriesAfterDays = new Asn1Integer();
				this.iDeleteExternalJournalEntriesAfterDays.Decode(buffer, true, container002.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}

			bool container011 = container001.MatchElemTag(0, 0, 1, container002, false);
			if (container011)
			{
				this.bDeleteNoteJournalEntries = new Asn1Boolean();
				this.bDeleteNoteJournalEntries.Decode(buffer, true, container002.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}

			bool container012 = container001.MatchElemTag(0, 0, 2, container002, false);
			if (container012)
			{
				this.iDeleteNoteJournalEntriesAfterDays = new Asn1Integer();
				this.iDeleteNoteJournalEntriesAfterDays.Decode(buffer, true, container002.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}

			bool container013 = container001.MatchElemTag(0, 0, 2, container002, false);
			if (container013)
			{
				this.iUnansweredCallJournalOption = new Asn1Integer();
				this.iUnansweredCallJournalOption.Decode(buffer, true, container002.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}

			bool container014 = container001.MatchElemTag(0, 0, 2, container002, false);
			if (container014)
			{
				this.iAnsweredRedirectedCallJournalOption = new Asn1Integer();
				this.iAnsweredRedirectedCallJournalOption.Decode(buffer, true, container002.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}

			bool container015 = container001.MatchElemTag(0, 0, 1, container002, false);
			if (container015)
			{
				this.bAutoMarkReadGroupCallsOnCallback = new Asn1Boolean();
				this.bAutoMarkReadGroupCallsOnCallback.Decode(buffer, true, container002.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}

			bool container016 = container001.MatchElemTag(0, 0, 2, container002, false);
			if (container016)
			{
				this.iHandlingMode = new Asn1Integer();
				this.iHandlingMode.Decode(buffer, true, container002.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}

			// The last root field. Everything after it inside the sequence is treated as extension
			// data.
			bool container017 = container001.MatchElemTag(0, 0, 2, container002, false);
			if (container017)
			{
				this.iArchiveJournalEntriesAfterDays = new Asn1Integer();
				this.iArchiveJournalEntriesAfterDays.Decode(buffer, true, container002.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}

			bool container018 = !container001.Expired();
			if (container018)
			{
				Asn1Tag container019 = buffer.PeekTag();
				// An INTEGER or BOOLEAN immediately after the root fields would look like a
				// duplicated root field, so it is rejected as out of order. Any other tag starts
				// the extension.
				bool container020 = container019.Equals(0, 0, 2) || container019.Equals(0, 0, 1);
				if (container020)
				{
					throw new Asn1SeqOrderException();
				}
				this.extElem1 = new Asn1OpenExt();
				// Entered only when content remains, so at least one component is decoded. The
				// loop stops once the context has consumed this sequence's length.
				while (true)
				{
					this.extElem1.DecodeComponent(buffer);
					bool container021 = !container001.Expired();
					if (!container021)
					{
						break;
					}
				}
			}
			else
			{
				this.extElem1 = null;
			}

			// Consumes the closing end-of-contents tag that pairs with the -9999 length returned
			// by an explicit tag match.
			bool container022 = explicitTagging && seqTaglen == -9999;
			if (container022)
			{
				this.MatchTag(buffer, Asn1Tag.EOC);
			}
		}

		/// <summary>
		/// Writes the extension first, then the fifteen fields from last to first, then the
		/// optional header. This reverses Decode's reading order and puts the fields on the wire in
		/// declared order.
		/// </summary>
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int totalLen = 0;
			int componentLen;
			bool container001 = this.extElem1 != null;
			if (container001)
			{
				componentLen = this.extElem1.Encode(buffer, false);
				totalLen += componentLen;
			}

			// Each field is encoded with its own tag, since Decode identifies every field by its
			// INTEGER or BOOLEAN tag.
			componentLen = this.iArchiveJournalEntriesAfterDays.Encode(buffer, true);
			totalLen += componentLen;
			componentLen = this.iHandlingMode.Encode(buffer, true);
			totalLen += componentLen;
			componentLen = this.bAutoMarkReadGroupCallsOnCallback.Encode(buffer, true);
			totalLen += componentLen;
			componentLen = this.iAnsweredRedirectedCallJournalOption.Encode(buffer, true);
			totalLen += componentLen;
			componentLen = this.iUnansweredCallJournalOption.Encode(buffer, true);
			totalLen += componentLen;
			componentLen = this.iDeleteNoteJournalEntriesAfterDays.Encode(buffer, true);
			totalLen += componentLen;
			componentLen = this.bDeleteNoteJournalEntries.Encode(buffer, true);
			totalLen += componentLen;
			componentLen = this.iDeleteExternalJournalEntriesAfterDays.Encode(buffer, true);
			totalLen += componentLen;
			componentLen = this.bDeleteExternalJournalEntries.Encode(buffer, true);
			totalLen += componentLen;
			componentLen = this.iDeleteInternalJournalEntriesAfterDays.Encode(buffer, true);
			totalLen += componentLen;
			componentLen = this.bDeleteInternalJournalEntries.Encode(buffer, true);
			totalLen += componentLen;
			componentLen = this.iOfflineDaysNoDelete.Encode(buffer, true);
			totalLen += componentLen;
			componentLen = this.iOfflineDeleteOldEntries.Encode(buffer, true);
			totalLen += componentLen;
			componentLen = this.iUseOfflineJournal.Encode(buffer, true);
			totalLen += componentLen;
			componentLen = this.iPrivateCallOptions.Encode(buffer, true);
			totalLen += componentLen;
			bool container002 = explicitTagging;
			if (container002)
			{
				// The header wraps the sum of all field lengths, including the extension when
				// present.
				totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);
			}

			int container003 = totalLen;
			return container003;
		}

		/// <summary>
		/// Prints only the non-null fields, in declared order, each one level deeper. A partially
		/// decoded instance prints the fields it did read.
		/// </summary>
		public override void Print(TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine((_varName + " {"));
			bool container001 = this.iPrivateCallOptions != null;
			if (container001)
			{
				this.iPrivateCallOptions.Print(_out, "iPrivateCallOptions", _level + 1);
			}

			bool container002 = this.iUseOfflineJournal != null;
			if (container002)
			{
				this.iUseOfflineJournal.Print(_out, "iUseOfflineJournal", _level + 1);
			}

			bool container003 = this.iOfflineDeleteOldEntries != null;
			if (container003)
			{
				this.iOfflineDeleteOldEntries.Print(_out, "iOfflineDeleteOldEntries", _level + 1);
			}

			bool container004 = this.iOfflineDaysNoDelete != null;
			if (container004)
			{
				this.iOfflineDaysNoDelete.Print(_out, "iOfflineDaysNoDelete", _level + 1);
			}

			bool container005 = this.bDeleteInternalJournalEntries != null;
			if (container005)
			{
				this.bDeleteInternalJournalEntries.Print(_out, "bDeleteInternalJournalEntries", _level + 1);
			}

			bool container006 = this.iDeleteInternalJournalEntriesAfterDays != null;
			if (container006)
			{
				this.iDeleteInternalJournalEntriesAfterDays.Print(_out, "iDeleteInternalJournalEntriesAfterDays", _level + 1);
			}

			bool container007 = this.bDeleteExternalJournalEntries != null;
			if (container007)
			{
				this.bDeleteExternalJournalEntries.Print(_out, "bDeleteExternalJournalEntries", _level + 1);
			}

			bool container008 = this.iDeleteExternalJournalEntriesAfterDays != null;
			if (container008)
			{
				this.iDeleteExternalJournalEntriesAfterDays.Print(_out, "iDeleteExternalJournalEntriesAfterDays", _level + 1);
			}

			bool container009 = this.bDeleteNoteJournalEntries != null;
			if (container009)
			{
				this.bDeleteNoteJournalEntries.Print(_out, "bDeleteNoteJournalEntries", _level + 1);
			}

			bool container010 = this.iDeleteNoteJournalEntriesAfterDays != null;
			if (container010)
			{
				this.iDeleteNoteJournalEntriesAfterDays.Print(_out, "iDeleteNoteJournalEntriesAfterDays", _level + 1);
			}

			bool container011 = this.iUnansweredCallJournalOption != null;
			if (container011)
			{
				this.iUnansweredCallJournalOption.Print(_out, "iUnansweredCallJournalOption", _level + 1);
			}

			bool container012 = this.iAnsweredRedirectedCallJournalOption != null;
			if (container012)
			{
				this.iAnsweredRedirectedCallJournalOption.Print(_out, "iAnsweredRedirectedCallJournalOption", _level + 1);
			}

			bool container013 = this.bAutoMarkReadGroupCallsOnCallback != null;
			if (container013)
			{
				this.bAutoMarkReadGroupCallsOnCallback.Print(_out, "bAutoMarkReadGroupCallsOnCallback", _level + 1);
			}

			bool container014 = this.iHandlingMode != null;
			if (container014)
			{
				this.iHandlingMode.Print(_out, "iHandlingMode", _level + 1);
			}

			bool container015 = this.iArchiveJournalEntriesAfterDays != null;
			if (container015)
			{
				this.iArchiveJournalEntriesAfterDays.Print(_out, "iArchiveJournalEntriesAfterDays", _level + 1);
			}

			bool container016 = this.extElem1 != null;
			if (container016)
			{
				this.extElem1.Print(_out, "extElem1", _level + 1);
			}

			Indent(_out, _level);
			_out.WriteLine("}");
		}
	}


	/// <summary>
	/// Enumerated choice with four named codes, 0 to 3, whose ToString names are never, all, first
	/// and last.
	/// </summary>
	[ComVisible(false)]
	public class AsnMgmtPhoneJournalUnansweredEnum : Asn1Enumerated
	{
		public const int never = 0;
		public const int all = 1;
		public const int first = 2;
		public const int last = 3;
		public AsnMgmtPhoneJournalUnansweredEnum()
		{
			this.SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public AsnMgmtPhoneJournalUnansweredEnum(int value_)
			: base(value_)
		{
			this.SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		/// <summary>
		/// Delegates entirely to the base ENUMERATED decode, with no check that the value is one of
		/// the four codes.
		/// </summary>
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			base.Decode(buffer, explicitTagging, implicitLength);
		}

		/// <summary>
		/// Same pattern as the other enumerations: content first, then the ENUMERATED tag and
		/// length only when explicitTagging is true.
		/// </summary>
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int encodedLength = base.Encode(buffer, false);
			bool container001 = explicitTagging;
			if (container001)
			{
				encodedLength += buffer.EncodeTagAndLength(Asn1Enumerated._TAG, encodedLength);
			}

			int container002 = encodedLength;
			return container002;
		}

		/// <summary>
		/// Codes 0 to 3 map to their constant names. Any other value, for example 4 or -1, prints
		/// as "UNDEFINED".
		/// </summary>
		public override string ToString()
		{
			int container001 = this.mValue;
			int container002 = container001;
			string container005;
			switch (container002)
			{
				case 0:
					container005 = "never";
					break;
				case 1:
					container005 = "all";
					break;
				case 2:
					container005 = "first";
					break;
				case 3:
					container005 = "last";
					break;
				default:
					container005 = "UNDEFINED";
					break;
			}

			return container005;
		}

		public override void Print(TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine((_varName + " = " + this.ToString()));
		}
	}


	/// <summary>
	/// Enumerated phone number format with ten named codes, 0 to 9.
	/// </summary>
	[ComVisible(false)]
	public class AsnMgmtPhoneNumberFormats : Asn1Enumerated
	{
		/// <summary>
		/// Codes run contiguously from 0 to 9. ToString relies on exactly these values, so any new
		/// code needs its own case there.
		/// </summary>
		public const int ePHONENUMBERFORMATPLAIN = 0;
		public const int ePHONENUMBERFORMATPLAININTERNAL = 1;
		public const int ePHONENUMBERFORMATREADABLE = 2;
		public const int ePHONENUMBERFORMATREADABLEINTERNAL = 3;
		public const int ePHONENUMBERFORMATDIALABLE = 4;
		public const int ePHONENUMBERFORMATDIN = 5;
		public const int ePHONENUMBERFORMATDININTERNAL = 6;
		public const int ePHONENUMBERFORMATPLAINWEXT = 7;
		public const int ePHONENUMBERFORMATPLAINWEXTINTERNAL = 8;
		public const int ePHONENUMBERFORMATUNFORMATTED = 9;
		public AsnMgmtPhoneNumberFormats()
		{
			this.SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public AsnMgmtPhoneNumberFormats(int value_)
			: base(value_)
		{
			this.SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		/// <summary>
		/// Accepts any decoded integer. Values outside 0 to 9 survive decoding and show up only as
		/// "UNDEFINED" in ToString.
		/// </summary>
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			base.Decode(buffer, explicitTagging, implicitLength);
		}

		/// <summary>
		/// Returns the content length, plus the ENUMERATED tag and length when explicitTagging is
		/// true. Callers embedding this value with their own implicit tag pass false.
		/// </summary>
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int encodedLength = base.Encode(buffer, false);
			bool container001 = explicitTagging;
			if (container001)
			{
				encodedLength += buffer.EncodeTagAndLength(Asn1Enumerated._TAG, encodedLength);
			}

			int container002 = encodedLength;
			return container002;
		}

		/// <summary>
		/// Example: mValue 4 returns "ePHONENUMBERFORMATDIALABLE". A value of 10 falls through to
		/// "UNDEFINED".
		/// </summary>
		public override string ToString()
		{
			int container001 = this.mValue;
			int container002 = container001;
			string container005;
			switch (container002)
			{
				case 0:
					container005 = "ePHONENUMBERFORMATPLAIN";
					break;
				case 1:
					container005 = "ePHONENUMBERFORMATPLAININTERNAL";
					break;
				case 2:
					container005 = "ePHONENUMBERFORMATREADABLE";
					break;
				case 3:
					container005 = "ePHONENUMBERFORMATREADABLEINTERNAL";
					break;
				case 4:
					container005 = "ePHONENUMBERFORMATDIALABLE";
					break;
				case 5:
					container005 = "ePHONENUMBERFORMATDIN";
					break;
				case 6:
					container005 = "ePHONENUMBERFORMATDININTERNAL";
					break;
				case 7:
					container005 = "ePHONENUMBERFORMATPLAINWEXT";
					break;
				case 8:
					container005 = "ePHONENUMBERFORMATPLAINWEXTINTERNAL";
					break;
				case 9:
					container005 = "ePHONENUMBERFORMATUNFORMATTED";
					break;
				default:
					container005 = "UNDEFINED";
					break;
			}

			return container005;
		}

		/// <summary>
		/// Prints the symbolic name rather than the number, so undefined codes lose their numeric
		/// value in this output.
		/// </summary>
		public override void Print(TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine((_varName + " = " + this.ToString()));
		}
	}

}
