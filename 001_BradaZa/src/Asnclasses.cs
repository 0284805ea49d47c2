/*
 * Defines BER-encodable record types: one with two required UTF8String elements (two such
 * classes), one with one required OCTET STRING element (two such classes), one with three required
 * UTF8String elements, and an array-backed list of the three-string record. Each record extends
 * Asn1Type and exposes its fields publicly. Decode clears the fields through Init, then reads the
 * required elements in declared order inside a decode context bounded by the SEQUENCE length, and
 * gathers any trailing elements into an open-extension holder. Encode visits the same fields in
 * reverse order, sums the byte counts each call returns, and adds the SEQUENCE tag and length when
 * tagging is explicit. Print writes an indented nested dump, and the list type delegates all three
 * operations to its elements.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;
namespace BradaZa {
/// <summary>
/// Record of two required UTF8String elements followed by optional trailing elements kept in
/// extElem1; callers read and write the public fields directly.
/// </summary>
public class AsnAuthenticationSimpleCrypt : Com.Garlabex.Asn1.Runtime.Asn1Type
{
  public Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sClientUsername;
  public Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sClientUserPasswordCrypted;

  /// <summary>
  /// Holds every element that follows the required fields during Decode; it is null when none
  /// follow, and Encode skips it when null.
  /// </summary>
  public Com.Garlabex.Asn1.Runtime.Asn1OpenExt extElem1;

  /// <summary>
  /// Leaves every field null, so both strings must be assigned before Encode, which reads them
  /// without a null check.
  /// </summary>
  public AsnAuthenticationSimpleCrypt ()
  {
// All three constructors call SetKey with the same _rtkey, so instances are keyed alike whichever
// constructor made them.
SetKey (_UC_Server_Access_Protocol_AuthValues._rtkey);
}

public AsnAuthenticationSimpleCrypt (Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sClientUsername_, Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sClientUserPasswordCrypted_)
  {
    u8sClientUsername = u8sClientUsername_;
    u8sClientUserPasswordCrypted = u8sClientUserPasswordCrypted_;
SetKey (_UC_Server_Access_Protocol_AuthValues._rtkey);
}

/// <summary>
/// Wraps each plain string in a new Asn1UTF8String; extElem1 stays null.
/// </summary>
public AsnAuthenticationSimpleCrypt (string u8sClientUsername_, string u8sClientUserPasswordCrypted_)
  {
    u8sClientUsername = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String (u8sClientUsername_);
    u8sClientUserPasswordCrypted = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String (u8sClientUserPasswordCrypted_);
SetKey (_UC_Server_Access_Protocol_AuthValues._rtkey);
}

/// <summary>
/// Clears every field, extElem1 included, so a reused instance keeps nothing from an earlier
/// Decode.
/// </summary>
public void Init ()
  {
    u8sClientUsername = null;
    u8sClientUserPasswordCrypted = null;
    extElem1 = null;
  }

/// <summary>
/// Reads username, then password, then any extension elements, and throws
/// Asn1MissingRequiredException when either string is absent.
/// </summary>
public override void Decode (Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
  {
// With explicit tagging the length comes from matching the SEQUENCE tag; otherwise the caller
// supplies it through implicitLength.
int totalLength = explicitTagging?MatchTag (buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE) : implicitLength;

// Init runs after the outer tag is matched and before any field is read, so a failed decode leaves
// fields null or partly filled rather than holding earlier values.
Init ();

// The context bounds reads to totalLength, and its Expired check is what ends the contents;
// elemLen_ is reused for both string elements.
Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext _ctxt_ = new Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext (buffer, totalLength);
Com.Garlabex.Asn1.Runtime.IntHolder elemLen_ = new Com.Garlabex.Asn1.Runtime.IntHolder ();
// Class 0, form 0, number 12 is the tag the UTF8String fields carry; a mismatch here means the
// required first element is missing.
if (_ctxt_.MatchElemTag((short)(0), (short)(0), 12, elemLen_, false))
    {
u8sClientUsername = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String ();
u8sClientUsername.Decode (buffer, true, elemLen_.mValue);
}
else throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException (buffer);
// The second string is matched with the same tag, so the two are told apart only by position.
if (_ctxt_.MatchElemTag((short)(0), (short)(0), 12, elemLen_, false))
    {
u8sClientUserPasswordCrypted = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String ();
u8sClientUserPasswordCrypted.Decode (buffer, true, elemLen_.mValue);
}
else throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException (buffer);

// Anything left once both required strings are read is treated as extension data.
if (!_ctxt_.Expired()) {
Com.Garlabex.Asn1.Runtime.Asn1Tag tag_ = buffer.PeekTag();
// A further element with the string tag would be a third string in a two-string record, so it is
// rejected as out of order rather than stored as an extension.
if (tag_.Equals((short)(0), (short)(0), 12)) {
throw new Com.Garlabex.Asn1.Runtime.Asn1SeqOrderException ();
}
extElem1 = new Com.Garlabex.Asn1.Runtime.Asn1OpenExt ();
// Each DecodeComponent call reads one element, and the loop stops once the context's bounded
// length is used up.
while (!_ctxt_.Expired())
  extElem1.DecodeComponent (buffer);
} else
{
extElem1 = null;
}
// After an explicit tag whose MatchTag result was -9999, the contents end with an EOC tag, which
// is matched here.
if (explicitTagging && totalLength == -9999) {
MatchTag (buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.EOC);
}
}

/// <summary>
/// Returns the number of bytes written; both strings must be non-null, while extElem1 is optional.
/// </summary>
public override int Encode (Com.Garlabex.Asn1.Runtime.Asn1BerEncodeBuffer buffer, bool explicitTagging)
  {
int totalLength=0;
int encodeLength;
// Calls run extension first, then password, then username, which is the reverse of the order
// Decode reads them.
if (extElem1!=null) {
encodeLength = extElem1.Encode (buffer, false);
totalLength += encodeLength;
}
encodeLength = u8sClientUserPasswordCrypted.Encode (buffer, true);
totalLength += encodeLength;
encodeLength = u8sClientUsername.Encode (buffer, true);
totalLength += encodeLength;
if (explicitTagging) {
// The tag and length come last because they need the summed content length. For example, a 7-byte
// username, a 10-byte password and no extension give 17; if EncodeTagAndLength returns 2, the
// result is 19.
totalLength += buffer.EncodeTagAndLength (Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE, totalLength);
}
// Without explicit tagging no SEQUENCE tag is written and only the content length is returned.
return totalLength;
}

/// <summary>
/// Writes _varName and an opening brace at _level, each non-null field one level deeper, then a
/// closing brace. For example, name auth at level 0 gives auth {, the fields at level 1, then }.
/// </summary>
public override void Print (System.IO.TextWriter _out, string _varName, int _level)
  {
Indent (_out, _level);
_out.WriteLine (_varName + " {");
  // Null fields are skipped, so an unfilled or partly decoded record still prints.
  if (u8sClientUsername != null) u8sClientUsername.Print (_out, "u8sClientUsername", _level + 1);
  if (u8sClientUserPasswordCrypted != null) u8sClientUserPasswordCrypted.Print (_out, "u8sClientUserPasswordCrypted", _level + 1);
  if (extElem1 != null) extElem1.Print (_out, "extElem1", _level + 1);
Indent (_out, _level);
_out.WriteLine ("}");
  }
}
}
namespace BradaZa {
/// <summary>
/// Same wire shape as AsnAuthenticationSimpleCrypt: two required UTF8String elements and optional
/// trailing extension elements, keyed with the same _rtkey.
/// </summary>
public class AsnAuthenticationWinuser : Com.Garlabex.Asn1.Runtime.Asn1Type
{
  public Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sClientUsername;
  public Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sClientUsernameAuthorisation;

  /// <summary>
  /// Non-null only when Decode found elements after the two strings, or when a caller assigns it.
  /// </summary>
  public Com.Garlabex.Asn1.Runtime.Asn1OpenExt extElem1;

  public AsnAuthenticationWinuser ()
  {
SetKey (_UC_Server_Access_Protocol_AuthValues._rtkey);
}

/// <summary>
/// Stores the given objects without copying, so later changes to them show through in this record.
/// </summary>
public AsnAuthenticationWinuser (Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sClientUsername_, Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sClientUsernameAuthorisation_)
  {
    u8sClientUsername = u8sClientUsername_;
    u8sClientUsernameAuthorisation = u8sClientUsernameAuthorisation_;
SetKey (_UC_Server_Access_Protocol_AuthValues._rtkey);
}

public AsnAuthenticationWinuser (string u8sClientUsername_, string u8sClientUsernameAuthorisation_)
  {
    u8sClientUsername = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String (u8sClientUsername_);
    u8sClientUsernameAuthorisation = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String (u8sClientUsernameAuthorisation_);
SetKey (_UC_Server_Access_Protocol_AuthValues._rtkey);
}

public void Init ()
  {
    u8sClientUsername = null;
    u8sClientUsernameAuthorisation = null;
    extElem1 = null;
  }

/// <summary>
/// Throws Asn1MissingRequiredException if either string element is absent, before looking for
/// extensions.
/// </summary>
public override void Decode (Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
  {
int totalLength = explicitTagging?MatchTag (buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE) : implicitLength;

Init ();

Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext _ctxt_ = new Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext (buffer, totalLength);
Com.Garlabex.Asn1.Runtime.IntHolder elemLen_ = new Com.Garlabex.Asn1.Runtime.IntHolder ();
if (_ctxt_.MatchElemTag((short)(0), (short)(0), 12, elemLen_, false))
    {
u8sClientUsername = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String ();
u8sClientUsername.Decode (buffer, true, elemLen_.mValue);
}
else throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException (buffer);
// elemLen_ now takes the second element's length, overwriting the first one's.
if (_ctxt_.MatchElemTag((short)(0), (short)(0), 12, elemLen_, false))
    {
u8sClientUsernameAuthorisation = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String ();
u8sClientUsernameAuthorisation.Decode (buffer, true, elemLen_.mValue);
}
else throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException (buffer);

if (!_ctxt_.Expired()) {
Com.Garlabex.Asn1.Runtime.Asn1Tag tag_ = buffer.PeekTag();
// Guards the same position rule as the other two-string record: a third tag-12 element right after
// the pair is an order error.
if (tag_.Equals((short)(0), (short)(0), 12)) {
throw new Com.Garlabex.Asn1.Runtime.Asn1SeqOrderException ();
}
// Created only when at least one element remains, so extElem1 is non-null exactly when extension
// data was present.
extElem1 = new Com.Garlabex.Asn1.Runtime.Asn1OpenExt ();
while (!_ctxt_.Expired())
  extElem1.DecodeComponent (buffer);
} else
{
extElem1 = null;
}
if (explicitTagging && totalLength == -9999) {
MatchTag (buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.EOC);
}
}

public override int Encode (Com.Garlabex.Asn1.Runtime.Asn1BerEncodeBuffer buffer, bool explicitTagging)
  {
int totalLength=0;
int encodeLength;
if (extElem1!=null) {
encodeLength = extElem1.Encode (buffer, false);
totalLength += encodeLength;
}
// Encodes authorisation before username, the reverse of the field order, as every Encode in this
// file does.
encodeLength = u8sClientUsernameAuthorisation.Encode (buffer, true);
totalLength += encodeLength;
encodeLength = u8sClientUsername.Encode (buffer, true);
totalLength += encodeLength;
if (explicitTagging) {
totalLength += buffer.EncodeTagAndLength (Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE, totalLength);
}
return totalLength;
}

public override void Print (System.IO.TextWriter _out, string _varName, int _level)
  {
Indent (_out, _level);
_out.WriteLine (_varName + " {");
  if (u8sClientUsername != null) u8sClientUsername.Print (_out, "u8sClientUsername", _level + 1);
  if (u8sClientUsernameAuthorisation != null) u8sClientUsernameAuthorisation.Print (_out, "u8sClientUsernameAuthorisation", _level + 1);
  if (extElem1 != null) extElem1.Print (_out, "extElem1", _level + 1);
Indent (_out, _level);
_out.WriteLine ("}");
  }
}
}
namespace BradaZa {
/// <summary>
/// Record of one required OCTET STRING element plus optional extension elements, keyed with
/// _UC_Server_Access_Protocol_AuthCommonValues._rtkey instead of the value the string records use.
/// </summary>
public class AsnAuthKerberosCredential : Com.Garlabex.Asn1.Runtime.Asn1Type
{
  public Com.Garlabex.Asn1.Runtime.Asn1OctetString authdata;

  public Com.Garlabex.Asn1.Runtime.Asn1OpenExt extElem1;

  public AsnAuthKerberosCredential ()
  {
SetKey (_UC_Server_Access_Protocol_AuthCommonValues._rtkey);
}

public AsnAuthKerberosCredential (Com.Garlabex.Asn1.Runtime.Asn1OctetString authdata_)
  {
    authdata = authdata_;
SetKey (_UC_Server_Access_Protocol_AuthCommonValues._rtkey);
}

/// <summary>
/// Wraps the byte array in a new Asn1OctetString.
/// </summary>
public AsnAuthKerberosCredential (byte[] authdata_)
  {
    authdata = new Com.Garlabex.Asn1.Runtime.Asn1OctetString (authdata_);
SetKey (_UC_Server_Access_Protocol_AuthCommonValues._rtkey);
}

public void Init ()
  {
    authdata = null;
    extElem1 = null;
  }

public override void Decode (Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
  {
int totalLength = explicitTagging?MatchTag (buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE) : implicitLength;

Init ();

Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext _ctxt_ = new Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext (buffer, totalLength);
Com.Garlabex.Asn1.Runtime.IntHolder elemLen_ = new Com.Garlabex.Asn1.Runtime.IntHolder ();
// Number 4 is the tag the Asn1OctetString field carries; without it Decode throws.
if (_ctxt_.MatchElemTag((short)(0), (short)(0), 4, elemLen_, false))
    {
authdata = new Com.Garlabex.Asn1.Runtime.Asn1OctetString ();
authdata.Decode (buffer, true, elemLen_.mValue);
}
else throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException (buffer);

if (!_ctxt_.Expired()) {
Com.Garlabex.Asn1.Runtime.Asn1Tag tag_ = buffer.PeekTag();
// A second octet-string element would repeat the single required field, so it is rejected as out
// of order.
if (tag_.Equals((short)(0), (short)(0), 4)) {
throw new Com.Garlabex.Asn1.Runtime.Asn1SeqOrderException ();
}
extElem1 = new Com.Garlabex.Asn1.Runtime.Asn1OpenExt ();
while (!_ctxt_.Expired())
  extElem1.DecodeComponent (buffer);
} else
{
extElem1 = null;
}
if (explicitTagging && totalLength == -9999) {
MatchTag (buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.EOC);
}
}

public override int Encode (Com.Garlabex.Asn1.Runtime.Asn1BerEncodeBuffer buffer, bool explicitTagging)
  {
int totalLength=0;
int encodeLength;
if (extElem1!=null) {
encodeLength = extElem1.Encode (buffer, false);
totalLength += encodeLength;
}
// authdata must be set here; an instance built with the parameterless constructor and never
// decoded has it null.
encodeLength = authdata.Encode (buffer, true);
totalLength += encodeLength;
if (explicitTagging) {
totalLength += buffer.EncodeTagAndLength (Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE, totalLength);
}
return totalLength;
}

public override void Print (System.IO.TextWriter _out, string _varName, int _level)
  {
Indent (_out, _level);
_out.WriteLine (_varName + " {");
  if (authdata != null) authdata.Print (_out, "authdata", _level + 1);
  if (extElem1 != null) extElem1.Print (_out, "extElem1", _level + 1);
Indent (_out, _level);
_out.WriteLine ("}");
  }
}
}
namespace BradaZa {
/// <summary>
/// Same layout and keying as AsnAuthKerberosCredential: one required octet string and optional
/// extensions.
/// </summary>
public class AsnAuthNTLMCredential : Com.Garlabex.Asn1.Runtime.Asn1Type
{
  public Com.Garlabex.Asn1.Runtime.Asn1OctetString authdata;

  public Com.Garlabex.Asn1.Runtime.Asn1OpenExt extElem1;

  public AsnAuthNTLMCredential ()
  {
SetKey (_UC_Server_Access_Protocol_AuthCommonValues._rtkey);
}

public AsnAuthNTLMCredential (Com.Garlabex.Asn1.Runtime.Asn1OctetString authdata_)
  {
    authdata = authdata_;
SetKey (_UC_Server_Access_Protocol_AuthCommonValues._rtkey);
}

public AsnAuthNTLMCredential (byte[] authdata_)
  {
    authdata = new Com.Garlabex.Asn1.Runtime.Asn1OctetString (authdata_);
SetKey (_UC_Server_Access_Protocol_AuthCommonValues._rtkey);
}

public void Init ()
  {
    authdata = null;
    extElem1 = null;
  }

public override void Decode (Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
  {
int totalLength = explicitTagging?MatchTag (buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE) : implicitLength;

Init ();

Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext _ctxt_ = new Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext (buffer, totalLength);
Com.Garlabex.Asn1.Runtime.IntHolder elemLen_ = new Com.Garlabex.Asn1.Runtime.IntHolder ();
// Only an octet-string tag is accepted as the first element; any other tag throws
// Asn1MissingRequiredException.
if (_ctxt_.MatchElemTag((short)(0), (short)(0), 4, elemLen_, false))
    {
authdata = new Com.Garlabex.Asn1.Runtime.Asn1OctetString ();
authdata.Decode (buffer, true, elemLen_.mValue);
}
else throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException (buffer);

if (!_ctxt_.Expired()) {
Com.Garlabex.Asn1.Runtime.Asn1Tag tag_ = buffer.PeekTag();
if (tag_.Equals((short)(0), (short)(0), 4)) {
throw new Com.Garlabex.Asn1.Runtime.Asn1SeqOrderException ();
}
extElem1 = new Com.Garlabex.Asn1.Runtime.Asn1OpenExt ();
// Collects every remaining element, whatever its tag, until the bounded length runs out.
while (!_ctxt_.Expired())
  extElem1.DecodeComponent (buffer);
} else
{
extElem1 = null;
}
if (explicitTagging && totalLength == -9999) {
MatchTag (buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.EOC);
}
}

public override int Encode (Com.Garlabex.Asn1.Runtime.Asn1BerEncodeBuffer buffer, bool explicitTagging)
  {
int totalLength=0;
int encodeLength;
if (extElem1!=null) {
encodeLength = extElem1.Encode (buffer, false);
totalLength += encodeLength;
}
// Encoded after the extension, so it is the last content call before the optional SEQUENCE header.
encodeLength = authdata.Encode (buffer, true);
totalLength += encodeLength;
if (explicitTagging) {
totalLength += buffer.EncodeTagAndLength (Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE, totalLength);
}
return totalLength;
}

public override void Print (System.IO.TextWriter _out, string _varName, int _level)
  {
Indent (_out, _level);
_out.WriteLine (_varName + " {");
  if (authdata != null) authdata.Print (_out, "authdata", _level + 1);
  if (extElem1 != null) extElem1.Print (_out, "extElem1", _level + 1);
Indent (_out, _level);
_out.WriteLine ("}");
  }
}
}
namespace BradaZa {
/// <summary>
/// Record of three required UTF8String elements plus optional extensions, keyed with the
/// AdminValues _rtkey; it is also the element type of AsnAvailableLineDetailsList.
/// </summary>
public class AsnAvailableLineDetails : Com.Garlabex.Asn1.Runtime.Asn1Type
{
  public Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sLineURI;
  public Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sLineName;
  public Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sCurrentLineOwner;

  public Com.Garlabex.Asn1.Runtime.Asn1OpenExt extElem1;

  public AsnAvailableLineDetails ()
  {
SetKey (_UC_Server_Access_Protocol_AdminValues._rtkey);
}

public AsnAvailableLineDetails (Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sLineURI_, Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sLineName_, Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sCurrentLineOwner_)
  {
    u8sLineURI = u8sLineURI_;
    u8sLineName = u8sLineName_;
    u8sCurrentLineOwner = u8sCurrentLineOwner_;
SetKey (_UC_Server_Access_Protocol_AdminValues._rtkey);
}

public AsnAvailableLineDetails (string u8sLineURI_, string u8sLineName_, string u8sCurrentLineOwner_)
  {
    u8sLineURI = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String (u8sLineURI_);
    u8sLineName = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String (u8sLineName_);
    u8sCurrentLineOwner = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String (u8sCurrentLineOwner_);
SetKey (_UC_Server_Access_Protocol_AdminValues._rtkey);
}

public void Init ()
  {
    u8sLineURI = null;
    u8sLineName = null;
    u8sCurrentLineOwner = null;
    extElem1 = null;
  }

public override void Decode (Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
  {
int totalLength = explicitTagging?MatchTag (buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE) : implicitLength;

Init ();

Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext _ctxt_ = new Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext (buffer, totalLength);
Com.Garlabex.Asn1.Runtime.IntHolder elemLen_ = new Com.Garlabex.Asn1.Runtime.IntHolder ();
// All three strings share tag 12, so values go to u8sLineURI, u8sLineName and u8sCurrentLineOwner
// purely by position.
if (_ctxt_.MatchElemTag((short)(0), (short)(0), 12, elemLen_, false))
    {
u8sLineURI = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String ();
u8sLineURI.Decode (buffer, true, elemLen_.mValue);
}
else throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException (buffer);
if (_ctxt_.MatchElemTag((short)(0), (short)(0), 12, elemLen_, false))
    {
u8sLineName = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String ();
u8sLineName.Decode (buffer, true, elemLen_.mValue);
}
else throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException (buffer);
// The third required string; a record with only two strings fails here with
// Asn1MissingRequiredException.
if (_ctxt_.MatchElemTag((short)(0), (short)(0), 12, elemLen_, false))
    {
u8sCurrentLineOwner = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String ();
u8sCurrentLineOwner.Decode (buffer, true, elemLen_.mValue);
}
else throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException (buffer);

if (!_ctxt_.Expired()) {
Com.Garlabex.Asn1.Runtime.Asn1Tag tag_ = buffer.PeekTag();
// Checked only on the first leftover element; later tag-12 elements pass into extElem1 through
// DecodeComponent.
if (tag_.Equals((short)(0), (short)(0), 12)) {
throw new Com.Garlabex.Asn1.Runtime.Asn1SeqOrderException ();
}
extElem1 = new Com.Garlabex.Asn1.Runtime.Asn1OpenExt ();
while (!_ctxt_.Expired())
  extElem1.DecodeComponent (buffer);
} else
{
extElem1 = null;
}
if (explicitTagging && totalLength == -9999) {
MatchTag (buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.EOC);
}
}

public override int Encode (Com.Garlabex.Asn1.Runtime.Asn1BerEncodeBuffer buffer, bool explicitTagging)
  {
int totalLength=0;
int encodeLength;
if (extElem1!=null) {
encodeLength = extElem1.Encode (buffer, false);
totalLength += encodeLength;
}
// Owner, then name, then URI: the reverse of the decode order.
encodeLength = u8sCurrentLineOwner.Encode (buffer, true);
totalLength += encodeLength;
encodeLength = u8sLineName.Encode (buffer, true);
totalLength += encodeLength;
encodeLength = u8sLineURI.Encode (buffer, true);
totalLength += encodeLength;
if (explicitTagging) {
totalLength += buffer.EncodeTagAndLength (Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE, totalLength);
}
return totalLength;
}

public override void Print (System.IO.TextWriter _out, string _varName, int _level)
  {
Indent (_out, _level);
_out.WriteLine (_varName + " {");
  if (u8sLineURI != null) u8sLineURI.Print (_out, "u8sLineURI", _level + 1);
  if (u8sLineName != null) u8sLineName.Print (_out, "u8sLineName", _level + 1);
  if (u8sCurrentLineOwner != null) u8sCurrentLineOwner.Print (_out, "u8sCurrentLineOwner", _level + 1);
  if (extElem1 != null) extElem1.Print (_out, "extElem1", _level + 1);
Indent (_out, _level);
_out.WriteLine ("}");
  }
}
}
namespace BradaZa {
/// <summary>
/// SEQUENCE OF AsnAvailableLineDetails held as an array; it has no extension holder and no Init.
/// </summary>
public class AsnAvailableLineDetailsList : Com.Garlabex.Asn1.Runtime.Asn1Type
{
  /// <summary>
  /// Null after the parameterless constructor; Encode needs it non-null with every slot filled.
  /// </summary>
  public AsnAvailableLineDetails[] elements;

public AsnAvailableLineDetailsList ()
  {
elements = null;
SetKey (_UC_Server_Access_Protocol_AdminValues._rtkey);
}

/// <summary>
/// Allocates numRecords slots, all null, and each slot must be filled before Encode or Print.
/// </summary>
public AsnAvailableLineDetailsList (int numRecords)
  {
elements = new AsnAvailableLineDetails[numRecords];
SetKey (_UC_Server_Access_Protocol_AdminValues._rtkey);
}

public AsnAvailableLineDetailsList (AsnAvailableLineDetails[] elements_)
  {
    elements = elements_;
SetKey (_UC_Server_Access_Protocol_AdminValues._rtkey);
}

/// <summary>
/// Decodes elements until the bounded length is used up, so an empty SEQUENCE yields a zero-length
/// array rather than null.
/// </summary>
public override void Decode (Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
  {
int totalLength = explicitTagging?MatchTag (buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE) : implicitLength;

System.Collections.ArrayList listElements_ = new System.Collections.ArrayList ();
Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext _ctxt_ = new Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext (buffer, totalLength);
while (!_ctxt_.Expired())
    {
AsnAvailableLineDetails tmp_ = new AsnAvailableLineDetails ();
// Each element is decoded with its own explicit SEQUENCE tag, so the 0 passed as implicitLength is
// not used.
tmp_.Decode (buffer, true, 0);
listElements_.Add (tmp_);
}
// The ArrayList collects an unknown count, and the array is sized once decoding finishes; for
// example, three decoded records give a three-slot array.
elements = new AsnAvailableLineDetails[listElements_.Count];
Com.Garlabex.Asn1.Runtime.Asn1Util.ToArray (listElements_, elements);

if (explicitTagging && totalLength == -9999) {
MatchTag (buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.EOC);
}
}

public override int Encode (Com.Garlabex.Asn1.Runtime.Asn1BerEncodeBuffer buffer, bool explicitTagging)
  {
int totalLength=0;
int encodeLength;
// Elements go from the last index to the first, matching the reverse order of the record encoders.
// Each element adds its own tag, so two elements of 20 and 25 bytes total 45 before any outer tag.
for (int i = elements.Length - 1; i >= 0; i--)
    {
encodeLength = elements[i].Encode (buffer, true);
totalLength += encodeLength;
}
if (explicitTagging) {
totalLength += buffer.EncodeTagAndLength (Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE, totalLength);
}
return totalLength;
}

/// <summary>
/// Prints no wrapper of its own: each element is printed at the same level under a label such as
/// lines[0] or lines[1], and a null array prints nothing.
/// </summary>
public override void Print (System.IO.TextWriter _out, string _varName, int _level)
  {
if (elements != null) {
for (int i = 0; i < elements.Length; i++) {
string elemLabel_ = _varName + "[" + i + "]";
elements[i].Print (_out, elemLabel_, _level);
}
}
}
}
}
