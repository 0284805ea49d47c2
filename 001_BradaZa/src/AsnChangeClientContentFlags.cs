 /*
  * Wraps an ENUMERATED value with two named constants, 0 for eUPDATEORIGINATOR and 1 for
  * eFULLUPDATE. It delegates decoding to the base type, encodes with an optional tag of its own
  * and prints the constant's name.
  */
 using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;
namespace BradaZa
{
public class AsnChangeClientContentFlags : Asn1Enumerated
{
    public AsnChangeClientContentFlags()
    {
        SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey);
    }

    public AsnChangeClientContentFlags(System.Int32 value_)
        : base(value_)
    {
        SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey);
    }

    public const System.Int32 eUPDATEORIGINATOR = 0;
    public const System.Int32 eFULLUPDATE = 1;

    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, System.Int32 implicitLength)
    {
        base.Decode(buffer, explicitTagging, implicitLength);
    }

    public override System.Int32 Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
    {
        System.Int32 totalLen = 0;

        // Writes only the content bytes. With explicitTagging the type's _TAG and the content
        // length are put in front, and their bytes are added to the returned total.
        totalLen = base.Encode(buffer, false);

        if (explicitTagging)
        {
            totalLen += buffer.EncodeTagAndLength(_TAG, totalLen);
        }

        return totalLen;
    }

    /// <summary>
    /// Any value other than 0 or 1 prints as "UNDEFINED"; it does not fail.
    /// </summary>
    public override string ToString()
    {
        switch (mValue)
        {
            case eUPDATEORIGINATOR:
                return "eUPDATEORIGINATOR";
            
            case eFULLUPDATE:
                return "eFULLUPDATE";
            
        }
        return "UNDEFINED";
    }

    public override void Print(System.IO.TextWriter _out, string _varName, System.Int32 _level)
    {
        this.Indent(_out, _level);
        // Prints a single line such as "flags = eFULLUPDATE" at the given indent.
        _out.WriteLine(_varName + " = " + this.ToString());
    }
}
}
