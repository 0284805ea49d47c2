/*
 * Wraps an ENUMERATED value with two named constants, success (0) and accessdenied (1).
 * Asn1Enumerated stores and decodes the value. This class adds its own tag handling in Encode and
 * maps the value to a name for ToString and Print.
 */
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {
/** Instances of this class encode and decode
 *  AsnGetAvailableLinesErrorEnum ::= ENUMERATED {
 *      success                                       (0),
 *      accessdenied                                  (1)
 *  }
 */
public class AsnGetAvailableLinesErrorEnum : Asn1Enumerated
{

    public AsnGetAvailableLinesErrorEnum() {
        SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey); }


    public AsnGetAvailableLinesErrorEnum(int value_)
    :
        base(value_)
    {
        SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
    }


    public const int success = 0;
    public const int accessdenied = 1;


    public override void
    Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
    {
        base.Decode(buffer, explicitTagging, implicitLength);
    }


    public override int
    Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
    {
         // The base writes the value without a tag; the tag held in _TAG is added only when
         // explicitTagging is set, and its bytes are added to the returned length.
         int totenclen = base.Encode(buffer, false);

        if (explicitTagging)
            totenclen += buffer.EncodeTagAndLength(_TAG, totenclen);

        return totenclen;
    }


    public override string
    ToString()
    {
        // Only the two declared constants have names; any other stored value, for example 5, makes
        // ToString return "UNDEFINED".
        switch(mValue) {
            case success:
                return "success";
            case accessdenied:
                return "accessdenied";
        }
        return "UNDEFINED";
    }


    public override void Print(System.IO.TextWriter _out, string _varName, int _level)
    {
        this.Indent(_out, _level);
       _out.WriteLine(_varName + " = " + ToString());
    }

} // end of AsnGetAvailableLinesErrorEnum class

} // end of namespace
