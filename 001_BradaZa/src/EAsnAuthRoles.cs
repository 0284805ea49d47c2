/*
 * Defines an ASN.1 ENUMERATED with two named values, user = 0 and mgmt = 1. BER coding of the
 * value is left to the base class, and ToString maps the number to its name for Print.
 */
using System;
using Com.Garlabex.Asn1.Runtime;
using System.IO;
namespace BradaZa
{
public class EAsnAuthRoles : Com.Garlabex.Asn1.Runtime.Asn1Enumerated
{
public EAsnAuthRoles ()
{
SetKey ( BradaZa._UC_Server_Access_Protocol_TransportValues._rtkey );
}
public EAsnAuthRoles (int value_) : base (value_)
{
SetKey ( BradaZa._UC_Server_Access_Protocol_TransportValues._rtkey );
}
public const int user = 0;
public const int mgmt = 1;
public override void  Decode (Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
{
    base.Decode ( buffer, explicitTagging, implicitLength );
}
public override int Encode (Com.Garlabex.Asn1.Runtime.Asn1BerEncodeBuffer buffer, bool explicitTagging)
{
// The base writes only the contents (false), so the ENUMERATED tag and length are prepended here
// only when explicit tagging is asked for.
int totLen = base.Encode ( buffer, false );
if (explicitTagging)
{
totLen += buffer.EncodeTagAndLength ( Com.Garlabex.Asn1.Runtime.Asn1Enumerated._TAG, totLen );
}
return totLen;
}

public override String ToString()
{
// Any value other than 0 or 1, such as 2, prints as "UNDEFINED" rather than throwing.
switch (mValue)
{
	case user: return "user";
	case mgmt: return "mgmt";
}
return "UNDEFINED";
}

public override void  Print (System.IO.TextWriter _out, string _varName, int _level)
{
Indent ( _out, _level ); _out.WriteLine ( _varName + " = " + ToString() );
}
}
}
