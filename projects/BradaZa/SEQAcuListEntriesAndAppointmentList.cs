/*
 * Maps four BER-encoded ASN.1 SEQUENCE types to classes: a file list entry, a location entry, a
 * list of location entries and a list of appointment entries. Decode reads each field in a fixed
 * order from an Asn1BerDecodeBuffer and throws when a required field is absent. It keeps any
 * trailing unrecognised elements as an extension. Encode writes the same fields in reverse order
 * and then adds the SEQUENCE tag and length, which need the summed content length. The two list
 * classes decode and encode by calling the element type's own Decode and Encode once per element,
 * and Print writes an indented text dump of the fields that are set.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;
using System.Runtime.InteropServices;

namespace BradaZa
{
	#region Class Definitions

	/// <summary>
	/// A SEQUENCE of nine required fields, four integers and five UTF-8 strings in the order they
	/// are declared below, followed by an optional nested SEQUENCE and then any extension elements.
	/// </summary>
	[ComVisible (false)]
	public class SEQAcuFileListEntry : Asn1Type {
		public Asn1Integer iFileID;
		public Asn1Integer iFileLenght;
		public Asn1UTF8String u8sFileName;
		public Asn1UTF8String u8sValidationCode;
		public Asn1Integer iFileLanguage;
		public Asn1Integer iExecuteType;
		public Asn1UTF8String u8sExecuteCommand;
		public Asn1UTF8String u8sMSIUpgradeCode;
		public Asn1UTF8String u8sIdentifier;
		/// <summary>
		/// Optional: null means absent, so Encode writes nothing for it and Print skips it.
		/// </summary>
		public AsnOptionalParameters optionalParams;

		/// <summary>
		/// Holds whatever components follow the known fields during Decode, so Encode can write
		/// them out again; null when there were none.
		/// </summary>
		public Asn1OpenExt extElem1;

		/// <summary>
		/// Leaves every field null; Decode fills them, but Encode needs the nine required fields
		/// set first.
		/// </summary>
		public SEQAcuFileListEntry () {
			SetKey (_UC_Server_Access_Protocol_ClientUpdateValues._rtkey);
		}

		/// <summary>
		/// Takes ready-made ASN.1 objects and stores the references as given.
		/// </summary>
		public SEQAcuFileListEntry (Asn1Integer iFileID_, Asn1Integer iFileLenght_, Asn1UTF8String u8sFileName_, Asn1UTF8String u8sValidationCode_, Asn1Integer iFileLanguage_, Asn1Integer iExecuteType_, Asn1UTF8String u8sExecuteCommand_, Asn1UTF8String u8sMSIUpgradeCode_, Asn1UTF8String u8sIdentifier_, AsnOptionalParameters optionalParams_)
		{
			iFileID = iFileID_;
			iFileLenght = iFileLenght_;
			u8sFileName = u8sFileName_;
			u8sValidationCode = u8sValidationCode_;
			iFileLanguage = iFileLanguage_;
			iExecuteType = iExecuteType_;
			u8sExecuteCommand = u8sExecuteCommand_;
			u8sMSIUpgradeCode = u8sMSIUpgradeCode_;
			u8sIdentifier = u8sIdentifier_;
			optionalParams = optionalParams_;
			SetKey (_UC_Server_Access_Protocol_ClientUpdateValues._rtkey);
		}

		/// <summary>
		/// Same as the constructor above but leaves optionalParams null, so Encode omits that
		/// element.
		/// </summary>
		public SEQAcuFileListEntry (Asn1Integer iFileID_, Asn1Integer iFileLenght_, Asn1UTF8String u8sFileName_, Asn1UTF8String u8sValidationCode_, Asn1Integer iFileLanguage_, Asn1Integer iExecuteType_, Asn1UTF8String u8sExecuteCommand_, Asn1UTF8String u8sMSIUpgradeCode_, Asn1UTF8String u8sIdentifier_)
		{
			iFileID = iFileID_;
			iFileLenght = iFileLenght_;
			u8sFileName = u8sFileName_;
			u8sValidationCode = u8sValidationCode_;
			iFileLanguage = iFileLanguage_;
			iExecuteType = iExecuteType_;
			u8sExecuteCommand = u8sExecuteCommand_;
			u8sMSIUpgradeCode = u8sMSIUpgradeCode_;
			u8sIdentifier = u8sIdentifier_;
			SetKey (_UC_Server_Access_Protocol_ClientUpdateValues._rtkey);
		}

		/// <summary>
		/// Wraps plain longs and strings in new ASN.1 objects.
		/// </summary>
		public SEQAcuFileListEntry (long iFileID_, long iFileLenght_, string u8sFileName_, string u8sValidationCode_, long iFileLanguage_, long iExecuteType_, string u8sExecuteCommand_, string u8sMSIUpgradeCode_, string u8sIdentifier_, AsnOptionalParameters optionalParams_)
		{
			iFileID = new Asn1Integer (iFileID_);
			iFileLenght = new Asn1Integer (iFileLenght_);
			u8sFileName = new Asn1UTF8String (u8sFileName_);
			u8sValidationCode = new Asn1UTF8String (u8sValidationCode_);
			iFileLanguage = new Asn1Integer (iFileLanguage_);
			iExecuteType = new Asn1Integer (iExecuteType_);
			u8sExecuteCommand = new Asn1UTF8String (u8sExecuteCommand_);
			u8sMSIUpgradeCode = new Asn1UTF8String (u8sMSIUpgradeCode_);
			u8sIdentifier = new Asn1UTF8String (u8sIdentifier_);
			optionalParams = optionalParams_;
			SetKey (_UC_Server_Access_Protocol_ClientUpdateValues._rtkey);
		}

		/// <summary>
		/// optionalParams stays null here, as with the other nine-argument constructor.
		/// </summary>
		public SEQAcuFileListEntry (long iFileID_, long iFileLenght_, string u8sFileName_, string u8sValidationCode_, long iFileLanguage_, long iExecuteType_, string u8sExecuteCommand_, string u8sMSIUpgradeCode_, string u8sIdentifier_)
		{
			iFileID = new Asn1Integer (iFileID_);
			iFileLenght = new Asn1Integer (iFileLenght_);
			u8sFileName = new Asn1UTF8String (u8sFileName_);
			u8sValidationCode = new Asn1UTF8String (u8sValidationCode_);
			iFileLanguage = new Asn1Integer (iFileLanguage_);
			iExecuteType = new Asn1Integer (iExecuteType_);
			u8sExecuteCommand = new Asn1UTF8String (u8sExecuteCommand_);
			u8sMSIUpgradeCode = new Asn1UTF8String (u8sMSIUpgradeCode_);
			u8sIdentifier = new Asn1UTF8String (u8sIdentifier_);
			SetKey (_UC_Server_Access_Protocol_ClientUpdateValues._rtkey);
		}
	
		/// <summary>
		/// Clears every field, the extension included, so a Decode on a reused object cannot keep
		/// values from an earlier message.
		/// </summary>
		public void Init () {
			iFileID = null;
			iFileLenght = null;
			u8sFileName = null;
			u8sValidationCode = null;
			iFileLanguage = null;
			iExecuteType = null;
			u8sExecuteCommand = null;
			u8sMSIUpgradeCode = null;
			u8sIdentifier = null;
			optionalParams = null;
			extElem1 = null;
		}
	
		public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			// With explicit tagging the outer SEQUENCE tag is matched here and its length
			// returned; otherwise the caller passes the content length in.
			int dlen = explicitTagging ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;
				Init ();
			// The context limits reading to dlen bytes, so Expired reports when this SEQUENCE's
			// content is used up.
			Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, dlen);
			IntHolder elemLen = new IntHolder ();
			// Tag (0, 0, 2) is a universal primitive INTEGER. Each required field must appear in
			// exactly this order, or decoding stops with Asn1MissingRequiredException; elemLen
			// receives the element's length.
			if (context.MatchElemTag (0, 0, 2, elemLen, false)) {
				iFileID = new Asn1Integer ();
				iFileID.Decode (buffer, true, elemLen.mValue);
			}
			else
				throw new Asn1MissingRequiredException (buffer);
			if (context.MatchElemTag (0, 0, 2, elemLen, false)) {
				iFileLenght = new Asn1Integer ();
				iFileLenght.Decode (buffer, true, elemLen.mValue);
			}
			else
				throw new Asn1MissingRequiredException (buffer);
			// Tag number 12 is the universal UTF8String.
			if (context.MatchElemTag (0, 0, 12, elemLen, false)) {
				u8sFileName = new Asn1UTF8String ();
				u8sFileName.Decode (buffer, true, elemLen.mValue);
			}
			else
				throw new Asn1MissingRequiredException (buffer);
			if (context.MatchElemTag (0, 0, 12, elemLen, false)) {
				u8sValidationCode = new Asn1UTF8String ();
				u8sValidationCode.Decode (buffer, true, elemLen.mValue);
			}
			else
				throw new Asn1MissingRequiredException (buffer);
			if (context.MatchElemTag (0, 0, 2, elemLen, false)) {
				iFileLanguage = new Asn1Integer ();
				iFileLanguage.Decode (buffer, true, elemLen.mValue);
			}
			else
				throw new Asn1MissingRequiredException (buffer);
			if (context.MatchElemTag (0, 0, 2, elemLen, false)) {
				iExecuteType = new Asn1Integer ();
				iExecuteType.Decode (buffer, true, elemLen.mValue);
			}
			else
				throw new Asn1MissingRequiredException (buffer);
			if (context.MatchElemTag (0, 0, 12, elemLen, false)) {
				u8sExecuteCommand = new Asn1UTF8String ();
				u8sExecuteCommand.Decode (buffer, true, elemLen.mValue);
			}
			else
				throw new Asn1MissingRequiredException (buffer);
			if (context.MatchElemTag (0, 0, 12, elemLen, false)) {
				u8sMSIUpgradeCode = new Asn1UTF8String ();
				u8sMSIUpgradeCode.Decode (buffer, true, elemLen.mValue);
			}
			else
				throw new Asn1MissingRequiredException (buffer);
			if (context.MatchElemTag (0, 0, 12, elemLen, false)) {
				u8sIdentifier = new Asn1UTF8String ();
				u8sIdentifier.Decode (buffer, true, elemLen.mValue);
			}
			else
				throw new Asn1MissingRequiredException (buffer);
			// (0, 32, 16) is a constructed SEQUENCE. Unlike the fields above, its absence is
			// allowed and leaves optionalParams null.
			if (context.MatchElemTag (0, 32, 16, elemLen, false)) {
				optionalParams = new AsnOptionalParameters ();
				optionalParams.Decode (buffer, true, elemLen.mValue);
			}
	
			// Any content left after the known fields is treated as extension data.
			if (!context.Expired ()) {
				Asn1Tag nextTag = buffer.PeekTag ();
				// A leftover component with one of the root fields' tag kinds counts as a field
				// out of order, not an extension, and is rejected.
				if ((nextTag.Equals (0, 0, 2) || nextTag.Equals (0, 0, 12) || nextTag.Equals (0, 32, 16)))
					throw new Asn1SeqOrderException ();
				// Every remaining component up to the end of the content is collected into the
				// single open extension object.
				extElem1 = new Asn1OpenExt ();
				while (!context.Expired ()) 
					extElem1.DecodeComponent (buffer);
			}
			else extElem1 = null;
			// When dlen is -9999 the content ends with an end-of-contents marker, which is
			// consumed here so the enclosing decoder resumes after it.
			if ((explicitTagging) && (dlen == -9999))
				MatchTag (buffer, Asn1Tag.EOC);
		}
	
		/// <summary>
		/// Returns the number of bytes written. Fields go in from last to first, with the SEQUENCE
		/// header written after them because it needs their total length. The nine required fields
		/// must be non-null, since they are encoded without a check.
		/// </summary>
		public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int totallen = 0;
	
			if (extElem1 != null) {
				// The extension components are written without an extra tag around them.
				int elemLen = extElem1.Encode (buffer, false);
				totallen += elemLen;
			}
			// The optional SEQUENCE is encoded with its own tag, matching the tagged form Decode
			// looks for.
			if (optionalParams != null) {
				int elemLen = optionalParams.Encode (buffer, true);
				totallen += elemLen;
			}
			int len = u8sIdentifier.Encode (buffer, true);
			totallen += len;
			len = u8sMSIUpgradeCode.Encode (buffer, true);
			totallen += len;
			len = u8sExecuteCommand.Encode (buffer, true);
			totallen += len;
			len = iExecuteType.Encode (buffer, true);
			totallen += len;
			len = iFileLanguage.Encode (buffer, true);
			totallen += len;
			len = u8sValidationCode.Encode (buffer, true);
			totallen += len;
			len = u8sFileName.Encode (buffer, true);
			totallen += len;
			len = iFileLenght.Encode (buffer, true);
			totallen += len;
			len = iFileID.Encode (buffer, true);
			totallen += len;
			// Without explicit tagging only the content is written, for callers that write the tag
			// and length themselves.
			if (explicitTagging) {
				totallen += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totallen);
			}
	
			return totallen;
		}
	
		/// <summary>
		/// Writes the name and an opening brace at _level, each non-null field one level deeper,
		/// then the closing brace; skipping nulls lets a partly filled object print.
		/// </summary>
		public override void Print (TextWriter _out, string _varName, int _level)
		{
			Indent (_out, _level);
			_out.WriteLine (_varName + " {");
			if (iFileID != null) {
				iFileID.Print (_out, "iFileID", _level + 1);
			}
			if (iFileLenght != null) {
				iFileLenght.Print (_out, "iFileLenght", _level + 1);
			}
			if (u8sFileName != null) {
				u8sFileName.Print (_out, "u8sFileName", _level + 1);
			}
			if (u8sValidationCode != null) {
				u8sValidationCode.Print (_out, "u8sValidationCode", _level + 1);
			}
			if (iFileLanguage != null) {
				iFileLanguage.Print (_out, "iFileLanguage", _level + 1);
			}
			if (iExecuteType != null) {
				iExecuteType.Print (_out, "iExecuteType", _level + 1);
			}
			if (u8sExecuteCommand != null) {
				u8sExecuteCommand.Print (_out, "u8sExecuteCommand", _level + 1);
			}
			if (u8sMSIUpgradeCode != null) {
				u8sMSIUpgradeCode.Print (_out, "u8sMSIUpgradeCode", _level + 1);
			}
			if (u8sIdentifier != null) {
				u8sIdentifier.Print (_out, "u8sIdentifier", _level + 1);
			}
			if (optionalParams != null) {
				optionalParams.Print (_out, "optionalParams", _level + 1);
			}
			if (extElem1 != null) {
				extElem1.Print (_out, "extElem1", _level + 1);
			}
			Indent (_out, _level);
			_out.WriteLine ("}");
		}
	
	} // End of SEQAcuFileListEntry class

	/// <summary>
	/// A SEQUENCE of four required UTF-8 strings, then the same optional nested SEQUENCE and
	/// extension handling as the file list entry.
	/// </summary>
	[ComVisible (false)]
	public class SEQAcuSoftInfoLocationEntry : Asn1Type {
		public Asn1UTF8String u8sIdentifier;
		public Asn1UTF8String u8sKeyVersion;
		public Asn1UTF8String u8sKeyInstalled;
		public Asn1UTF8String u8sRegPathLanguage;
		public AsnOptionalParameters optionalParams;

		public Asn1OpenExt extElem1;

		public SEQAcuSoftInfoLocationEntry () {
			SetKey (_UC_Server_Access_Protocol_ClientUpdateValues._rtkey);
		}

		/// <summary>
		/// Stores the given ASN.1 objects by reference.
		/// </summary>
		public SEQAcuSoftInfoLocationEntry (Asn1UTF8String u8sIdentifier_, Asn1UTF8String u8sKeyVersion_, Asn1UTF8String u8sKeyInstalled_, Asn1UTF8String u8sRegPathLanguage_, AsnOptionalParameters optionalParams_)
		{
			u8sIdentifier = u8sIdentifier_;
			u8sKeyVersion = u8sKeyVersion_;
			u8sKeyInstalled = u8sKeyInstalled_;
			u8sRegPathLanguage = u8sRegPathLanguage_;
			optionalParams = optionalParams_;
			SetKey (_UC_Server_Access_Protocol_ClientUpdateValues._rtkey);
		}

		/// <summary>
		/// optionalParams stays null, so Encode leaves it out.
		/// </summary>
		public SEQAcuSoftInfoLocationEntry (Asn1UTF8String u8sIdentifier_, Asn1UTF8String u8sKeyVersion_, Asn1UTF8String u8sKeyInstalled_, Asn1UTF8String u8sRegPathLanguage_)
		{
			u8sIdentifier = u8sIdentifier_;
			u8sKeyVersion = u8sKeyVersion_;
			u8sKeyInstalled = u8sKeyInstalled_;
			u8sRegPathLanguage = u8sRegPathLanguage_;
			SetKey (_UC_Server_Access_Protocol_ClientUpdateValues._rtkey);
		}

		/// <summary>
		/// Wraps the plain strings in new UTF8String objects.
		/// </summary>
		public SEQAcuSoftInfoLocationEntry (string u8sIdentifier_, string u8sKeyVersion_, string u8sKeyInstalled_, string u8sRegPathLanguage_, AsnOptionalParameters optionalParams_)
		{
			u8sIdentifier = new Asn1UTF8String (u8sIdentifier_);
			u8sKeyVersion = new Asn1UTF8String (u8sKeyVersion_);
			u8sKeyInstalled = new Asn1UTF8String (u8sKeyInstalled_);
			u8sRegPathLanguage = new Asn1UTF8String (u8sRegPathLanguage_);
			optionalParams = optionalParams_;
			SetKey (_UC_Server_Access_Protocol_ClientUpdateValues._rtkey);
		}

		/// <summary>
		/// optionalParams stays null here as well.
		/// </summary>
		public SEQAcuSoftInfoLocationEntry (string u8sIdentifier_, string u8sKeyVersion_, string u8sKeyInstalled_, string u8sRegPathLanguage_)
		{
			u8sIdentifier = new Asn1UTF8String (u8sIdentifier_);
			u8sKeyVersion = new Asn1UTF8String (u8sKeyVersion_);
			u8sKeyInstalled = new Asn1UTF8String (u8sKeyInstalled_);
			u8sRegPathLanguage = new Asn1UTF8String (u8sRegPathLanguage_);
			SetKey (_UC_Server_Access_Protocol_ClientUpdateValues._rtkey);
		}
	
		/// <summary>
		/// Resets all fields before a Decode so nothing from an earlier message survives.
		/// </summary>
		public void Init () {
			u8sIdentifier = null;
			u8sKeyVersion = null;
			u8sKeyInstalled = null;
			u8sRegPathLanguage = null;
			optionalParams = null;
			extElem1 = null;
		}
	
		/// <summary>
		/// Reads the four strings in declaration order, throwing Asn1MissingRequiredException for
		/// any one that is missing, then the optional SEQUENCE, then extensions.
		/// </summary>
		public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int dlen = explicitTagging ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;
				Init ();
			Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, dlen);
			IntHolder elemLen = new IntHolder ();
			if (context.MatchElemTag (0, 0, 12, elemLen, false)) {
				u8sIdentifier = new Asn1UTF8String ();
				u8sIdentifier.Decode (buffer, true, elemLen.mValue);
			}
			else
				throw new Asn1MissingRequiredException (buffer);
			if (context.MatchElemTag (0, 0, 12, elemLen, false)) {
				u8sKeyVersion = new Asn1UTF8String ();
				u8sKeyVersion.Decode (buffer, true, elemLen.mValue);
			}
			else
				throw new Asn1MissingRequiredException (buffer);
			if (context.MatchElemTag (0, 0, 12, elemLen, false)) {
				u8sKeyInstalled = new Asn1UTF8String ();
				u8sKeyInstalled.Decode (buffer, true, elemLen.mValue);
			}
			else
				throw new Asn1MissingRequiredException (buffer);
			if (context.MatchElemTag (0, 0, 12, elemLen, false)) {
				u8sRegPathLanguage = new Asn1UTF8String ();
				u8sRegPathLanguage.Decode (buffer, true, elemLen.mValue);
			}
			else
				throw new Asn1MissingRequiredException (buffer);
			if (context.MatchElemTag (0, 32, 16, elemLen, false)) {
				optionalParams = new AsnOptionalParameters ();
				optionalParams.Decode (buffer, true, elemLen.mValue);
			}
	
			if (!context.Expired ()) {
				Asn1Tag nextTag = buffer.PeekTag ();
				// Only UTF8String and SEQUENCE tags are checked, as those are the only kinds this
				// type's known fields use.
				if ((nextTag.Equals (0, 0, 12) || nextTag.Equals (0, 32, 16)))
					throw new Asn1SeqOrderException ();
				extElem1 = new Asn1OpenExt ();
				while (!context.Expired ()) 
					extElem1.DecodeComponent (buffer);
			}
			else extElem1 = null;
			// Consumes the end-of-contents marker in the -9999 case, as in the file list entry.
			if ((explicitTagging) && (dlen == -9999))
				MatchTag (buffer, Asn1Tag.EOC);
		}
	
		/// <summary>
		/// Writes the four required strings from u8sRegPathLanguage back to u8sIdentifier, the
		/// reverse of the decode order; none of them may be null.
		/// </summary>
		public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int totallen = 0;
	
			if (extElem1 != null) {
				int elemLen = extElem1.Encode (buffer, false);
				totallen += elemLen;
			}
			if (optionalParams != null) {
				int elemLen = optionalParams.Encode (buffer, true);
				totallen += elemLen;
			}
			int len = u8sRegPathLanguage.Encode (buffer, true);
			totallen += len;
			len = u8sKeyInstalled.Encode (buffer, true);
			totallen += len;
			len = u8sKeyVersion.Encode (buffer, true);
			totallen += len;
			len = u8sIdentifier.Encode (buffer, true);
			totallen += len;
			if (explicitTagging) {
				totallen += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totallen);
			}
	
			return totallen;
		}
	
		public override void Print (TextWriter _out, string _varName, int _level)
		{
			// Same brace and indent layout as the file list entry's Print.
			Indent (_out, _level);
			_out.WriteLine (_varName + " {");
			if (u8sIdentifier != null) {
				u8sIdentifier.Print (_out, "u8sIdentifier", _level + 1);
			}
			if (u8sKeyVersion != null) {
				u8sKeyVersion.Print (_out, "u8sKeyVersion", _level + 1);
			}
			if (u8sKeyInstalled != null) {
				u8sKeyInstalled.Print (_out, "u8sKeyInstalled", _level + 1);
			}
			if (u8sRegPathLanguage != null) {
				u8sRegPathLanguage.Print (_out, "u8sRegPathLanguage", _level + 1);
			}
			if (optionalParams != null) {
				optionalParams.Print (_out, "optionalParams", _level + 1);
			}
			if (extElem1 != null) {
				extElem1.Print (_out, "extElem1", _level + 1);
			}
			Indent (_out, _level);
			_out.WriteLine ("}");
		}
	
	} // End of SEQAcuSoftInfoLocationEntry class

	/// <summary>
	/// A SEQUENCE OF location entries; it has no fields beyond the element array.
	/// </summary>
	[ComVisible (false)]
	public class SEQAcuSoftInfoLocationsList : Asn1Type {
		/// <summary>
		/// Null after the parameterless constructor until Decode sets it; Encode needs it non-null.
		/// </summary>
		public SEQAcuSoftInfoLocationEntry[] elements;

		public SEQAcuSoftInfoLocationsList() {
			elements = null;
			SetKey (_UC_Server_Access_Protocol_ClientUpdateValues._rtkey);
		}
		/// <summary>
		/// Creates numRecords empty slots, each of which must hold an entry before Encode, since
		/// Encode calls every slot.
		/// </summary>
		public SEQAcuSoftInfoLocationsList(int numRecords) {
			elements = new SEQAcuSoftInfoLocationEntry[numRecords];
			SetKey (_UC_Server_Access_Protocol_ClientUpdateValues._rtkey);
		}

		/// <summary>
		/// Keeps the caller's array itself, so later changes to it show up here.
		/// </summary>
		public SEQAcuSoftInfoLocationsList(SEQAcuSoftInfoLocationEntry[] elements_) {
			elements = elements_;
			SetKey (_UC_Server_Access_Protocol_ClientUpdateValues._rtkey);
		}

	
		public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int dlen = explicitTagging ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;
			// Entries are gathered in an ArrayList because their count is only known once the
			// content is used up.
			System.Collections.ArrayList list = new System.Collections.ArrayList ();
			Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, dlen);
	
			while (!context.Expired ()) {
				SEQAcuSoftInfoLocationEntry x = new SEQAcuSoftInfoLocationEntry ();
				// Each entry matches its own SEQUENCE tag and length because explicit tagging is
				// true, so the 0 passed as implicit length is never read.
				x.Decode (buffer, true, 0);
				list.Add (x);
			}
			// Empty content gives a zero-length array, not null.
			elements = new SEQAcuSoftInfoLocationEntry[list.Count];
			 Asn1Util.ToArray (list, elements);
	
			// Reads the end-of-contents marker when the list's length was given as -9999.
			if ((explicitTagging) && (dlen == -9999))
				MatchTag (buffer, Asn1Tag.EOC);
		}
	
		public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int totallen = 0;
			// Encodes from the last entry to the first, the same reversed order the entry classes
			// use for their fields; an empty array writes only the header, if explicit.
			for (int i = elements.Length - 1; i >= 0; i--) {
				int len = elements [i].Encode (buffer, true);
				totallen += len;
			}
	
			if (explicitTagging) {
				totallen += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totallen);
			}
	
			return totallen;
		}
	
		/// <summary>
		/// Prints each entry at the same level under an indexed name: with _varName "locs" the
		/// entries are "locs[0]", "locs[1]" and so on, with no enclosing braces; a null array
		/// prints nothing.
		/// </summary>
		public override void Print (TextWriter _out, string _varName, int _level)
		{
		if (elements != null) {
			for (int i = 0; i < elements.Length; i++) {
				string name = _varName + "[" + i.ToString () + "]";
				elements [i].Print (_out, name, _level);
			}
		}
	}

	} // End of SEQAcuSoftInfoLocationsList class
	/// <summary>
	/// The same SEQUENCE OF pattern as the location list, holding AsnAppointmentEntry items and set
	/// with the appointments key rather than the client-update one.
	/// </summary>
	[ComVisible (false)]
	public class SEQAppointmentList : Asn1Type {
		/// <summary>
		/// Null after the parameterless constructor; Decode or the other constructors set it.
		/// </summary>
		public AsnAppointmentEntry[] elements;

		public SEQAppointmentList() {
			elements = null;
			SetKey (_UC_Server_Access_Protocol_AppointmentsCommonValues._rtkey);
		}
		public SEQAppointmentList(int numRecords) {
			elements = new AsnAppointmentEntry[numRecords];
			SetKey (_UC_Server_Access_Protocol_AppointmentsCommonValues._rtkey);
		}

		public SEQAppointmentList(AsnAppointmentEntry[] elements_) {
			elements = elements_;
			SetKey (_UC_Server_Access_Protocol_AppointmentsCommonValues._rtkey);
		}

	
		/// <summary>
		/// Loops until the content length is used up, decoding one explicitly tagged entry per
		/// pass.
		/// </summary>
		public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int dlen = explicitTagging ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;
			System.Collections.ArrayList list = new System.Collections.ArrayList ();
			Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, dlen);
	
			while (!context.Expired ()) {
				AsnAppointmentEntry x = new AsnAppointmentEntry ();
				x.Decode (buffer, true, 0);
				list.Add (x);
			}
			// A list with no entries decodes to an empty array.
			elements = new AsnAppointmentEntry[list.Count];
			 Asn1Util.ToArray (list, elements);
	
			if ((explicitTagging) && (dlen == -9999))
				MatchTag (buffer, Asn1Tag.EOC);
		}
	
		/// <summary>
		/// Requires elements and every item to be non-null; entries are encoded last to first
		/// before the optional SEQUENCE header.
		/// </summary>
		public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int totallen = 0;
			for (int i = elements.Length - 1; i >= 0; i--) {
				int len = elements [i].Encode (buffer, true);
				totallen += len;
			}
	
			if (explicitTagging) {
				totallen += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totallen);
			}
	
			return totallen;
		}
	
		public override void Print (TextWriter _out, string _varName, int _level)
		{
		// A null array prints nothing; otherwise each item is printed as name[i] at the caller's
		// level.
		if (elements != null) {
			for (int i = 0; i < elements.Length; i++) {
				string name = _varName + "[" + i.ToString () + "]";
				elements [i].Print (_out, name, _level);
			}
		}
	}

	} // End of SEQAppointmentList class
	#endregion Class Definitions
} 
