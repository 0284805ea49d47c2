/*
 * Encodes and decodes, in BER, the admin request and reply messages for setting a group profile,
 * one user profile or a list of user profiles. It also defines two enumerations of result codes
 * and an enumeration for an online-state filter. Each SEQUENCE class decodes by clearing its
 * fields with Init, matching its mandatory first field, then any optional field, and finally
 * collecting every trailing unknown element into an open extension holder. A root tag that turns
 * up in that trailing part is rejected as out of order. Encoding runs backwards: the extension
 * first, then optional fields, then the mandatory field, and the SEQUENCE tag and length last,
 * over the summed size. Print produces an indented text dump with nested braces.
 */
#pragma warning disable 162
using Com.Garlabex.Asn1.Runtime;
using System;
using System.IO;

namespace BradaZa
{
    /// <summary>
    /// SEQUENCE holding one mandatory group profile plus extension data; Encode writes unknown
    /// trailing elements kept from a decode back out, so they survive a decode and re-encode round
    /// trip.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
	public class AsnAdminSetGroupProfileArgument : Asn1Type 
	{
		/// <summary>
		/// Must be set before Encode, which dereferences it without a null check; Decode leaves it
		/// non-null or throws.
		/// </summary>
		public AsnGroupProfile groupProfile = null;

		/// <summary>
		/// Receives every element found after the known fields during decoding; stays null when the
		/// SEQUENCE ends right after them.
		/// </summary>
		public Asn1OpenExt extElem1 = null;

		/**
		 * Constructor
		 */
		public AsnAdminSetGroupProfileArgument() {
			SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
		}

		/**
		 * Constructor
		 */
		public AsnAdminSetGroupProfileArgument(AsnGroupProfile groupProfile_) : base()
		{
			groupProfile = groupProfile_;
			SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
		}

		/**
		 * Initialize member data.
		 */
		public void Init() {
			// Decode calls this first, so values from an earlier decode of the same object cannot
			// linger when the new data lacks them.
			groupProfile = null;
			extElem1 = null;
		}

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{		
			// With explicit tagging the universal SEQUENCE tag is matched here and its length
			// read; otherwise the caller has already read the tag and passes the length in. Either
			// way the result may be the sentinel -9999 tested at the end.
			int implicitLen = (explicitTagging) ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			Init();
			// The context limits reading to this SEQUENCE's contents, so Expired() becomes true
			// once those contents are used up.
			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, implicitLen);
			IntHolder elemLen = new IntHolder();	

			// The triple is class 0 (universal), form 32 (constructed), number 16 (SEQUENCE). The
			// tag is not consumed here, which is why the profile is decoded with explicit tagging
			// and reads that tag itself.
			if (context.MatchElemTag(0, 32, 16, elemLen, false)) {
					groupProfile = new AsnGroupProfile();
					groupProfile.Decode(buffer, true, elemLen.mValue);
			}
			else { /* mandatory item is missing */
				// Fields stay null as Init left them; the caller gets the exception instead of a
				// partial object.
				throw new Asn1MissingRequiredException(buffer);			
			}

			// Whatever remains after the root field is either a misplaced root element or
			// extension data.
			if (!(context.Expired())) {
				Asn1Tag tag = buffer.PeekTag ();
				// A further SEQUENCE here would repeat the root field, so it is rejected instead
				// of being absorbed into the extension.
				if (tag.Equals(0, 32, 16)) {
					throw new Asn1SeqOrderException();			
				}

				// All remaining components are appended whatever their tags, until the context
				// reports the contents used up.
				extElem1 = new Asn1OpenExt();
				while (! (context.Expired()))
					extElem1.DecodeComponent(buffer);
			}
			else {
				extElem1 = null;
			}

			// Only an explicitly tagged SEQUENCE of indefinite length (-9999) owns end-of-contents
			// octets to consume here; with implicit tagging the caller that read the tag handles
			// them.
			if (explicitTagging && implicitLen == -9999) {
				MatchTag(buffer, Asn1Tag.EOC);			
			}

		}


		/// <summary>
		/// Components are written last to first and the SEQUENCE header is added only once totalLen
		/// is known, which suits a buffer filled from its end. The return value counts every byte
		/// written, header included.
		/// </summary>
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
	 	{
			int totalLen = 0;
			int componentLen;

			if (extElem1 != null) {
				// Extension data was decoded as raw components, so it is written back as is, with
				// no tag of its own added.
				componentLen = extElem1.Encode(buffer,false); /* last Open type member */
				totalLen += componentLen;
			}

			componentLen = groupProfile.Encode(buffer,true);
			totalLen += componentLen;

			// Example: a 40-byte profile gives totalLen 40, plus one tag byte and one short-form
			// length byte, 42 in total. With explicitTagging false the caller supplies the tag.
			if (explicitTagging) {
				totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE,totalLen);			
			}

			return totalLen;
		}

		/// <summary>
		/// Writes "name {", then each non-null field one level deeper under its field name, then
		/// "}" at the caller's level; null fields are skipped.
		/// </summary>
		public override void Print(TextWriter _out, string _varName, int _level)
		{
			Indent (_out, _level);
			_out.WriteLine(_varName + " {");

			if (groupProfile != null) {
				groupProfile.Print (_out, "groupProfile",_level+1);
			}
			if (extElem1 != null) {
				extElem1.Print (_out, "extElem1",_level+1);
			}
			Indent (_out, _level);
			_out.WriteLine("}");
		}
	} /* AsnAdminSetGroupProfileArgument */	

    /// <summary>
    /// Result codes for setting a group profile; the constants are the ENUMERATED values held in
    /// mValue.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
	public class AsnAdminSetGroupProfileErrorEnum : Asn1Enumerated 
	{
		public const int success = 0;
		public const int accessdenied = 1;
		public const int groupnotfound = 2;
		public const int wrongprofileversion = 3;
		public const int errorsavingprofile = 4;

		public AsnAdminSetGroupProfileErrorEnum() {
			SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
		}

		public AsnAdminSetGroupProfileErrorEnum(int value_) : base(value_) {
			SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
		}

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			base.Decode(buffer, explicitTagging, implicitLength);
		}

		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
	 	{
			// Contents are written untagged first and the universal ENUMERATED tag is prepended
			// only on request, so an implicitly tagged use gets the bare value.
			int totalLen = base.Encode(buffer, false);
		
			if (explicitTagging) {
				totalLen += buffer.EncodeTagAndLength(Asn1Enumerated._TAG,totalLen);			
			}

			return totalLen;
		}

		public override string ToString()
		{
			string retval;
			int enumVal = mValue;

			// Maps the value to its constant's name. Any value outside 0 to 4, e.g. 7 or -1,
			// yields "UNDEFINED".
			switch(enumVal) {
		
			case 0:
				retval = "success";
				break;

			case 1:
				retval = "accessdenied";
				break;

			case 2:
				retval = "groupnotfound";
				break;

			case 3:
				retval = "wrongprofileversion";
				break;

			case 4:
				retval = "errorsavingprofile";
				break;

			default:
				retval = "UNDEFINED";
				break;
			}

			return retval;
		}
		
		public override void Print(TextWriter _out, string _varName, int _level)
		{
			Indent (_out, _level);
			// Prints a single line, e.g. "err = groupnotfound" for value 2.
			_out.WriteLine(_varName + " = " + ToString());
		}
	} /* AsnAdminSetGroupProfileErrorEnum */	

    /// <summary>
    /// Reply SEQUENCE with a mandatory BOOLEAN success flag followed by extension data.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
	public class AsnAdminSetGroupProfileResult : Asn1Type 
	{
		public Asn1Boolean bSuccess = null;

		public Asn1OpenExt extElem1 = null;

		/**
		 * Constructor
		 */
		public AsnAdminSetGroupProfileResult() {
			SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
		}

		/**
		 * Constructor
		 */
		public AsnAdminSetGroupProfileResult(Asn1Boolean bSuccess_) : base()
		{
			bSuccess = bSuccess_;
			SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
		}

		/**
		 * Constructor
		 */
		public AsnAdminSetGroupProfileResult(bool bSuccess_) : base()
		{
			// Wraps the plain bool in a new Asn1Boolean so Encode always has an object to call.
			bSuccess = new Asn1Boolean(bSuccess_);
			SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
		}

		/**
		 * Initialize member data.
		 */
		public void Init() {
			bSuccess = null;
			extElem1 = null;
		}

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{		
			int implicitLen = (explicitTagging) ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			Init();
			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, implicitLen);
			IntHolder elemLen = new IntHolder();	

			// The triple is class 0, primitive form 0, number 1, i.e. universal BOOLEAN.
			if (context.MatchElemTag(0, 0, 1, elemLen, false)) {
				bSuccess = new Asn1Boolean();
				bSuccess.Decode(buffer, true, elemLen.mValue);
			}
			else { /* mandatory item is missing */
				throw new Asn1MissingRequiredException(buffer);			
			}

			if (!(context.Expired())) {
				Asn1Tag tag = buffer.PeekTag ();
				// Only a repeated BOOLEAN counts as out of order; any other tag starts the
				// extension data.
				if (tag.Equals(0, 0, 1) ) {
					throw new Asn1SeqOrderException();			
				}

				extElem1 = new Asn1OpenExt();
				while (! (context.Expired()))
					extElem1.DecodeComponent(buffer);
			}
			else {
				extElem1 = null;
			}

			if (explicitTagging && implicitLen == -9999) {
				MatchTag(buffer, Asn1Tag.EOC);			
			}

		}


		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
	 	{
			int totalLen = 0;
			int componentLen;

			if (extElem1 != null) {
				componentLen = extElem1.Encode(buffer,false); /* last Open type member */
				totalLen += componentLen;
			}

			// bSuccess must be non-null here; a result made with the default constructor and never
			// filled cannot be encoded.
			componentLen = bSuccess.Encode(buffer,true);
			totalLen += componentLen;

			if (explicitTagging) {
				totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE,totalLen);			
			}

			return totalLen;
		}

		public override void Print(TextWriter _out, string _varName, int _level)
		{
			Indent (_out, _level);
			_out.WriteLine(_varName + " {");

			if (bSuccess != null) {
				bSuccess.Print (_out, "bSuccess",_level+1);
			}
			if (extElem1 != null) {
				extElem1.Print (_out, "extElem1",_level+1);
			}
			Indent (_out, _level);
			_out.WriteLine("}");
		}
	} /* AsnAdminSetGroupProfileResult */	

    /// <summary>
    /// Root fields are a mandatory user profile and optional parameters. Both carry the universal
    /// SEQUENCE tag, so only their position tells them apart.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
	public class AsnAdminSetUserProfileArgument : Asn1Type 
	{
		public AsnUserProfile userProfile = null;

		/// <summary>
		/// Optional: skipped by Encode when null, and left null by Decode when no second SEQUENCE
		/// follows the profile.
		/// </summary>
		public AsnOptionalParameters optionalParams = null;

		public Asn1OpenExt extElem1 = null;

		/**
		 * Constructor
		 */
		public AsnAdminSetUserProfileArgument() {
			SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
		}

		/**
		 * Constructor
		 */
		public AsnAdminSetUserProfileArgument(AsnUserProfile userProfile_, AsnOptionalParameters optionalParams_) : base()
		{
			userProfile = userProfile_;
			optionalParams = optionalParams_;
			SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
		}

		/**
		 * Constructor
		 */
		public AsnAdminSetUserProfileArgument(AsnUserProfile userProfile_) : base()
		{
			userProfile = userProfile_;
			SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
		}

		/**
		 * Initialize member data.
		 */
		public void Init() {
			userProfile = null;
			optionalParams = null;
			extElem1 = null;
		}

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{		
			int implicitLen = (explicitTagging) ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			Init();
			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, implicitLen);
			IntHolder elemLen = new IntHolder();	

			if (context.MatchElemTag(0, 32, 16, elemLen, false)) {
					userProfile = new AsnUserProfile();
					userProfile.Decode(buffer, true, elemLen.mValue);
			}
			else { /* mandatory item is missing */
				throw new Asn1MissingRequiredException(buffer);			
			}
			// Same tag as the profile: a SEQUENCE right after the profile is taken as the optional
			// parameters. If it is absent, the next element goes to the extension check.
			if (context.MatchElemTag(0, 32, 16, elemLen, false)) {
					optionalParams = new AsnOptionalParameters();
					optionalParams.Decode(buffer, true, elemLen.mValue);
			}

			if (!(context.Expired())) {
				Asn1Tag tag = buffer.PeekTag ();
				// Reached after both SEQUENCE positions are handled, so a third SEQUENCE is an
				// order error, not an extension.
				if (tag.Equals(0, 32, 16)) {
					throw new Asn1SeqOrderException();			
				}

				extElem1 = new Asn1OpenExt();
				while (! (context.Expired()))
					extElem1.DecodeComponent(buffer);
			}
			else {
				extElem1 = null;
			}

			if (explicitTagging && implicitLen == -9999) {
				MatchTag(buffer, Asn1Tag.EOC);			
			}

		}


		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
	 	{
			int totalLen = 0;
			int componentLen;

			if (extElem1 != null) {
				componentLen = extElem1.Encode(buffer,false); /* last Open type member */
				totalLen += componentLen;
			}

			// Written between the extension and the profile, so that in reading order the profile
			// comes first, as Decode expects.
			if (optionalParams != null) {
				componentLen = optionalParams.Encode(buffer,true);
				totalLen += componentLen;
			}

			// userProfile is mandatory and dereferenced without a null check.
			componentLen = userProfile.Encode(buffer,true);
			totalLen += componentLen;

			if (explicitTagging) {
				totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE,totalLen);			
			}

			return totalLen;
		}

		public override void Print(TextWriter _out, string _varName, int _level)
		{
			Indent (_out, _level);
			_out.WriteLine(_varName + " {");

			if (userProfile != null) {
				userProfile.Print (_out, "userProfile",_level+1);
			}
			if (optionalParams != null) {
				optionalParams.Print (_out, "optionalParams",_level+1);
			}
			if (extElem1 != null) {
				extElem1.Print (_out, "extElem1",_level+1);
			}
			Indent (_out, _level);
			_out.WriteLine("}");
		}
	} /* AsnAdminSetUserProfileArgument */	

    /// <summary>
    /// Result codes for setting a user profile; the values 0 to 4 are the constants below.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
	public class AsnAdminSetUserProfileErrorEnum : Asn1Enumerated 
	{
		public const int success = 0;
		public const int accessdenied = 1;
		public const int usernotfound = 2;
		public const int sipurialreadyoccupied = 3;
		public const int sipurimalformed = 4;

		public AsnAdminSetUserProfileErrorEnum() {
			SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
		}

		public AsnAdminSetUserProfileErrorEnum(int value_) : base(value_) {
			SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
		}

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			base.Decode(buffer, explicitTagging, implicitLength);
		}

		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
	 	{
			int totalLen = base.Encode(buffer, false);
		
			if (explicitTagging) {
				totalLen += buffer.EncodeTagAndLength(Asn1Enumerated._TAG,totalLen);			
			}

			return totalLen;
		}

		public override string ToString()
		{
			string retval;
			int enumVal = mValue;

			// E.g. value 3 prints as "sipurialreadyoccupied"; 5 or any negative value prints as
			// "UNDEFINED".
			switch(enumVal) {
		
			case 0:
				retval = "success";
				break;

			case 1:
				retval = "accessdenied";
				break;

			case 2:
				retval = "usernotfound";
				break;

			case 3:
				retval = "sipurialreadyoccupied";
				break;

			case 4:
				retval = "sipurimalformed";
				break;

			default:
				retval = "UNDEFINED";
				break;
			}

			return retval;
		}
		
		public override void Print(TextWriter _out, string _varName, int _level)
		{
			Indent (_out, _level);
			_out.WriteLine(_varName + " = " + ToString());
		}
	} /* AsnAdminSetUserProfileErrorEnum */	

    /// <summary>
    /// Reply to the single-user set, with the same layout as the group result: a BOOLEAN flag, then
    /// extension data.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
	public class AsnAdminSetUserProfileResult : Asn1Type 
	{
		public Asn1Boolean bSuccess = null;

		public Asn1OpenExt extElem1 = null;

		/**
		 * Constructor
		 */
		public AsnAdminSetUserProfileResult() {
			SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
		}

		/**
		 * Constructor
		 */
		public AsnAdminSetUserProfileResult(Asn1Boolean bSuccess_) : base()
		{
			bSuccess = bSuccess_;
			SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
		}

		/**
		 * Constructor
		 */
		public AsnAdminSetUserProfileResult(bool bSuccess_) : base()
		{
			bSuccess = new Asn1Boolean(bSuccess_);
			SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
		}

		/**
		 * Initialize member data.
		 */
		public void Init() {
			bSuccess = null;
			extElem1 = null;
		}

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{		
			int implicitLen = (explicitTagging) ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			Init();
			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, implicitLen);
			IntHolder elemLen = new IntHolder();	

			// BOOLEAN match as in the group result; a missing flag aborts the whole decode.
			if (context.MatchElemTag(0, 0, 1, elemLen, false)) {
				bSuccess = new Asn1Boolean();
				bSuccess.Decode(buffer, true, elemLen.mValue);
			}
			else { /* mandatory item is missing */
				throw new Asn1MissingRequiredException(buffer);			
			}

			if (!(context.Expired())) {
				Asn1Tag tag = buffer.PeekTag ();
				if (tag.Equals(0, 0, 1) ) {
					throw new Asn1SeqOrderException();			
				}

				extElem1 = new Asn1OpenExt();
				while (! (context.Expired()))
					extElem1.DecodeComponent(buffer);
			}
			else {
				extElem1 = null;
			}

			if (explicitTagging && implicitLen == -9999) {
				MatchTag(buffer, Asn1Tag.EOC);			
			}

		}


		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
	 	{
			int totalLen = 0;
			int componentLen;

			if (extElem1 != null) {
				componentLen = extElem1.Encode(buffer,false); /* last Open type member */
				totalLen += componentLen;
			}

			// bSuccess must be set before encoding, or this call fails on null.
			componentLen = bSuccess.Encode(buffer,true);
			totalLen += componentLen;

			if (explicitTagging) {
				totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE,totalLen);			
			}

			return totalLen;
		}

		public override void Print(TextWriter _out, string _varName, int _level)
		{
			Indent (_out, _level);
			_out.WriteLine(_varName + " {");

			if (bSuccess != null) {
				bSuccess.Print (_out, "bSuccess",_level+1);
			}
			if (extElem1 != null) {
				extElem1.Print (_out, "extElem1",_level+1);
			}
			Indent (_out, _level);
			_out.WriteLine("}");
		}
	} /* AsnAdminSetUserProfileResult */	

    /// <summary>
    /// Request carrying a whole user profile list as its single mandatory SEQUENCE element.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
	public class AsnAdminSetUserProfilesListArgument : Asn1Type 
	{
		public AsnUserProfileList userProfiles = null;

		public Asn1OpenExt extElem1 = null;

		/**
		 * Constructor
		 */
		public AsnAdminSetUserProfilesListArgument() {
			SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
		}

		/**
		 * Constructor
		 */
		public AsnAdminSetUserProfilesListArgument(AsnUserProfileList userProfiles_) : base()
		{
			userProfiles = userProfiles_;
			SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
		}

		/**
		 * Initialize member data.
		 */
		public void Init() {
			userProfiles = null;
			extElem1 = null;
		}

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{		
			int implicitLen = (explicitTagging) ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			Init();
			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, implicitLen);
			IntHolder elemLen = new IntHolder();	

			if (context.MatchElemTag(0, 32, 16, elemLen, false)) {
					userProfiles = new AsnUserProfileList();
					// The list reads its own SEQUENCE tag because the match above leaves it in the
					// buffer.
					userProfiles.Decode(buffer, true, elemLen.mValue);
			}
			else { /* mandatory item is missing */
				throw new Asn1MissingRequiredException(buffer);			
			}

			if (!(context.Expired())) {
				Asn1Tag tag = buffer.PeekTag ();
				if (tag.Equals(0, 32, 16)) {
					throw new Asn1SeqOrderException();			
				}

				extElem1 = new Asn1OpenExt();
				while (! (context.Expired()))
					extElem1.DecodeComponent(buffer);
			}
			else {
				extElem1 = null;
			}

			if (explicitTagging && implicitLen == -9999) {
				MatchTag(buffer, Asn1Tag.EOC);			
			}

		}


		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
	 	{
			int totalLen = 0;
			int componentLen;

			if (extElem1 != null) {
				componentLen = extElem1.Encode(buffer,false); /* last Open type member */
				totalLen += componentLen;
			}

			// userProfiles must be non-null; it is encoded with its own SEQUENCE tag because
			// explicit tagging is requested.
			componentLen = userProfiles.Encode(buffer,true);
			totalLen += componentLen;

			if (explicitTagging) {
				totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE,totalLen);			
			}

			return totalLen;
		}

		public override void Print(TextWriter _out, string _varName, int _level)
		{
			Indent (_out, _level);
			_out.WriteLine(_varName + " {");

			if (userProfiles != null) {
				userProfiles.Print (_out, "userProfiles",_level+1);
			}
			if (extElem1 != null) {
				extElem1.Print (_out, "extElem1",_level+1);
			}
			Indent (_out, _level);
			_out.WriteLine("}");
		}
	} /* AsnAdminSetUserProfilesListArgument */	

    /// <summary>
    /// Reply to the list request: a mandatory BOOLEAN, then an optional error list under context
    /// tag [0], then extension data.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
	public class AsnAdminSetUserProfilesListResult : Asn1Type 
	{
		public Asn1Boolean bSuccess = null;

		/// <summary>
		/// Optional; carried as context-specific constructed tag [0] in place of its own tag, and
		/// null when absent.
		/// </summary>
		public AsnSetUserProfilesErrorList errorList = null;

		public Asn1OpenExt extElem1 = null;

		/**
		 * Constructor
		 */
		public AsnAdminSetUserProfilesListResult() {
			SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
		}

		/**
		 * Constructor
		 */
		public AsnAdminSetUserProfilesListResult(Asn1Boolean bSuccess_, AsnSetUserProfilesErrorList errorList_) : base()
		{
			bSuccess = bSuccess_;
			errorList = errorList_;
			SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
		}

		/**
		 * Constructor
		 */
		public AsnAdminSetUserProfilesListResult(Asn1Boolean bSuccess_) : base()
		{
			bSuccess = bSuccess_;
			SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
		}

		/**
		 * Constructor
		 */
		public AsnAdminSetUserProfilesListResult(bool bSuccess_, AsnSetUserProfilesErrorList errorList_) : base()
		{
			bSuccess = new Asn1Boolean(bSuccess_);
			errorList = errorList_;
			SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
		}

		/**
		 * Constructor
		 */
		public AsnAdminSetUserProfilesListResult(bool bSuccess_) : base()
		{
			bSuccess = new Asn1Boolean(bSuccess_);
			SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
		}

		/**
		 * Initialize member data.
		 */
		public void Init() {
			bSuccess = null;
			errorList = null;
			extElem1 = null;
		}

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{		
			int implicitLen = (explicitTagging) ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			Init();
			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, implicitLen);
			IntHolder elemLen = new IntHolder();	

			if (context.MatchElemTag(0, 0, 1, elemLen, false)) {
				bSuccess = new Asn1Boolean();
				bSuccess.Decode(buffer, true, elemLen.mValue);
			}
			else { /* mandatory item is missing */
				throw new Asn1MissingRequiredException(buffer);			
			}
			// (0x80, 32, 0) is context-specific, constructed, number 0. Unlike the SEQUENCE
			// matches, the final true consumes the tag here, so the list is decoded implicitly,
			// using the length left in elemLen.
			if (context.MatchElemTag(0x80, 32, 0, elemLen, true)) {
				errorList = new AsnSetUserProfilesErrorList();
				errorList.Decode(buffer, false, elemLen.mValue);
				// An indefinite-length [0] wrapper ends with its own end-of-contents octets. They
				// must be consumed before the outer context checks for further elements.
				if (elemLen.mValue == -9999) {
					MatchTag(buffer, Asn1Tag.EOC);
				}
			}

			if (!(context.Expired())) {
				Asn1Tag tag = buffer.PeekTag ();
				// Either root tag is out of order once the optional slot has passed, e.g. a second
				// BOOLEAN, or a [0] arriving after another [0] was already read.
				if (tag.Equals(0, 0, 1) || tag.Equals(0x80, 32, 0) ) {
					throw new Asn1SeqOrderException();			
				}

				extElem1 = new Asn1OpenExt();
				while (! (context.Expired()))
					extElem1.DecodeComponent(buffer);
			}
			else {
				extElem1 = null;
			}

			if (explicitTagging && implicitLen == -9999) {
				MatchTag(buffer, Asn1Tag.EOC);			
			}

		}


		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
	 	{
			int totalLen = 0;
			int componentLen;

			if (extElem1 != null) {
				componentLen = extElem1.Encode(buffer,false); /* last Open type member */
				totalLen += componentLen;
			}

			if (errorList != null) {
				// The list is written without its own tag and then wrapped in a [0] constructed
				// tag and length; both amounts go into totalLen. E.g. 20 content bytes plus a
				// one-byte tag and a one-byte length add 22.
				componentLen = errorList.Encode(buffer,false);
				totalLen += componentLen;
				totalLen += buffer.EncodeTagAndLength(0x80, 32, 0, componentLen);
			}

			componentLen = bSuccess.Encode(buffer,true);
			totalLen += componentLen;

			if (explicitTagging) {
				totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE,totalLen);			
			}

			return totalLen;
		}

		public override void Print(TextWriter _out, string _varName, int _level)
		{
			Indent (_out, _level);
			_out.WriteLine(_varName + " {");

			if (bSuccess != null) {
				bSuccess.Print (_out, "bSuccess",_level+1);
			}
			if (errorList != null) {
				errorList.Print (_out, "errorList",_level+1);
			}
			if (extElem1 != null) {
				extElem1.Print (_out, "extElem1",_level+1);
			}
			Indent (_out, _level);
			_out.WriteLine("}");
		}
	} /* AsnAdminSetUserProfilesListResult */	

    /// <summary>
    /// Enumerated filter with values 0 to 2; Print shows the constant name, or "UNDEFINED" for
    /// anything else.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
	public class AsnAdminUserOnlineStateFilter : Asn1Enumerated 
	{
		public const int eNOSTATEFILTER = 0;
		public const int eISONLINEONLY = 1;
		public const int eISOFFLINEONLY = 2;

		public AsnAdminUserOnlineStateFilter() {
			SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
		}

		public AsnAdminUserOnlineStateFilter(int value_) : base(value_) {
			SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
		}

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			base.Decode(buffer, explicitTagging, implicitLength);
		}

		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
	 	{
			// Same tagging pattern as the result-code enums: contents first, then the ENUMERATED
			// tag only when explicit.
			int totalLen = base.Encode(buffer, false);
		
			if (explicitTagging) {
				totalLen += buffer.EncodeTagAndLength(Asn1Enumerated._TAG,totalLen);			
			}

			return totalLen;
		}

		public override string ToString()
		{
			string retval;
			int enumVal = mValue;

			// E.g. 1 gives "eISONLINEONLY"; 3 gives "UNDEFINED".
			switch(enumVal) {
		
			case 0:
				retval = "eNOSTATEFILTER";
				break;

			case 1:
				retval = "eISONLINEONLY";
				break;

			case 2:
				retval = "eISOFFLINEONLY";
				break;

			default:
				retval = "UNDEFINED";
				break;
			}

			return retval;
		}
		
		public override void Print(TextWriter _out, string _varName, int _level)
		{
			Indent (_out, _level);
			_out.WriteLine(_varName + " = " + ToString());
		}
	} /* AsnAdminUserOnlineStateFilter */

} /* Namespace BradaZa */
