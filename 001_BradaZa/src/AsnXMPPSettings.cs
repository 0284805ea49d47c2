/*
 * Models an extensible ASN.1 SEQUENCE of eleven required components (INTEGERs, UTF8Strings and two
 * nested pair lists) plus an optional open extension, and converts it to and from BER. Decode
 * clears the object with Init, reads the components strictly in declared order, throws on any
 * missing one, and gathers any trailing unknown elements into extElem1. Encode writes the same
 * components in reverse, extension first, and prepends the SEQUENCE header last. Print writes the
 * non-null fields as an indented tree. Every constructor registers the same runtime key through
 * SetKey.
 */
using System;
using Com.Garlabex.Asn1.Runtime;
using System.IO;
namespace BradaZa
{
public class AsnXMPPSettings : Com.Garlabex.Asn1.Runtime.Asn1Type
{
/// <summary>
/// Leaves every component null, so the caller must fill all eleven before Encode, which calls each
/// of them except extElem1 without a null check.
/// </summary>
public AsnXMPPSettings ()
{
SetKey ( BradaZa._UC_Server_Access_Protocol_ManagementValues._rtkey );
}
/// <summary>
/// Stores the given runtime objects by reference, so later changes to them show up in this record;
/// extElem1 stays null, so no extension is encoded.
/// </summary>
public AsnXMPPSettings (Com.Garlabex.Asn1.Runtime.Asn1Integer iXMPPEnabled_, Com.Garlabex.Asn1.Runtime.Asn1Integer iS2SPort_, Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sS2SBindAddress_, Com.Garlabex.Asn1.Runtime.Asn1Integer iProxyEnabled_, Com.Garlabex.Asn1.Runtime.Asn1Integer iProxyPort_, Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sProxyAddress_, Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sProxyPwdEncrypted_, AsnStringIntegerPairList u8sintpairlistDomainsAllow_, Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sCertificateHash_, Com.Garlabex.Asn1.Runtime.Asn1Integer iEncryptionLevel_, AsnStringIntegerPairList u8sintpairlistDomainEncryptionLevel_)
{
this.iXMPPEnabled = iXMPPEnabled_;
this.iS2SPort = iS2SPort_;
this.u8sS2SBindAddress = u8sS2SBindAddress_;
this.iProxyEnabled = iProxyEnabled_;
this.iProxyPort = iProxyPort_;
this.u8sProxyAddress = u8sProxyAddress_;
this.u8sProxyPwdEncrypted = u8sProxyPwdEncrypted_;
this.u8sintpairlistDomainsAllow = u8sintpairlistDomainsAllow_;
this.u8sCertificateHash = u8sCertificateHash_;
this.iEncryptionLevel = iEncryptionLevel_;
this.u8sintpairlistDomainEncryptionLevel = u8sintpairlistDomainEncryptionLevel_;
SetKey ( BradaZa._UC_Server_Access_Protocol_ManagementValues._rtkey );
}
/// <summary>
/// Wraps each number and string in a new runtime object, while the two pair lists are stored as
/// passed in.
/// </summary>
public AsnXMPPSettings (long iXMPPEnabled_, long iS2SPort_, string u8sS2SBindAddress_, long iProxyEnabled_, long iProxyPort_, string u8sProxyAddress_, string u8sProxyPwdEncrypted_, AsnStringIntegerPairList u8sintpairlistDomainsAllow_, string u8sCertificateHash_, long iEncryptionLevel_, AsnStringIntegerPairList u8sintpairlistDomainEncryptionLevel_)
{
this.iXMPPEnabled = new Com.Garlabex.Asn1.Runtime.Asn1Integer ( iXMPPEnabled_ );
this.iS2SPort = new Com.Garlabex.Asn1.Runtime.Asn1Integer ( iS2SPort_ );
this.u8sS2SBindAddress = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String ( u8sS2SBindAddress_ );
this.iProxyEnabled = new Com.Garlabex.Asn1.Runtime.Asn1Integer ( iProxyEnabled_ );
this.iProxyPort = new Com.Garlabex.Asn1.Runtime.Asn1Integer ( iProxyPort_ );
this.u8sProxyAddress = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String ( u8sProxyAddress_ );
this.u8sProxyPwdEncrypted = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String ( u8sProxyPwdEncrypted_ );
this.u8sintpairlistDomainsAllow = u8sintpairlistDomainsAllow_;
this.u8sCertificateHash = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String ( u8sCertificateHash_ );
this.iEncryptionLevel = new Com.Garlabex.Asn1.Runtime.Asn1Integer ( iEncryptionLevel_ );
this.u8sintpairlistDomainEncryptionLevel = u8sintpairlistDomainEncryptionLevel_;
SetKey ( BradaZa._UC_Server_Access_Protocol_ManagementValues._rtkey );
}
public Com.Garlabex.Asn1.Runtime.Asn1Integer iXMPPEnabled;
public Com.Garlabex.Asn1.Runtime.Asn1Integer iS2SPort;
public Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sS2SBindAddress;
public Com.Garlabex.Asn1.Runtime.Asn1Integer iProxyEnabled;
public Com.Garlabex.Asn1.Runtime.Asn1Integer iProxyPort;
public Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sProxyAddress;
public Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sProxyPwdEncrypted;
public AsnStringIntegerPairList u8sintpairlistDomainsAllow;
public Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sCertificateHash;
public Com.Garlabex.Asn1.Runtime.Asn1Integer iEncryptionLevel;
public AsnStringIntegerPairList u8sintpairlistDomainEncryptionLevel;
/// <summary>
/// Holds whatever elements follow the eleven known components when decoding, so they are written
/// back out by Encode; null when there were none.
/// </summary>
public Com.Garlabex.Asn1.Runtime.Asn1OpenExt extElem1;
/// <summary>
/// Decode calls this first so that no field from an earlier decode survives into the new result.
/// </summary>
public void  Init ()
{
this.iXMPPEnabled = null;
this.iS2SPort = null;
this.u8sS2SBindAddress = null;
this.iProxyEnabled = null;
this.iProxyPort = null;
this.u8sProxyAddress = null;
this.u8sProxyPwdEncrypted = null;
this.u8sintpairlistDomainsAllow = null;
this.u8sCertificateHash = null;
this.iEncryptionLevel = null;
this.u8sintpairlistDomainEncryptionLevel = null;
this.extElem1 = null;
}
public override void  Decode (Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
{
// With explicit tagging, MatchTag consumes the SEQUENCE tag and returns its content length;
// otherwise the caller has already read the tag and passes the length in. A value of -9999 is the
// indefinite-length case handled at the end.
int totLen = ( explicitTagging ? MatchTag ( buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE ) : implicitLength );
Init ();
// Limits reading to totLen bytes so that Expired reports when the sequence contents are used up.
Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext seqDecodeCtxt = new Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext ( buffer, totLen );
Com.Garlabex.Asn1.Runtime.IntHolder lenHolder = new Com.Garlabex.Asn1.Runtime.IntHolder ();
// Universal tag 2 is INTEGER, 12 is UTF8String and constructed 16 is SEQUENCE; MatchElemTag puts
// the matched element's length into lenHolder for the following Decode.
if (seqDecodeCtxt.MatchElemTag ( Com.Garlabex.Asn1.Runtime.Asn1Tag.UNIV, Com.Garlabex.Asn1.Runtime.Asn1Tag.PRIM, 2, lenHolder, false ))
{
iXMPPEnabled = new Com.Garlabex.Asn1.Runtime.Asn1Integer ();
iXMPPEnabled.Decode ( buffer, true, lenHolder.mValue );
}
else
	throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException ( buffer );
if (seqDecodeCtxt.MatchElemTag ( Com.Garlabex.Asn1.Runtime.Asn1Tag.UNIV, Com.Garlabex.Asn1.Runtime.Asn1Tag.PRIM, 2, lenHolder, false ))
{
iS2SPort = new Com.Garlabex.Asn1.Runtime.Asn1Integer ();
iS2SPort.Decode ( buffer, true, lenHolder.mValue );
}
else
	throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException ( buffer );
if (seqDecodeCtxt.MatchElemTag ( Com.Garlabex.Asn1.Runtime.Asn1Tag.UNIV, Com.Garlabex.Asn1.Runtime.Asn1Tag.PRIM, 12, lenHolder, false ))
{
u8sS2SBindAddress = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String ();
u8sS2SBindAddress.Decode ( buffer, true, lenHolder.mValue );
}
else
	throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException ( buffer );
if (seqDecodeCtxt.MatchElemTag ( Com.Garlabex.Asn1.Runtime.Asn1Tag.UNIV, Com.Garlabex.Asn1.Runtime.Asn1Tag.PRIM, 2, lenHolder, false ))
{
iProxyEnabled = new Com.Garlabex.Asn1.Runtime.Asn1Integer ();
iProxyEnabled.Decode ( buffer, true, lenHolder.mValue );
}
else
	throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException ( buffer );
if (seqDecodeCtxt.MatchElemTag ( Com.Garlabex.Asn1.Runtime.Asn1Tag.UNIV, Com.Garlabex.Asn1.Runtime.Asn1Tag.PRIM, 2, lenHolder, false ))
{
iProxyPort = new Com.Garlabex.Asn1.Runtime.Asn1Integer ();
iProxyPort.Decode ( buffer, true, lenHolder.mValue );
}
else
	throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException ( buffer );
if (seqDecodeCtxt.MatchElemTag ( Com.Garlabex.Asn1.Runtime.Asn1Tag.UNIV, Com.Garlabex.Asn1.Runtime.Asn1Tag.PRIM, 12, lenHolder, false ))
{
u8sProxyAddress = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String ();
u8sProxyAddress.Decode ( buffer, true, lenHolder.mValue );
}
else
	throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException ( buffer );
if (seqDecodeCtxt.MatchElemTag ( Com.Garlabex.Asn1.Runtime.Asn1Tag.UNIV, Com.Garlabex.Asn1.Runtime.Asn1Tag.PRIM, 12, lenHolder, false ))
{
u8sProxyPwdEncrypted = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String ();
u8sProxyPwdEncrypted.Decode ( buffer, true, lenHolder.mValue );
}
else
	throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException ( buffer );
// The pair list is recognised only by the generic constructed SEQUENCE tag, like any other nested
// sequence.
if (seqDecodeCtxt.MatchElemTag ( Com.Garlabex.Asn1.Runtime.Asn1Tag.UNIV, Com.Garlabex.Asn1.Runtime.Asn1Tag.CONS, 16, lenHolder, false ))
{
u8sintpairlistDomainsAllow = new AsnStringIntegerPairList ();
u8sintpairlistDomainsAllow.Decode ( buffer, true, lenHolder.mValue );
}
else
	throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException ( buffer );
if (seqDecodeCtxt.MatchElemTag ( Com.Garlabex.Asn1.Runtime.Asn1Tag.UNIV, Com.Garlabex.Asn1.Runtime.Asn1Tag.PRIM, 12, lenHolder, false ))
{
u8sCertificateHash = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String ();
u8sCertificateHash.Decode ( buffer, true, lenHolder.mValue );
}
else
	throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException ( buffer );
if (seqDecodeCtxt.MatchElemTag ( Com.Garlabex.Asn1.Runtime.Asn1Tag.UNIV, Com.Garlabex.Asn1.Runtime.Asn1Tag.PRIM, 2, lenHolder, false ))
{
iEncryptionLevel = new Com.Garlabex.Asn1.Runtime.Asn1Integer ();
iEncryptionLevel.Decode ( buffer, true, lenHolder.mValue );
}
else
	throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException ( buffer );
if (seqDecodeCtxt.MatchElemTag ( Com.Garlabex.Asn1.Runtime.Asn1Tag.UNIV, Com.Garlabex.Asn1.Runtime.Asn1Tag.CONS, 16, lenHolder, false ))
{
u8sintpairlistDomainEncryptionLevel = new AsnStringIntegerPairList ();
u8sintpairlistDomainEncryptionLevel.Decode ( buffer, true, lenHolder.mValue );
}
else
	throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException ( buffer );
// Bytes left after the eleventh component are treated as extension additions.
if (!seqDecodeCtxt.Expired ())
{
Com.Garlabex.Asn1.Runtime.Asn1Tag tag = buffer.PeekTag ();
// A leftover element whose tag matches a known component type counts as a misplaced root
// component, not an extension. For example, a twelfth INTEGER raises Asn1SeqOrderException, while
// an element with some other tag goes into extElem1.
if (tag.Equals ( Com.Garlabex.Asn1.Runtime.Asn1Tag.UNIV, Com.Garlabex.Asn1.Runtime.Asn1Tag.PRIM, 2 )|| tag.Equals ( Com.Garlabex.Asn1.Runtime.Asn1Tag.UNIV, Com.Garlabex.Asn1.Runtime.Asn1Tag.PRIM, 12 )|| tag.Equals ( Com.Garlabex.Asn1.Runtime.Asn1Tag.UNIV, Com.Garlabex.Asn1.Runtime.Asn1Tag.CONS, 16 ))
	{
		throw new Com.Garlabex.Asn1.Runtime.Asn1SeqOrderException ();
	}
extElem1 = new Com.Garlabex.Asn1.Runtime.Asn1OpenExt ();
// Reads every remaining element into the one extElem1 until the bounded context is exhausted.
while (!seqDecodeCtxt.Expired ())
{
extElem1.DecodeComponent ( buffer );
}
}
else
extElem1 = null;
// In the indefinite-length form the contents end with an end-of-contents marker, which must be
// consumed so the buffer is left after this value.
if ( explicitTagging && totLen == -9999 )
{
MatchTag ( buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.EOC );
}
}
/// <summary>
/// Returns the number of bytes written. Components go in last-to-first because the SEQUENCE header
/// is added only after the contents are written, which requires a buffer filled from the back.
/// </summary>
public override int Encode (Com.Garlabex.Asn1.Runtime.Asn1BerEncodeBuffer buffer, bool explicitTagging)
{
int totLen = 0;
int elemLen = 0;
if (extElem1 != null)
{
// The extension adds no tag of its own, only its saved elements.
elemLen = extElem1.Encode ( buffer, false );
totLen += elemLen;
}
// Each component is written with its own universal tag (true), because the SEQUENCE fields carry
// no context tags.
elemLen = u8sintpairlistDomainEncryptionLevel.Encode ( buffer, true );
totLen += elemLen;
elemLen = iEncryptionLevel.Encode ( buffer, true );
totLen += elemLen;
elemLen = u8sCertificateHash.Encode ( buffer, true );
totLen += elemLen;
elemLen = u8sintpairlistDomainsAllow.Encode ( buffer, true );
totLen += elemLen;
elemLen = u8sProxyPwdEncrypted.Encode ( buffer, true );
totLen += elemLen;
elemLen = u8sProxyAddress.Encode ( buffer, true );
totLen += elemLen;
elemLen = iProxyPort.Encode ( buffer, true );
totLen += elemLen;
elemLen = iProxyEnabled.Encode ( buffer, true );
totLen += elemLen;
elemLen = u8sS2SBindAddress.Encode ( buffer, true );
totLen += elemLen;
elemLen = iS2SPort.Encode ( buffer, true );
totLen += elemLen;
elemLen = iXMPPEnabled.Encode ( buffer, true );
totLen += elemLen;
if (explicitTagging)
{
// Example: if the components total 30 bytes, this prepends the one-byte SEQUENCE tag and the
// one-byte short-form length 30, so 32 is returned.
totLen += buffer.EncodeTagAndLength ( Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE, totLen );
}
return totLen;
}
/// <summary>
/// Null fields are skipped, so an object that is partly filled or just cleared by Init prints
/// without failing. Nested values are printed one level deeper.
/// </summary>
public override void  Print (System.IO.TextWriter _out, string _varName, int _level)
{
Indent ( _out, _level ); _out.WriteLine ( _varName + " {" );
if (iXMPPEnabled != null)
iXMPPEnabled.Print ( _out, "iXMPPEnabled", _level + 1 );
if (iS2SPort != null)
iS2SPort.Print ( _out, "iS2SPort", _level + 1 );
if (u8sS2SBindAddress != null)
u8sS2SBindAddress.Print ( _out, "u8sS2SBindAddress", _level + 1 );
if (iProxyEnabled != null)
iProxyEnabled.Print ( _out, "iProxyEnabled", _level + 1 );
if (iProxyPort != null)
iProxyPort.Print ( _out, "iProxyPort", _level + 1 );
if (u8sProxyAddress != null)
u8sProxyAddress.Print ( _out, "u8sProxyAddress", _level + 1 );
if (u8sProxyPwdEncrypted != null)
u8sProxyPwdEncrypted.Print ( _out, "u8sProxyPwdEncrypted", _level + 1 );
if (u8sintpairlistDomainsAllow != null)
u8sintpairlistDomainsAllow.Print ( _out, "u8sintpairlistDomainsAllow", _level + 1 );
if (u8sCertificateHash != null)
u8sCertificateHash.Print ( _out, "u8sCertificateHash", _level + 1 );
if (iEncryptionLevel != null)
iEncryptionLevel.Print ( _out, "iEncryptionLevel", _level + 1 );
if (u8sintpairlistDomainEncryptionLevel != null)
u8sintpairlistDomainEncryptionLevel.Print ( _out, "u8sintpairlistDomainEncryptionLevel", _level + 1 );
if (extElem1 != null)
extElem1.Print ( _out, "extElem1", _level + 1 );
Indent ( _out, _level ); _out.WriteLine ( "}" );
}
}
}
