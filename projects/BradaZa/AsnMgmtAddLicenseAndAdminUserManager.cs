/*
 * Defines BER-encodable message types for a management protocol: an argument carrying one license
 * string, a settings record of eight required values, two enumerated types, and a right record
 * that pairs an enumerated value with a two-way choice. Each SEQUENCE type follows the same cycle.
 * Decode calls Init to clear every field, reads the required components strictly in declaration
 * order (throwing if one is absent), then gathers any trailing elements into an open extension.
 * Encode works in reverse, writing the extension first and the first field last, then optionally
 * adds the SEQUENCE header; Print writes an indented, brace-delimited dump of the non-null fields.
 * Every constructor calls SetKey with the same shared value.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	/// <summary>
	/// SEQUENCE with one required UTF8String followed by an extension marker; trailing elements it
	/// does not know survive a decode and re-encode through extElem1.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnMgmtAddLicenseArgument : Asn1Type
	{


		/// <summary>
		/// Required: Encode dereferences it without a null check, so it must be set before
		/// encoding.
		/// </summary>
		public Asn1UTF8String	u8sLicense;
		/// <summary>
		/// Holds every component found after the known field; it is null when the content ended
		/// right after u8sLicense, and Encode skips it when null.
		/// </summary>
		public Asn1OpenExt	extElem1;

		public AsnMgmtAddLicenseArgument () 
		{
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		
		public AsnMgmtAddLicenseArgument (Asn1UTF8String u8sLicense_) 
		{
			u8sLicense = u8sLicense_;
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public AsnMgmtAddLicenseArgument (string u8sLicense_) 
		{
			u8sLicense = new Asn1UTF8String (u8sLicense_);
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		/// <summary>
		/// Clears all fields so a reused instance carries nothing over from a previous decode;
		/// Decode calls it before reading anything.
		/// </summary>
		public void Init ()
		{
			u8sLicense = null;
			extElem1 = null;
		}

		public override void Decode (
			Asn1BerDecodeBuffer	buffer,
			bool			explicitTagging,
			int			implicitLength)
		{
			// With explicit tagging the outer SEQUENCE tag is consumed here and its length,
			// possibly INDEFINITE_LENGTH, bounds the context; otherwise the caller has already
			// read the tag and passes the content length in.
			int bufInfo = explicitTagging ?
				MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;
			Init ();
			// The context tracks how much of the SEQUENCE content remains, which Expired tests
			// further down.
			Asn1BerDecodeContext

				context = new Asn1BerDecodeContext (buffer, bufInfo);
			IntHolder

				lenVar1 = new IntHolder ();

			// Universal class, primitive form, tag number 12 is the UTF8String tag; the matched
			// content length lands in lenVar1 for the element's own decode.
			if (context.MatchElemTag (0,0,12, lenVar1, false)) {
				u8sLicense = new Asn1UTF8String ();
				u8sLicense.Decode (buffer, true, lenVar1.mValue);
			}
			else {
				// The field has no default, so an absent or differently tagged first element is
				// fatal.
				throw new Asn1MissingRequiredException (buffer);
			}

			// Decode Open type extension(s) 1
			if (!context.Expired()) {
				Asn1Tag tmpTag = buffer.PeekTag();
				// A second UTF8String here would repeat the root field rather than extend it, so
				// it is rejected instead of being absorbed into extElem1.
				if (tmpTag.Equals (0, 0, 12)) {
					throw new Asn1SeqOrderException();
				}

				extElem1 = new Asn1OpenExt();

				// Every remaining element up to the end of the SEQUENCE is appended to the
				// extension, whatever its tag.
				while (!context.Expired()) {
					extElem1.DecodeComponent(buffer);
				}
			}
			else
				extElem1 = null;

			// An indefinite-length SEQUENCE closes with an end-of-contents marker that must be
			// consumed here, or the next reader would start on that marker.
			if (explicitTagging && bufInfo == Asn1Type.INDEFINITE_LENGTH) {
				MatchTag (buffer, Asn1Tag.EOC);
			}
        }

		public override int Encode (
			Asn1BerEncodeBuffer	buffer, 
			bool			explicitTagging)
		{
			// The buffer is filled from the end backwards, so components are written last-first:
			// the extension goes in before u8sLicense, which puts u8sLicense ahead of it in the
			// output.
			int enclen_0 = 0;

			if (extElem1 != null) {
				int e1Len = extElem1.Encode (buffer, false);
				enclen_0 += e1Len;
			}

			// Encoded with its own UTF8String tag; for a three-character ASCII license this
			// returns 5 (one tag byte, one length byte, three content bytes).
			int len = u8sLicense.Encode (buffer, true);
			enclen_0 += len;

			// The SEQUENCE header is written after its content because the length is only known
			// now; with 5 content bytes the header adds 2 and the method returns 7.
			if (explicitTagging) {
				enclen_0 += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, enclen_0);
			}

			return enclen_0;
		}

		/// <summary>
		/// Only non-null fields are printed, so a partly filled instance can be dumped; nested
		/// values are indented one level deeper.
		/// </summary>
		public override void Print
		(System.IO.TextWriter _out,
		 string		_varName,
		 int		_level)
		{
			Indent (_out, _level);
			_out.WriteLine (_varName + " {");

			if (u8sLicense != null) {
				u8sLicense.Print (_out, "u8sLicense", _level+1);
			}
			if (extElem1 != null) {
				extElem1.Print (_out, "extElem1", _level+1);
			}
			Indent (_out, _level);
			_out.WriteLine ("}");
		}
	}

	/// <summary>
	/// SEQUENCE of eight required components in fixed order (integers, a boolean and UTF8 strings)
	/// plus an extension marker.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnMgmtAdminUserManagerSettings : Asn1Type
	{


		/// <summary>
		/// Carried on the wire as a plain INTEGER, not as the enumerated type below, so any integer
		/// value decodes into it.
		/// </summary>
		public Asn1Integer	iAdminUserManagerType;
		public Asn1Boolean	bUseUserManagerLDAPSettings;
		public Asn1UTF8String	u8sHost;
		public Asn1Integer	iPort;
		public Asn1UTF8String	u8sUsername;
		public Asn1UTF8String	u8sPassword;
		public Asn1Integer	iForceLDAPS;
		public Asn1UTF8String	u8sBaseDNUsers;
		/// <summary>
		/// Receives whatever follows u8sBaseDNUsers; see the order check near the end of Decode.
		/// </summary>
		public Asn1OpenExt	extElem1;

		public AsnMgmtAdminUserManagerSettings () 
		{
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		
		public AsnMgmtAdminUserManagerSettings (
			Asn1Integer iAdminUserManagerType_,
			Asn1Boolean bUseUserManagerLDAPSettings_,
			Asn1UTF8String u8sHost_,
			Asn1Integer iPort_,
			Asn1UTF8String u8sUsername_,
			Asn1UTF8String u8sPassword_,
			Asn1Integer iForceLDAPS_,
			Asn1UTF8String u8sBaseDNUsers_) 
		{
			iAdminUserManagerType = iAdminUserManagerType_;
			bUseUserManagerLDAPSettings = bUseUserManagerLDAPSettings_;
			u8sHost = u8sHost_;
			iPort = iPort_;
			u8sUsername = u8sUsername_;
			u8sPassword = u8sPassword_;
			iForceLDAPS = iForceLDAPS_;
			u8sBaseDNUsers = u8sBaseDNUsers_;
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		/// <summary>
		/// Wraps each primitive in its ASN.1 type, so all eight required fields are non-null and
		/// the instance can be encoded straight away.
		/// </summary>
		public AsnMgmtAdminUserManagerSettings (
			long iAdminUserManagerType_,
			bool bUseUserManagerLDAPSettings_,
			string u8sHost_,
			long iPort_,
			string u8sUsername_,
			string u8sPassword_,
			long iForceLDAPS_,
			string u8sBaseDNUsers_) 
		{
			iAdminUserManagerType = new Asn1Integer (iAdminUserManagerType_);
			bUseUserManagerLDAPSettings = new Asn1Boolean (bUseUserManagerLDAPSettings_);
			u8sHost = new Asn1UTF8String (u8sHost_);
			iPort = new Asn1Integer (iPort_);
			u8sUsername = new Asn1UTF8String (u8sUsername_);
			u8sPassword = new Asn1UTF8String (u8sPassword_);
			iForceLDAPS = new Asn1Integer (iForceLDAPS_);
			u8sBaseDNUsers = new Asn1UTF8String (u8sBaseDNUsers_);
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public void Init ()
		{
			iAdminUserManagerType = null;
			bUseUserManagerLDAPSettings = null;
			u8sHost = null;
			iPort = null;
			u8sUsername = null;
			u8sPassword = null;
			iForceLDAPS = null;
			u8sBaseDNUsers = null;
			extElem1 = null;
		}

		public override void Decode (
			Asn1BerDecodeBuffer	buffer,
			bool			explicitTagging,
			int			implicitLength)
		{
			// Same framing as the license argument: an explicit SEQUENCE tag is matched here,
			// otherwise the caller supplies the content length.
			int bufInfo = explicitTagging ?
				MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;
			Init ();
			Asn1BerDecodeContext

				context = new Asn1BerDecodeContext (buffer, bufInfo);
			IntHolder

				lenVar1 = new IntHolder ();

			// Elements are matched strictly by position, with tags 2 (INTEGER), 1 (BOOLEAN), 12
			// (UTF8String), 2, 12, 12, 2, 12. Because several fields share a tag, only order tells
			// them apart: the first UTF8String is always u8sHost and the fourth u8sBaseDNUsers.
			if (context.MatchElemTag (0,0,2, lenVar1, false)) {
				iAdminUserManagerType = new Asn1Integer ();
				iAdminUserManagerType.Decode (buffer, true, lenVar1.mValue);
			}
			else {
				// Each missing component throws at once, leaving earlier fields decoded and later
				// ones still null from Init.
				throw new Asn1MissingRequiredException (buffer);
			}

			if (context.MatchElemTag (0,0,1, lenVar1, false)) {
				bUseUserManagerLDAPSettings = new Asn1Boolean ();
				bUseUserManagerLDAPSettings.Decode (buffer, true, lenVar1.mValue);
			}
			else {
				throw new Asn1MissingRequiredException (buffer);
			}

			if (context.MatchElemTag (0,0,12, lenVar1, false)) {
				u8sHost = new Asn1UTF8String ();
				u8sHost.Decode (buffer, true, lenVar1.mValue);
			}
			else {
				throw new Asn1MissingRequiredException (buffer);
			}

			if (context.MatchElemTag (0,0,2, lenVar1, false)) {
				iPort = new Asn1Integer ();
				iPort.Decode (buffer, true, lenVar1.mValue);
			}
			else {
				throw new Asn1MissingRequiredException (buffer);
			}

			if (context.MatchElemTag (0,0,12, lenVar1, false)) {
				u8sUsername = new Asn1UTF8String ();
				u8sUsername.Decode (buffer, true, lenVar1.mValue);
			}
			else {
				throw new Asn1MissingRequiredException (buffer);
			}

			if (context.MatchElemTag (0,0,12, lenVar1, false)) {
				u8sPassword = new Asn1UTF8String ();
				u8sPassword.Decode (buffer, true, lenVar1.mValue);
			}
			else {
				throw new Asn1MissingRequiredException (buffer);
			}

			if (context.MatchElemTag (0,0,2, lenVar1, false)) {
				iForceLDAPS = new Asn1Integer ();
				iForceLDAPS.Decode (buffer, true, lenVar1.mValue);
			}
			else {
				throw new Asn1MissingRequiredException (buffer);
			}

			if (context.MatchElemTag (0,0,12, lenVar1, false)) {
				u8sBaseDNUsers = new Asn1UTF8String ();
				u8sBaseDNUsers.Decode (buffer, true, lenVar1.mValue);
			}
			else {
				throw new Asn1MissingRequiredException (buffer);
			}

			// Decode Open type extension(s) 1
			if (!context.Expired()) {
				Asn1Tag tmpTag = buffer.PeekTag();
				// A universal INTEGER, BOOLEAN or UTF8String after the eighth field is treated as
				// an out-of-order root component rather than an extension, so it throws.
				if (tmpTag.Equals (0, 0, 2) ||
					tmpTag.Equals (0, 0, 1) ||
					tmpTag.Equals (0, 0, 12) ) {
					throw new Asn1SeqOrderException();
				}

				extElem1 = new Asn1OpenExt();

				while (!context.Expired()) {
					extElem1.DecodeComponent(buffer);
				}
			}
			else
				extElem1 = null;

			if (explicitTagging && bufInfo == Asn1Type.INDEFINITE_LENGTH) {
				MatchTag (buffer, Asn1Tag.EOC);
			}
        }

		public override int Encode (
			Asn1BerEncodeBuffer	buffer, 
			bool			explicitTagging)
		{
			int enclen_0 = 0;

			if (extElem1 != null) {
				int e1Len = extElem1.Encode (buffer, false);
				enclen_0 += e1Len;
			}

			// Components go into the back-to-front buffer in reverse declaration order and end
			// with iAdminUserManagerType so that it comes first. None of the eight is
			// null-checked, so each must be set before encoding.
			int len = u8sBaseDNUsers.Encode (buffer, true);
			enclen_0 += len;

			len = iForceLDAPS.Encode (buffer, true);
			enclen_0 += len;

			len = u8sPassword.Encode (buffer, true);
			enclen_0 += len;

			len = u8sUsername.Encode (buffer, true);
			enclen_0 += len;

			len = iPort.Encode (buffer, true);
			enclen_0 += len;

			len = u8sHost.Encode (buffer, true);
			enclen_0 += len;

			len = bUseUserManagerLDAPSettings.Encode (buffer, true);
			enclen_0 += len;

			len = iAdminUserManagerType.Encode (buffer, true);
			enclen_0 += len;

			if (explicitTagging) {
				enclen_0 += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, enclen_0);
			}

			return enclen_0;
		}

		/// <summary>
		/// Fields print in declaration order, which matches their order on the wire.
		/// </summary>
		public override void Print
		(System.IO.TextWriter _out,
		 string		_varName,
		 int		_level)
		{
			Indent (_out, _level);
			_out.WriteLine (_varName + " {");

			if (iAdminUserManagerType != null) {
				iAdminUserManagerType.Print (_out, "iAdminUserManagerType", _level+1);
			}
			if (bUseUserManagerLDAPSettings != null) {
				bUseUserManagerLDAPSettings.Print (_out, "bUseUserManagerLDAPSettings", _level+1);
			}
			if (u8sHost != null) {
				u8sHost.Print (_out, "u8sHost", _level+1);
			}
			if (iPort != null) {
				iPort.Print (_out, "iPort", _level+1);
			}
			if (u8sUsername != null) {
				u8sUsername.Print (_out, "u8sUsername", _level+1);
			}
			if (u8sPassword != null) {
				u8sPassword.Print (_out, "u8sPassword", _level+1);
			}
			if (iForceLDAPS != null) {
				iForceLDAPS.Print (_out, "iForceLDAPS", _level+1);
			}
			if (u8sBaseDNUsers != null) {
				u8sBaseDNUsers.Print (_out, "u8sBaseDNUsers", _level+1);
			}
			if (extElem1 != null) {
				extElem1.Print (_out, "extElem1", _level+1);
			}
			Indent (_out, _level);
			_out.WriteLine ("}");
		}
	}

	/// <summary>
	/// ENUMERATED wrapper with two named values; Decode and Encode defer to the base type, and only
	/// ToString adds names.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnMgmtAdminUserManagerType : Asn1Enumerated
	{
		/// <summary>
		/// These are the only values ToString names; any other integer still decodes but prints as
		/// UNDEFINED.
		/// </summary>
		public const int eNONE = 0;
		public const int eACTIVEDIRECTORY = 1;


		public AsnMgmtAdminUserManagerType () 
		{
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}
		public AsnMgmtAdminUserManagerType(int value_)
			: base(value_)
		{
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public override void Decode (
			Asn1BerDecodeBuffer	buffer,
			bool			explicitTagging,
			int			implicitLength)
		{
			base.Decode (buffer, explicitTagging, implicitLength);
		}

		public override int Encode (
			Asn1BerEncodeBuffer	buffer, 
			bool			explicitTagging)
		{
			// The base writes content only; the universal ENUMERATED tag is added only under
			// explicit tagging, so callers that embed the value under another tag pass false.
			int enclen_0 = base.Encode (buffer, false);

			if (explicitTagging) {
				enclen_0 += buffer.EncodeTagAndLength (Asn1Enumerated._TAG, enclen_0);
			}

			return enclen_0;
		}

		/// <summary>
		/// Maps mValue to its constant's name; for example 1 gives eACTIVEDIRECTORY and 7 gives
		/// UNDEFINED.
		/// </summary>
		public override string ToString ()
		{
			int i = mValue;

			switch (i) {
			case 0 :
				return "eNONE";
			case 1 :
				return "eACTIVEDIRECTORY";
			default :
				return "UNDEFINED";
			}
		}

		/// <summary>
		/// Prints on a single line as name = label, unlike the brace-delimited SEQUENCE dumps.
		/// </summary>
		public override void Print
		(System.IO.TextWriter _out,
		 string		_varName,
		 int		_level)
		{
			Indent (_out, _level);
			_out.WriteLine (_varName + " = " + ToString ());
		}
	}

	/// <summary>
	/// SEQUENCE pairing a required enumerated right with a required two-way choice, plus an
	/// extension marker.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnMgmtAdminUserRight : Asn1Type
	{


		public AsnMgmtAdminUserRightEnum	right;
		/// <summary>
		/// Required; which of its two alternatives is present is signalled on the wire by a
		/// context-specific tag, not a universal one.
		/// </summary>
		public AsnMgmtAdminUserRightChoice	state;
		public Asn1OpenExt	extElem1;

		public AsnMgmtAdminUserRight () 
		{
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		
		public AsnMgmtAdminUserRight (
			AsnMgmtAdminUserRightEnum right_,
			AsnMgmtAdminUserRightChoice state_) 
		{
			right = right_;
			state = state_;
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public AsnMgmtAdminUserRight (
			int right_,
			AsnMgmtAdminUserRightChoice state_) 
		{
			right = new AsnMgmtAdminUserRightEnum (right_);
			state = state_;
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public void Init ()
		{
			right = null;
			state = null;
			extElem1 = null;
		}

		public override void Decode (
			Asn1BerDecodeBuffer	buffer,
			bool			explicitTagging,
			int			implicitLength)
		{
			int bufInfo = explicitTagging ?
				MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;
			Init ();
			Asn1BerDecodeContext

				context = new Asn1BerDecodeContext (buffer, bufInfo);
			IntHolder

				lenVar1 = new IntHolder ();

			// Universal tag 10 is ENUMERATED.
			if (context.MatchElemTag (0,0,10, lenVar1, false)) {
				right = new AsnMgmtAdminUserRightEnum ();
				right.Decode (buffer, true, lenVar1.mValue);
			}
			else {
				throw new Asn1MissingRequiredException (buffer);
			}

			// The choice has no universal tag of its own, so the decoder peeks for
			// context-specific constructed tag [0] or [1] (class 128, form 32) without consuming
			// it; the choice's Decode then reads that tag itself.
			if (!context.Expired()) {
				Asn1Tag tmpTag = buffer.PeekTag();
				if (tmpTag.Equals(128, 32, 0) ||
				    tmpTag.Equals(128, 32, 1)) {

					state = new AsnMgmtAdminUserRightChoice ();
					state.Decode (buffer, true, lenVar1.mValue);
				}
				else {
					throw new Asn1MissingRequiredException (buffer);
				}
			}
			else {
				// Since state is required, a SEQUENCE that ends after the right is as fatal as a
				// wrong tag.
				throw new Asn1MissingRequiredException (buffer);
			}

			// Decode Open type extension(s) 1
			if (!context.Expired()) {
				Asn1Tag tmpTag = buffer.PeekTag();
				// Only another ENUMERATED counts as out of order here; other trailing elements go
				// into the extension.
				if (tmpTag.Equals (0, 0, 10)) {
					throw new Asn1SeqOrderException();
				}

				extElem1 = new Asn1OpenExt();

				while (!context.Expired()) {
					extElem1.DecodeComponent(buffer);
				}
			}
			else
				extElem1 = null;

			if (explicitTagging && bufInfo == Asn1Type.INDEFINITE_LENGTH) {
				MatchTag (buffer, Asn1Tag.EOC);
			}
        }

		public override int Encode (
			Asn1BerEncodeBuffer	buffer, 
			bool			explicitTagging)
		{
			int enclen_0 = 0;

			if (extElem1 != null) {
				int e1Len = extElem1.Encode (buffer, false);
				enclen_0 += e1Len;
			}

			// state goes in before right because the buffer fills backwards. The choice writes its
			// own context tag and ignores the flag passed here.
			int len = state.Encode (buffer, true);
			enclen_0 += len;

			len = right.Encode (buffer, true);
			enclen_0 += len;

			if (explicitTagging) {
				enclen_0 += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, enclen_0);
			}

			return enclen_0;
		}

		public override void Print
		(System.IO.TextWriter _out,
		 string		_varName,
		 int		_level)
		{
			Indent (_out, _level);
			_out.WriteLine (_varName + " {");

			if (right != null) {
				right.Print (_out, "right", _level+1);
			}
			if (state != null) {
				state.Print (_out, "state", _level+1);
			}
			if (extElem1 != null) {
				extElem1.Print (_out, "extElem1", _level+1);
			}
			Indent (_out, _level);
			_out.WriteLine ("}");
		}
	}

	/// <summary>
	/// Two-way CHOICE whose alternative is identified by choiceID on the object and by a
	/// context-specific constructed tag on the wire.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnMgmtAdminUserRightChoice : Asn1Choice
	{
		/// <summary>
		/// Label of the current alternative, which Print uses for the nested element; UNDEFINED
		/// when choiceID matches neither constant.
		/// </summary>
		public override string ElemName
		{
			get {
				switch (choiceID) {
					case _READWRITE :
						return "readwrite";
					case _EXECUTE :
						return "execute";
				}
				return "UNDEFINED";
			}
		}

		/// <summary>
		/// Choice ids start at 1 while the wire tags start at 0, so _READWRITE travels as [0] and
		/// _EXECUTE as [1].
		/// </summary>
		public const byte _READWRITE = 1;
		public const byte _EXECUTE = 2;

		public AsnMgmtAdminUserRightChoice ()
		{
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		/// <summary>
		/// The caller must pair the id with the matching element type, because Encode casts
		/// GetElement to the type that belongs to that id.
		/// </summary>
		public AsnMgmtAdminUserRightChoice (byte choiceId_, Asn1Type element_)
		{
			SetElement (choiceId_, element_);
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}




		public void Set_readwrite (AsnMgmtAdminUserRightStateReadWrite value)
		{
			SetElement (_READWRITE, value);
		}

		public void Set_execute (AsnMgmtAdminUserRightStateExecute value)
		{
			SetElement (_EXECUTE, value);
		}

		public override void Decode (
			Asn1BerDecodeBuffer buffer,
			bool explicitTagging,
			int implicitLength)
		{
			int bufInfo = implicitLength;
			// Peek at the next tag to figure out which element it is
			Asn1Tag tagInst = new Asn1Tag ();

			// Need to mark the position in the buffer in case we need to
			// back up to here.
			buffer.Mark ();

			// Reads the tag and its length in one step; temp_ holds the content length or
			// INDEFINITE_LENGTH. The explicitTagging argument is not consulted.
			int temp_ = buffer.DecodeTagAndLength (tagInst);
			if (tagInst.Equals(128, 32, 0)) { // readwrite
				AsnMgmtAdminUserRightStateReadWrite temp1_ = new AsnMgmtAdminUserRightStateReadWrite();
				// The new instance is installed first so that element refers to it; its content is
				// then decoded implicitly with the length just read.
				SetElement (_READWRITE, temp1_);
				element.Decode (buffer, false, temp_);

				// An indefinite-length alternative closes with an end-of-contents marker that the
				// element's own decode leaves in place.
				if (temp_ == Asn1Type.INDEFINITE_LENGTH) {
					MatchTag (buffer, Asn1Tag.EOC);
				}
			}
			else if (tagInst.Equals(128, 32, 1)) { // execute
				AsnMgmtAdminUserRightStateExecute temp2_ = new AsnMgmtAdminUserRightStateExecute();
				SetElement (_EXECUTE, temp2_);
				element.Decode (buffer, false, temp_);

				if (temp_ == Asn1Type.INDEFINITE_LENGTH) {
					MatchTag (buffer, Asn1Tag.EOC);
				}
			}
			else {
				// Any other tag is rejected, and the exception carries the tag that was found.
				throw new Asn1InvalidChoiceOptionException(buffer, tagInst);
			}
		} //^Decode

		public override int Encode (
			Asn1BerEncodeBuffer buffer,
			bool explicitTagging)
		{
			int _intReturnValue = 0;
	
			// Dispatch on choiceID; the cast below fails if the stored element's type does not
			// match the id.
			switch (choiceID) {
				case _READWRITE : 
				{
					AsnMgmtAdminUserRightStateReadWrite val = (AsnMgmtAdminUserRightStateReadWrite)GetElement();
					// Content is encoded without its own tag and then wrapped in [0]; the total
					// counts both, so 4 content bytes plus a 2-byte header gives 6.
					int _tmpLen_ = val.Encode (buffer, false);
					_intReturnValue += _tmpLen_;
					_intReturnValue += buffer.EncodeTagAndLength(128, 32, 0, _tmpLen_);
				}
				break;
				case _EXECUTE : 
				{
					AsnMgmtAdminUserRightStateExecute val = (AsnMgmtAdminUserRightStateExecute)GetElement();
					int _tmpLen_ = val.Encode (buffer, false);
					_intReturnValue += _tmpLen_;
					_intReturnValue += buffer.EncodeTagAndLength(128, 32, 1, _tmpLen_);
				}
				break;
				default :
					// An instance with no alternative set, or with an unknown id, cannot be
					// encoded.
					throw new Asn1InvalidChoiceOptionException ();
				}
			return _intReturnValue;
		}

		/// <summary>
		/// Prints only the active alternative, labelled by ElemName.
		/// </summary>
		public override void Print (System.IO.TextWriter _out, string _varName, int _level)
		{
			Indent (_out, _level);
			_out.WriteLine (_varName + " {");
			if (element != null) {
				element.Print(_out, ElemName, _level+1);
			}
			Indent (_out, _level);
			_out.WriteLine ("}");
		}

	}

	/// <summary>
	/// ENUMERATED of rights whose values are grouped in blocks of one hundred by their name prefix;
	/// like the other enumerated type, it only adds names on top of the base Decode and Encode.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnMgmtAdminUserRightEnum : Asn1Enumerated
	{
		/// <summary>
		/// Numbering has gaps between blocks and inside them (202 to 209 are unused) and no value
		/// 0, so names cannot be worked out by offset; ToString lists each value explicitly.
		/// </summary>
		public const int common_DataImport = 1;
		public const int common_DataExport = 2;
		public const int common_RestartServer = 3;
		public const int common_NetworkInterfaces = 4;
		public const int common_CoreServices = 5;
		public const int common_SynchronizeContactData = 6;
		public const int common_ChangePassword = 7;
		public const int general_Licenses = 100;
		public const int general_PresenceDomain = 101;
		public const int general_UserDatabase = 102;
		public const int general_UserAuthentication = 103;
		public const int general_UserAdminAccess = 104;
		public const int general_Database = 105;
		public const int general_MultiServerDatabase = 106;
		public const int general_Events = 107;
		public const int general_Redis = 108;
		public const int telephony_Lines = 200;
		public const int telephony_LinesDetails_LineGroups = 201;
		public const int telephony_Location = 210;
		public const int telephony_Journal = 211;
		public const int telephony_UnansweredCalls = 212;
		public const int telephony_Problems = 213;
		public const int usermgmt_User = 300;
		public const int usermgmt_Groups = 301;
		public const int usermgmt_Computer = 302;
		public const int usermgmt_Profiles = 303;
		public const int usermgmt_GlobalSettings = 304;
		public const int services_UpdateServer = 400;
		public const int services_ExternalServer = 401;
		public const int services_EmailDelivery = 402;
		public const int services_Notifications = 403;
		public const int services_SMSDispatch = 404;
		public const int services_CallRecording = 405;
		public const int services_ShareContents = 406;
		public const int services_OnlineServices = 407;
		public const int services_StunTurn = 408;
		public const int services_PushNotifications = 409;
		public const int services_TeamsIntegration = 410;
		public const int federation_SIPFederation = 500;
		public const int federation_SIPServer = 501;
		public const int federation_SIPStaticRouting = 502;
		public const int federation_XMPPFederation = 503;
		public const int federation_DomainsAuthorization = 504;
		public const int federation_BlockDomain = 505;
		public const int federation_Diagnostics = 506;
		public const int database_MetaDirectory = 600;
		public const int database_Google = 601;
		public const int allsettings_ServerSettings = 700;
		public const int status_StatusMonitor = 800;
		public const int status_ServerEvents = 801;


		public AsnMgmtAdminUserRightEnum () {
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}
		public AsnMgmtAdminUserRightEnum(int value_)
			: base(value_)
		{
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public override void Decode (
			Asn1BerDecodeBuffer	buffer,
			bool			explicitTagging,
			int			implicitLength)
		{
			base.Decode (buffer, explicitTagging, implicitLength);
		}

		public override int Encode (
			Asn1BerEncodeBuffer	buffer, 
			bool			explicitTagging)
		{
			// Same tagging rule as the other enumerated type: content from the base, and the
			// ENUMERATED header only when explicit tagging is requested.
			int enclen_0 = base.Encode (buffer, false);

			if (explicitTagging) {
				enclen_0 += buffer.EncodeTagAndLength (Asn1Enumerated._TAG, enclen_0);
			}

			return enclen_0;
		}

		/// <summary>
		/// Each defined value maps to its own name; a value in a gap, such as 209, or 0, returns
		/// UNDEFINED rather than the nearest name.
		/// </summary>
		public override string ToString ()
		{
			int i = mValue;

			switch (i) {
			case 1 :
				return "common_DataImport";
			case 2 :
				return "common_DataExport";
			case 3 :
				return "common_RestartServer";
			case 4 :
				return "common_NetworkInterfaces";
			case 5 :
				return "common_CoreServices";
			case 6 :
				return "common_SynchronizeContactData";
			case 7 :
				return "common_ChangePassword";
			case 100 :
				return "general_Licenses";
			case 101 :
				return "general_PresenceDomain";
			case 102 :
				return "general_UserDatabase";
			case 103 :
				return "general_UserAuthentication";
			case 104 :
				return "general_UserAdminAccess";
			case 105 :
				return "general_Database";
			case 106 :
				return "general_MultiServerDatabase";
			case 107 :
				return "general_Events";
			case 108 :
				return "general_Redis";
			case 200 :
				return "telephony_Lines";
			case 201 :
				return "telephony_LinesDetails_LineGroups";
			case 210 :
				return "telephony_Location";
			case 211 :
				return "telephony_Journal";
			case 212 :
				return "telephony_UnansweredCalls";
			case 213 :
				return "telephony_Problems";
			case 300 :
				return "usermgmt_User";
			case 301 :
				return "usermgmt_Groups";
			case 302 :
				return "usermgmt_Computer";
			case 303 :
				return "usermgmt_Profiles";
			case 304 :
				return "usermgmt_GlobalSettings";
			case 400 :
				return "services_UpdateServer";
			case 401 :
				return "services_ExternalServer";
			case 402 :
				return "services_EmailDelivery";
			case 403 :
				return "services_Notifications";
			case 404 :
				return "services_SMSDispatch";
			case 405 :
				return "services_CallRecording";
			case 406 :
				return "services_ShareContents";
			case 407 :
				return "services_OnlineServices";
			case 408 :
				return "services_StunTurn";
			case 409 :
				return "services_PushNotifications";
			case 410 :
				return "services_TeamsIntegration";
			case 500 :
				return "federation_SIPFederation";
			case 501 :
				return "federation_SIPServer";
			case 502 :
				return "federation_SIPStaticRouting";
			case 503 :
				return "federation_XMPPFederation";
			case 504 :
				return "federation_DomainsAuthorization";
			case 505 :
				return "federation_BlockDomain";
			case 506 :
				return "federation_Diagnostics";
			case 600 :
				return "database_MetaDirectory";
			case 601 :
				return "database_Google";
			case 700 :
				return "allsettings_ServerSettings";
			case 800 :
				return "status_StatusMonitor";
			case 801 :
				return "status_ServerEvents";
			default :
				return "UNDEFINED";
			}
		}

		/// <summary>
		/// Single-line output through ToString, so undefined values show as UNDEFINED rather than
		/// as their number.
		/// </summary>
		public override void Print
		(System.IO.TextWriter _out,
		 string		_varName,
		 int		_level)
		{
			Indent (_out, _level);
			_out.WriteLine (_varName + " = " + ToString ());
		}
	}
}
