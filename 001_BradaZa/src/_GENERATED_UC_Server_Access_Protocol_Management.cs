/*
 * Defines BER message types for a management protocol: a line-reset argument holding one UTF-8
 * line ID, a feature-code record, a forward entry record, and SEQUENCE OF wrappers for the last
 * two. Each record type is an extensible SEQUENCE. Its Decode reads the required fields strictly
 * in order, throws if one is absent, and gathers any trailing unknown elements into extElem1.
 * Encode writes the same fields from last to first, then the SEQUENCE header, and returns the byte
 * count. The list types decode one record per element until the enclosing length is used up, and
 * Print walks the same fields to produce an indented text dump.
 */
namespace BradaZa
{
	using Com.Garlabex.Asn1.Runtime;
	using System.IO;

	/// <summary>
	/// Argument carrying a single required UTF-8 line ID; extElem1 keeps any extra elements that
	/// follow it inside the SEQUENCE.
	/// </summary>
	public class AsnMgmtConResetLineArgument : Asn1Type
	{

		/// <summary>
		/// Required: Decode throws Asn1MissingRequiredException if it is absent, and Encode
		/// dereferences it without a null check.
		/// </summary>
		public Asn1UTF8String u8sLineID;

		/// <summary>
		/// Null unless Decode found elements after the root fields; Encode writes it ahead of them
		/// with explicitTagging false.
		/// </summary>
		public Asn1OpenExt extElem1;

		/// <summary>
		/// Every constructor in this file passes the same key from
		/// _UC_Server_Access_Protocol_ManagementValues to SetKey.
		/// </summary>
		public AsnMgmtConResetLineArgument () : base ()
		{
			this.SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public AsnMgmtConResetLineArgument (Asn1UTF8String u8sLineID_) : base ()
		{
			u8sLineID = u8sLineID_;
			this.SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public AsnMgmtConResetLineArgument (string u8sLineID_) : base ()
		{
			u8sLineID = new Asn1UTF8String (u8sLineID_);
			this.SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		/// <summary>
		/// Clears all fields so Decode starts from a blank record; if Decode throws midway, the
		/// fields already read stay set and the rest remain null.
		/// </summary>
		public void Init ()
		{
			u8sLineID = null;
			extElem1 = null;
		}

		public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging,
			int implicitLength)
		{
			// With explicit tagging the outer SEQUENCE tag is matched here and its length
			// returned; otherwise the caller has already read the tag and passes the content
			// length in.
			int len = explicitTagging ?
				MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;

			Init ();
			Asn1BerDecodeContext _context = new Asn1BerDecodeContext (buffer, len);
			IntHolder elemLen = new IntHolder ();
			// Universal class, primitive form, tag 12 is UTF8String; on a match elemLen receives
			// the content length that Decode then uses.
			if (_context.MatchElemTag (0, 0, 12, elemLen, false)) {
				u8sLineID = new Asn1UTF8String ();
				u8sLineID.Decode (buffer, true, elemLen.mValue);
			}
			else {
				throw new Asn1MissingRequiredException (buffer);
			}
			// Anything left inside the SEQUENCE is either a root field out of place or extension
			// data. A second UTF8String here counts as an ordering error, so it throws before
			// extElem1 is created.
			if (!_context.Expired ()) {
				Asn1Tag _tag = buffer.PeekTag ();
				if (_tag.Equals (0, 0, 12)) {
					throw new Asn1SeqOrderException ();
				}

				extElem1 = new Asn1OpenExt ();
				// Every remaining component goes into the open extension until the context's
				// length is used up.
				while (!_context.Expired ()) {
					extElem1.DecodeComponent (buffer);
				}
			}
			else {
				extElem1 = null;
			}

			// When MatchTag returned -9999, the value is closed by an end-of-contents tag, which
			// must be consumed here so the buffer position ends up after this value.
			if (explicitTagging && len == -9999) {
				MatchTag (buffer, Asn1Tag.EOC);
			}
		}

		/// <summary>
		/// Fields are encoded last to first, and the SEQUENCE tag and length come after the content
		/// because they need its total length. Example: line ID "L1" gives 1 tag + 1 length + 2
		/// content = 4 bytes, plus a 2-byte SEQUENCE header, so 6 is returned.
		/// </summary>
		public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int totalEncodedLen = 0;
			int encodedLen;

			if (extElem1 != null) {
				encodedLen = extElem1.Encode (buffer, false);
				totalEncodedLen += encodedLen;
			}
			encodedLen = u8sLineID.Encode (buffer, true);
			totalEncodedLen += encodedLen;

			if (explicitTagging) {
				totalEncodedLen += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE,
					totalEncodedLen);
			}

			return totalEncodedLen;
		}

		/// <summary>
		/// Prints only the fields that are set, one level deeper than the enclosing braces.
		/// </summary>
		public override void Print (TextWriter _out, string _varName, int _level)
		{
			Indent (_out, _level);
			_out.WriteLine (_varName + " {");
			if (u8sLineID != null)
				u8sLineID.Print (_out, "u8sLineID", _level + 1);
			if (extElem1 != null)
				extElem1.Print (_out, "extElem1", _level + 1);
			Indent (_out, _level);
			_out.WriteLine ("}");
		}

	}

	/// <summary>
	/// Record with an enabled flag and two UTF-8 strings; both strings use tag 12, so only their
	/// position distinguishes the name from the code.
	/// </summary>
	public class AsnMgmtCtiFeatureCode : Asn1Type
	{

		public Asn1Boolean bEnabled;

		public Asn1UTF8String u8sFeatureName;

		public Asn1UTF8String u8sFeatureCode;

		public Asn1OpenExt extElem1;

		public AsnMgmtCtiFeatureCode () : base ()
		{
			this.SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public AsnMgmtCtiFeatureCode (Asn1Boolean bEnabled_,
			Asn1UTF8String u8sFeatureName_,
			Asn1UTF8String u8sFeatureCode_) : base ()
		{
			bEnabled = bEnabled_;
			u8sFeatureName = u8sFeatureName_;
			u8sFeatureCode = u8sFeatureCode_;
			this.SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public AsnMgmtCtiFeatureCode (bool bEnabled_,
			string u8sFeatureName_,
			string u8sFeatureCode_) : base ()
		{
			// The plain values are wrapped in new ASN.1 objects; extElem1 stays null.
			bEnabled = new Asn1Boolean (bEnabled_);
			u8sFeatureName = new Asn1UTF8String (u8sFeatureName_);
			u8sFeatureCode = new Asn1UTF8String (u8sFeatureCode_);
			this.SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public void Init ()
		{
			bEnabled = null;
			u8sFeatureName = null;
			u8sFeatureCode = null;
			extElem1 = null;
		}

		public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging,
			int implicitLength)
		{
			int len = explicitTagging ?
				MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;

			Init ();
			Asn1BerDecodeContext _context = new Asn1BerDecodeContext (buffer, len);
			IntHolder elemLen = new IntHolder ();
			// Universal tag 1 is BOOLEAN.
			if (_context.MatchElemTag (0, 0, 1, elemLen, false)) {
				bEnabled = new Asn1Boolean ();
				bEnabled.Decode (buffer, true, elemLen.mValue);
			}
			else {
				throw new Asn1MissingRequiredException (buffer);
			}
			// This check uses the same tag as the next one, so the first UTF8String is always
			// taken as the name and the second as the code.
			if (_context.MatchElemTag (0, 0, 12, elemLen, false)) {
				u8sFeatureName = new Asn1UTF8String ();
				u8sFeatureName.Decode (buffer, true, elemLen.mValue);
			}
			else {
				throw new Asn1MissingRequiredException (buffer);
			}
			if (_context.MatchElemTag (0, 0, 12, elemLen, false)) {
				u8sFeatureCode = new Asn1UTF8String ();
				u8sFeatureCode.Decode (buffer, true, elemLen.mValue);
			}
			else {
				throw new Asn1MissingRequiredException (buffer);
			}
			// After the three root fields, a BOOLEAN or UTF8String tag can only be a root field
			// out of place, so it is rejected; any other tag starts the extension.
			if (!_context.Expired ()) {
				Asn1Tag _tag = buffer.PeekTag ();
				if (_tag.Equals (0, 0, 1) || _tag.Equals (0, 0, 12)) {
					throw new Asn1SeqOrderException ();
				}

				extElem1 = new Asn1OpenExt ();
				while (!_context.Expired ()) {
					extElem1.DecodeComponent (buffer);
				}
			}
			else {
				extElem1 = null;
			}

			if (explicitTagging && len == -9999) {
				MatchTag (buffer, Asn1Tag.EOC);
			}
		}

		/// <summary>
		/// Written in reverse order (extension, code, name, flag, then header) so the wire order
		/// matches what Decode reads: flag, name, code. All three root fields must be non-null.
		/// </summary>
		public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int totalEncodedLen = 0;
			int encodedLen;

			if (extElem1 != null) {
				encodedLen = extElem1.Encode (buffer, false);
				totalEncodedLen += encodedLen;
			}
			encodedLen = u8sFeatureCode.Encode (buffer, true);
			totalEncodedLen += encodedLen;
			encodedLen = u8sFeatureName.Encode (buffer, true);
			totalEncodedLen += encodedLen;
			encodedLen = bEnabled.Encode (buffer, true);
			totalEncodedLen += encodedLen;

			if (explicitTagging) {
				totalEncodedLen += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE,
					totalEncodedLen);
			}

			return totalEncodedLen;
		}

		public override void Print (TextWriter _out, string _varName, int _level)
		{
			Indent (_out, _level);
			_out.WriteLine (_varName + " {");
			if (bEnabled != null)
				bEnabled.Print (_out, "bEnabled", _level + 1);
			if (u8sFeatureName != null)
				u8sFeatureName.Print (_out, "u8sFeatureName", _level + 1);
			if (u8sFeatureCode != null)
				u8sFeatureCode.Print (_out, "u8sFeatureCode", _level + 1);
			if (extElem1 != null)
				extElem1.Print (_out, "extElem1", _level + 1);
			Indent (_out, _level);
			_out.WriteLine ("}");
		}

	}

	/// <summary>
	/// SEQUENCE OF AsnMgmtCtiFeatureCode, held as a plain array.
	/// </summary>
	public class AsnMgmtCtiFeatureCodeList : Asn1Type
	{
		public AsnMgmtCtiFeatureCode[] elements;

		public AsnMgmtCtiFeatureCodeList () : base ()
		{
			elements = null;
			this.SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		/// <summary>
		/// Allocates numRecords null slots; each one must be filled before Encode or Print, which
		/// dereference every element.
		/// </summary>
		public AsnMgmtCtiFeatureCodeList (int numRecords) : base ()
		{
			elements = new AsnMgmtCtiFeatureCode[numRecords];
			this.SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public AsnMgmtCtiFeatureCodeList (AsnMgmtCtiFeatureCode[] elements_) : base ()
		{
			elements = elements_;
			this.SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}


		public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging,
			int implicitLength)
		{
			int len = explicitTagging ?
				MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;

			// Elements are collected in an ArrayList because the count is only known once the
			// enclosing length runs out. Each is decoded with explicit tagging, so the 0 passed as
			// implicitLength is ignored.
			System.Collections.ArrayList _arrayList = new System.Collections.ArrayList ();
			Asn1BerDecodeContext _context = new Asn1BerDecodeContext (buffer, len);
			while (!_context.Expired ()) {
				AsnMgmtCtiFeatureCode _tmp = new AsnMgmtCtiFeatureCode ();
				_tmp.Decode (buffer, true, 0);
				_arrayList.Add (_tmp);
			}
			// Empty content yields a zero-length array rather than null; three encoded records
			// yield an array of three, in wire order.
			elements = new AsnMgmtCtiFeatureCode[_arrayList.Count];
			Asn1Util.ToArray (_arrayList, elements);

			if (explicitTagging && len == -9999) {
				MatchTag (buffer, Asn1Tag.EOC);
			}
		}

		public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int totalEncodedLen = 0;
			int encodedLen;

			// Elements are encoded from last to first for the same reason as the record fields, so
			// element 0 comes first on the wire. A null elements array or a null entry throws
			// here.
			for (int i = elements.Length-1; i >= 0; i--) {
				encodedLen = elements[i].Encode (buffer, true);
				totalEncodedLen += encodedLen;
			}

			if (explicitTagging) {
				totalEncodedLen += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE,
				totalEncodedLen);
			}

			return totalEncodedLen;
		}

		/// <summary>
		/// Prints no header of its own: each element prints at the same level under a name like
		/// list[0], list[1].
		/// </summary>
		public override void Print (TextWriter _out, string _varName, int _level)
		{
			if (elements != null) {
				for (int i = 0; i < elements.Length; i++) {
					string _tmpOut = _varName + "[" + i.ToString () + "]";
					elements[i].Print (_out, _tmpOut, _level);
				}
			}
		}

	}

	/// <summary>
	/// Forward entry with five INTEGER fields, a destination string and a caller-ID list. The five
	/// integers all use tag 2, so Decode assigns them purely by position.
	/// </summary>
	public class AsnMgmtCtiForwardEntry : Asn1Type
	{

		public Asn1Integer iInternalID;

		public Asn1Integer iForwardController;

		public Asn1Integer iForwardMode;

		public Asn1Integer iBackEndSpecific;

		public Asn1Integer iNoAnswerTime;

		public Asn1UTF8String u8sDestinationSC;

		public UTF8StringList u8slistCallerIDs;

		public Asn1OpenExt extElem1;

		public AsnMgmtCtiForwardEntry () : base ()
		{
			this.SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public AsnMgmtCtiForwardEntry (Asn1Integer iInternalID_,
			Asn1Integer iForwardController_,
			Asn1Integer iForwardMode_,
			Asn1Integer iBackEndSpecific_,
			Asn1Integer iNoAnswerTime_,
			Asn1UTF8String u8sDestinationSC_,
			UTF8StringList u8slistCallerIDs_) : base ()
		{
			iInternalID = iInternalID_;
			iForwardController = iForwardController_;
			iForwardMode = iForwardMode_;
			iBackEndSpecific = iBackEndSpecific_;
			iNoAnswerTime = iNoAnswerTime_;
			u8sDestinationSC = u8sDestinationSC_;
			u8slistCallerIDs = u8slistCallerIDs_;
			this.SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		/// <summary>
		/// The long values and the string are wrapped in new objects, but the caller-ID list is
		/// stored as passed.
		/// </summary>
		public AsnMgmtCtiForwardEntry (long iInternalID_,
			long iForwardController_,
			long iForwardMode_,
			long iBackEndSpecific_,
			long iNoAnswerTime_,
			string u8sDestinationSC_,
			UTF8StringList u8slistCallerIDs_) : base ()
		{
			iInternalID = new Asn1Integer (iInternalID_);
			iForwardController = new Asn1Integer (iForwardController_);
			iForwardMode = new Asn1Integer (iForwardMode_);
			iBackEndSpecific = new Asn1Integer (iBackEndSpecific_);
			iNoAnswerTime = new Asn1Integer (iNoAnswerTime_);
			u8sDestinationSC = new Asn1UTF8String (u8sDestinationSC_);
			u8slistCallerIDs = u8slistCallerIDs_;
			this.SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public void Init ()
		{
			iInternalID = null;
			iForwardController = null;
			iForwardMode = null;
			iBackEndSpecific = null;
			iNoAnswerTime = null;
			u8sDestinationSC = null;
			u8slistCallerIDs = null;
			extElem1 = null;
		}

		public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging,
			int implicitLength)
		{
			int len = explicitTagging ?
				MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;

			Init ();
			Asn1BerDecodeContext _context = new Asn1BerDecodeContext (buffer, len);
			IntHolder elemLen = new IntHolder ();
			// Universal tag 2 is INTEGER; the same check repeats for each of the five integer
			// fields in declaration order.
			if (_context.MatchElemTag (0, 0, 2, elemLen, false)) {
				iInternalID = new Asn1Integer ();
				iInternalID.Decode (buffer, true, elemLen.mValue);
			}
			else {
				throw new Asn1MissingRequiredException (buffer);
			}
			if (_context.MatchElemTag (0, 0, 2, elemLen, false)) {
				iForwardController = new Asn1Integer ();
				iForwardController.Decode (buffer, true, elemLen.mValue);
			}
			else {
				throw new Asn1MissingRequiredException (buffer);
			}
			if (_context.MatchElemTag (0, 0, 2, elemLen, false)) {
				iForwardMode = new Asn1Integer ();
				iForwardMode.Decode (buffer, true, elemLen.mValue);
			}
			else {
				throw new Asn1MissingRequiredException (buffer);
			}
			if (_context.MatchElemTag (0, 0, 2, elemLen, false)) {
				iBackEndSpecific = new Asn1Integer ();
				iBackEndSpecific.Decode (buffer, true, elemLen.mValue);
			}
			else {
				throw new Asn1MissingRequiredException (buffer);
			}
			if (_context.MatchElemTag (0, 0, 2, elemLen, false)) {
				iNoAnswerTime = new Asn1Integer ();
				iNoAnswerTime.Decode (buffer, true, elemLen.mValue);
			}
			else {
				throw new Asn1MissingRequiredException (buffer);
			}
			if (_context.MatchElemTag (0, 0, 12, elemLen, false)) {
				u8sDestinationSC = new Asn1UTF8String ();
				u8sDestinationSC.Decode (buffer, true, elemLen.mValue);
			}
			else {
				throw new Asn1MissingRequiredException (buffer);
			}
			// Caller IDs are a constructed SEQUENCE (form bit 32, tag 16), decoded by
			// UTF8StringList with the length just matched.
			if (_context.MatchElemTag (0, 32, 16, elemLen, false)) {
				u8slistCallerIDs = new UTF8StringList ();
				u8slistCallerIDs.Decode (buffer, true, elemLen.mValue);
			}
			else {
				throw new Asn1MissingRequiredException (buffer);
			}
			if (!_context.Expired ()) {
				Asn1Tag _tag = buffer.PeekTag ();
				// After the seventh field, an INTEGER, UTF8String or constructed SEQUENCE tag is
				// treated as an ordering error, so an extension element that uses one of these
				// tags is rejected as well.
				if (_tag.Equals (0, 0, 2) || _tag.Equals (0, 0, 12) || _tag.Equals (0, 32, 16)) {
					throw new Asn1SeqOrderException ();
				}

				extElem1 = new Asn1OpenExt ();
				while (!_context.Expired ()) {
					extElem1.DecodeComponent (buffer);
				}
			}
			else {
				extElem1 = null;
			}

			if (explicitTagging && len == -9999) {
				MatchTag (buffer, Asn1Tag.EOC);
			}
		}

		/// <summary>
		/// Encodes caller IDs first and iInternalID last, the reverse of decode order; all seven
		/// root fields must be non-null.
		/// </summary>
		public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int totalEncodedLen = 0;
			int encodedLen;

			if (extElem1 != null) {
				encodedLen = extElem1.Encode (buffer, false);
				totalEncodedLen += encodedLen;
			}
			encodedLen = u8slistCallerIDs.Encode (buffer, true);
			totalEncodedLen += encodedLen;
			encodedLen = u8sDestinationSC.Encode (buffer, true);
			totalEncodedLen += encodedLen;
			encodedLen = iNoAnswerTime.Encode (buffer, true);
			totalEncodedLen += encodedLen;
			encodedLen = iBackEndSpecific.Encode (buffer, true);
			totalEncodedLen += encodedLen;
			encodedLen = iForwardMode.Encode (buffer, true);
			totalEncodedLen += encodedLen;
			encodedLen = iForwardController.Encode (buffer, true);
			totalEncodedLen += encodedLen;
			encodedLen = iInternalID.Encode (buffer, true);
			totalEncodedLen += encodedLen;

			if (explicitTagging) {
				totalEncodedLen += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE,
					totalEncodedLen);
			}

			return totalEncodedLen;
		}

		public override void Print (TextWriter _out, string _varName, int _level)
		{
			Indent (_out, _level);
			_out.WriteLine (_varName + " {");
			if (iInternalID != null)
				iInternalID.Print (_out, "iInternalID", _level + 1);
			if (iForwardController != null)
				iForwardController.Print (_out, "iForwardController", _level + 1);
			if (iForwardMode != null)
				iForwardMode.Print (_out, "iForwardMode", _level + 1);
			if (iBackEndSpecific != null)
				iBackEndSpecific.Print (_out, "iBackEndSpecific", _level + 1);
			if (iNoAnswerTime != null)
				iNoAnswerTime.Print (_out, "iNoAnswerTime", _level + 1);
			if (u8sDestinationSC != null)
				u8sDestinationSC.Print (_out, "u8sDestinationSC", _level + 1);
			if (u8slistCallerIDs != null)
				u8slistCallerIDs.Print (_out, "u8slistCallerIDs", _level + 1);
			if (extElem1 != null)
				extElem1.Print (_out, "extElem1", _level + 1);
			Indent (_out, _level);
			_out.WriteLine ("}");
		}

	}

	/// <summary>
	/// SEQUENCE OF AsnMgmtCtiForwardEntry, built and walked the same way as
	/// AsnMgmtCtiFeatureCodeList.
	/// </summary>
	public class AsnMgmtCtiForwardEntryList : Asn1Type
	{
		public AsnMgmtCtiForwardEntry[] elements;

		public AsnMgmtCtiForwardEntryList () : base ()
		{
			elements = null;
			this.SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public AsnMgmtCtiForwardEntryList (int numRecords) : base ()
		{
			elements = new AsnMgmtCtiForwardEntry[numRecords];
			this.SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public AsnMgmtCtiForwardEntryList (AsnMgmtCtiForwardEntry[] elements_) : base ()
		{
			elements = elements_;
			this.SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}


		public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging,
			int implicitLength)
		{
			int len = explicitTagging ?
				MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;

			// Decodes entries until the length is spent. An entry missing a required field aborts
			// the whole list, and because elements is only assigned after the loop, it keeps its
			// previous value.
			System.Collections.ArrayList _arrayList = new System.Collections.ArrayList ();
			Asn1BerDecodeContext _context = new Asn1BerDecodeContext (buffer, len);
			while (!_context.Expired ()) {
				AsnMgmtCtiForwardEntry _tmp = new AsnMgmtCtiForwardEntry ();
				_tmp.Decode (buffer, true, 0);
				_arrayList.Add (_tmp);
			}
			elements = new AsnMgmtCtiForwardEntry[_arrayList.Count];
			Asn1Util.ToArray (_arrayList, elements);

			if (explicitTagging && len == -9999) {
				MatchTag (buffer, Asn1Tag.EOC);
			}
		}

		public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int totalEncodedLen = 0;
			int encodedLen;

			// The reverse loop keeps entries in array order on the wire; the returned count
			// includes the SEQUENCE header only when explicitTagging is true.
			for (int i = elements.Length-1; i >= 0; i--) {
				encodedLen = elements[i].Encode (buffer, true);
				totalEncodedLen += encodedLen;
			}

			if (explicitTagging) {
				totalEncodedLen += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE,
				totalEncodedLen);
			}

			return totalEncodedLen;
		}

		public override void Print (TextWriter _out, string _varName, int _level)
		{
			if (elements != null) {
				for (int i = 0; i < elements.Length; i++) {
					string _tmpOut = _varName + "[" + i.ToString () + "]";
					elements[i].Print (_out, _tmpOut, _level);
				}
			}
		}

	}
}
