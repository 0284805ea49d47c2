/*
 * Encodes, decodes and prints two ASN.1 SEQUENCE types that both use the runtime key from
 * _UC_Server_Access_Protocol_AuthValues. The first has no fixed components, only extension data.
 * The second has four required scalar fields, a required authentication CHOICE, an optional
 * parameter sequence and extension data. Decode reads components strictly in their declared order.
 * It throws Asn1MissingRequiredException when a required component is absent and
 * Asn1SeqOrderException when a known tag appears in the extension area. Encode writes components
 * in reverse order and prepends the SEQUENCE header last, once the content length is known.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	/*
	AsnLogoffArgument */
	[System.Runtime.InteropServices.ComVisible(false)]
	public  class AsnLogoffArgument : Asn1Type
	{
		  /// <summary>
		  /// Holds the whole content of the sequence, since no fixed components are declared; null
		  /// for an empty sequence.
		  /// </summary>
		  public Asn1OpenExt extElem1;

		  public AsnLogoffArgument() {
				base.SetKey(_UC_Server_Access_Protocol_AuthValues._rtkey);
		  }

		  public void  Init() {
				extElem1 = null;
		  }

		  /// <summary>
		  /// Any content at all is treated as extension data, so an empty body such as a
		  /// zero-length SEQUENCE leaves extElem1 null.
		  /// </summary>
		  public override void  Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
				int totalLength = (explicitTagging)?MatchTag(buffer, Asn1Tag.SEQUENCE):implicitLength;
				Init();
				Asn1BerDecodeContext context_Renamed = new Asn1BerDecodeContext(buffer, totalLength);
				IntHolder lenHolder_ = new IntHolder();
				if (!context_Renamed.Expired())
				{
					 extElem1 = new Asn1OpenExt();
					 while (!context_Renamed.Expired())
					 {
						  extElem1.DecodeComponent(buffer);
					 }
				}
				else
				{
					 extElem1 = null;
				}
				if (explicitTagging && totalLength == Asn1Type.INDEFINITE_LENGTH)
				{
					 MatchTag(buffer, Asn1Tag.EOC);
				}
		  }

		  /// <summary>
		  /// An empty argument encodes as just a SEQUENCE header with length 0 when explicit, or as
		  /// 0 bytes when not.
		  /// </summary>
		  public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
				int totalBytes = 0;
				int bytes;
				if (extElem1 != null)
				{
					 bytes = extElem1.Encode(buffer, false);
					 totalBytes += bytes;
				}
				if (explicitTagging)
				{
					 totalBytes += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalBytes);
				}
				return totalBytes;
		  }

		  public override void  Print(System.IO.TextWriter _out, string _varName, int _level) {
				Indent(_out, _level);
				_out.WriteLine(_varName + " {");
				if (null != extElem1)
				{
					 extElem1.Print(_out, "extElem1", _level + 1);
				}
				Indent(_out, _level);
				_out.WriteLine("}");
		  }
	}

	/*
	AsnLogonArgument */
	[System.Runtime.InteropServices.ComVisible(false)]
	public  class AsnLogonArgument : Asn1Type
	{
		  /// <summary>
		  /// iVersion, u8sVersion, iAttachToContact, u8sClientComputerName and authentication are
		  /// required. Decoding throws when any of them is missing, and Encode uses them with no
		  /// null checks, so all must be set.
		  /// </summary>
		  public Asn1Integer iVersion;
		  public Asn1UTF8String u8sVersion;
		  public Asn1Integer iAttachToContact;
		  public Asn1UTF8String u8sClientComputerName;
		  public AsnAuthenticationChoice authentication;
		  public AsnOptionalParameters optionalParams;
		  public Asn1OpenExt extElem1;

		  public AsnLogonArgument() {
				base.SetKey(_UC_Server_Access_Protocol_AuthValues._rtkey);
		  }

		  public AsnLogonArgument(Asn1Integer iVersion_, Asn1UTF8String u8sVersion_, Asn1Integer iAttachToContact_, Asn1UTF8String u8sClientComputerName_, AsnAuthenticationChoice authentication_, AsnOptionalParameters optionalParams_) {
				iVersion = iVersion_;
				u8sVersion = u8sVersion_;
				iAttachToContact = iAttachToContact_;
				u8sClientComputerName = u8sClientComputerName_;
				authentication = authentication_;
				optionalParams = optionalParams_;
				base.SetKey(_UC_Server_Access_Protocol_AuthValues._rtkey);
		  }

		  public AsnLogonArgument(Asn1Integer iVersion_, Asn1UTF8String u8sVersion_, Asn1Integer iAttachToContact_, Asn1UTF8String u8sClientComputerName_, AsnAuthenticationChoice authentication_) {
				iVersion = iVersion_;
				u8sVersion = u8sVersion_;
				iAttachToContact = iAttachToContact_;
				u8sClientComputerName = u8sClientComputerName_;
				authentication = authentication_;
				base.SetKey(_UC_Server_Access_Protocol_AuthValues._rtkey);
		  }

		  /// <summary>
		  /// Wraps raw long and string values in their ASN.1 holders. The overloads without
		  /// optionalParams leave that field null, so it is omitted from the encoding.
		  /// </summary>
		  public AsnLogonArgument(long iVersion_, string u8sVersion_, long iAttachToContact_, string u8sClientComputerName_, AsnAuthenticationChoice authentication_, AsnOptionalParameters optionalParams_) {
				iVersion = new Asn1Integer(iVersion_);
				u8sVersion = new Asn1UTF8String(u8sVersion_);
				iAttachToContact = new Asn1Integer(iAttachToContact_);
				u8sClientComputerName = new Asn1UTF8String(u8sClientComputerName_);
				authentication = authentication_;
				optionalParams = optionalParams_;
				base.SetKey(_UC_Server_Access_Protocol_AuthValues._rtkey);
		  }

		  public AsnLogonArgument(long iVersion_, string u8sVersion_, long iAttachToContact_, string u8sClientComputerName_, AsnAuthenticationChoice authentication_) {
				iVersion = new Asn1Integer(iVersion_);
				u8sVersion = new Asn1UTF8String(u8sVersion_);
				iAttachToContact = new Asn1Integer(iAttachToContact_);
				u8sClientComputerName = new Asn1UTF8String(u8sClientComputerName_);
				authentication = authentication_;
				base.SetKey(_UC_Server_Access_Protocol_AuthValues._rtkey);
		  }

		  public void  Init() {
				iVersion = null;
				u8sVersion = null;
				iAttachToContact = null;
				u8sClientComputerName = null;
				authentication = null;
				optionalParams = null;
				extElem1 = null;
		  }

		  /// <summary>
		  /// Components are read in a fixed order. The two INTEGER fields share universal tag 2 and
		  /// the two strings share UTF8String tag 12, so only their position tells them apart.
		  /// </summary>
		  public override void  Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
				int totalLength = (explicitTagging)?MatchTag(buffer, Asn1Tag.SEQUENCE):implicitLength;
				Init();
				Asn1BerDecodeContext context_Renamed = new Asn1BerDecodeContext(buffer, totalLength);
				IntHolder lenHolder_ = new IntHolder();
				bool seqTagId0Found = context_Renamed.MatchElemTag(0, 0, 2, lenHolder_, false);
				if (seqTagId0Found)
				{
					 iVersion = new Asn1Integer();
					 iVersion.Decode(buffer, true, lenHolder_.mValue);
				}
				else
				{
					 throw new Asn1MissingRequiredException(buffer);
				}
				bool seqTagId1Found = context_Renamed.MatchElemTag(0, 0, 12, lenHolder_, false);
				if (seqTagId1Found)
				{
					 u8sVersion = new Asn1UTF8String();
					 u8sVersion.Decode(buffer, true, lenHolder_.mValue);
				}
				else
				{
					 throw new Asn1MissingRequiredException(buffer);
				}
				bool seqTagId2Found = context_Renamed.MatchElemTag(0, 0, 2, lenHolder_, false);
				if (seqTagId2Found)
				{
					 iAttachToContact = new Asn1Integer();
					 iAttachToContact.Decode(buffer, true, lenHolder_.mValue);
				}
				else
				{
					 throw new Asn1MissingRequiredException(buffer);
				}
				bool seqTagId3Found = context_Renamed.MatchElemTag(0, 0, 12, lenHolder_, false);
				if (seqTagId3Found)
				{
					 u8sClientComputerName = new Asn1UTF8String();
					 u8sClientComputerName.Decode(buffer, true, lenHolder_.mValue);
				}
				else
				{
					 throw new Asn1MissingRequiredException(buffer);
				}
				// The authentication CHOICE has no tag of its own. It is recognised by peeking for
				// one of the context-specific constructed tags [0] to [3], and anything else, or
				// an exhausted sequence, throws.
				if (!context_Renamed.Expired())
				{
					 Asn1Tag tag = buffer.PeekTag();
					 if (tag.Equals(128, 32, 0) || tag.Equals(128, 32, 1) || tag.Equals(128, 32, 2) || tag.Equals(128, 32, 3))
					 {
						  authentication = new AsnAuthenticationChoice();
						  authentication.Decode(buffer, true, lenHolder_.mValue);
					 }
					 else
					 {
						  throw new Asn1MissingRequiredException(buffer);
					 }
				}
				else
				{
					 throw new Asn1MissingRequiredException(buffer);
				}
				// The optional parameters are recognised by the universal constructed SEQUENCE
				// tag. If the next tag differs, they stay null and decoding moves on.
				bool seqTagId6Found = context_Renamed.MatchElemTag(0, 32, 16, lenHolder_, false);
				if (seqTagId6Found)
				{
					 optionalParams = new AsnOptionalParameters();
					 optionalParams.Decode(buffer, true, lenHolder_.mValue);
				}
				if (!context_Renamed.Expired())
				{
					 Asn1Tag tag = buffer.PeekTag();
					 // An INTEGER, UTF8String or SEQUENCE here repeats a known component's tag,
					 // for example a third INTEGER. It is rejected as out of order rather than
					 // absorbed as extension data.
					 if (tag.Equals(0, 0, 2) || tag.Equals(0, 0, 12) || tag.Equals(0, 32, 16))
					 {
						  throw new Asn1SeqOrderException();
					 }
					 extElem1 = new Asn1OpenExt();
					 while (!context_Renamed.Expired())
					 {
						  extElem1.DecodeComponent(buffer);
					 }
				}
				else
				{
					 extElem1 = null;
				}
				if (explicitTagging && totalLength == Asn1Type.INDEFINITE_LENGTH)
				{
					 MatchTag(buffer, Asn1Tag.EOC);
				}
		  }

		  /// <summary>
		  /// Mirrors Decode in reverse: extension data first, then the optional parameters if set,
		  /// then the required fields from last to first, so the output begins with iVersion.
		  /// </summary>
		  public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
				int totalBytes = 0;
				int bytes;
				if (extElem1 != null)
				{
					 bytes = extElem1.Encode(buffer, false);
					 totalBytes += bytes;
				}
				if (optionalParams != null)
				{
					 bytes = optionalParams.Encode(buffer, true);
					 totalBytes += bytes;
				}
				bytes = authentication.Encode(buffer, true);
				totalBytes += bytes;
				bytes = u8sClientComputerName.Encode(buffer, true);
				totalBytes += bytes;
				bytes = iAttachToContact.Encode(buffer, true);
				totalBytes += bytes;
				bytes = u8sVersion.Encode(buffer, true);
				totalBytes += bytes;
				bytes = iVersion.Encode(buffer, true);
				totalBytes += bytes;
				if (explicitTagging)
				{
					 totalBytes += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalBytes);
				}
				return totalBytes;
		  }

		  /// <summary>
		  /// Prints each field that is set one level deeper, inside braces. Null fields are
		  /// skipped, so a partly built argument still prints.
		  /// </summary>
		  public override void  Print(System.IO.TextWriter _out, string _varName, int _level) {
				Indent(_out, _level);
				_out.WriteLine(_varName + " {");
				if (null != iVersion)
				{
					 iVersion.Print(_out, "iVersion", _level + 1);
				}
				if (null != u8sVersion)
				{
					 u8sVersion.Print(_out, "u8sVersion", _level + 1);
				}
				if (null != iAttachToContact)
				{
					 iAttachToContact.Print(_out, "iAttachToContact", _level + 1);
				}
				if (null != u8sClientComputerName)
				{
					 u8sClientComputerName.Print(_out, "u8sClientComputerName", _level + 1);
				}
				if (null != authentication)
				{
					 authentication.Print(_out, "authentication", _level + 1);
				}
				if (null != optionalParams)
				{
					 optionalParams.Print(_out, "optionalParams", _level + 1);
				}
				if (null != extElem1)
				{
					 extElem1.Print(_out, "extElem1", _level + 1);
				}
				Indent(_out, _level);
				_out.WriteLine("}");
		  }
	}
}
