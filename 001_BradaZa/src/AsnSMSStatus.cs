/*
 * Defines an ENUMERATED status with three named values and adds text output: ToString maps the
 * value to its constant name and Print writes it as one line.
 */
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
public class AsnSMSStatus : Asn1Enumerated
 {
	public const int eSMSSTATUSSUCCESS = 0;
	public const int eSMSSTATUSERROR = 1;
	public const int eSMSSTATUSDELAYED = 2;
public AsnSMSStatus() {
SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
}

public AsnSMSStatus(int value_):base(value_) {
SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
}

public override void  Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
	base.Decode(buffer, explicitTagging, implicitLength);
}

public override int  Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
	// Contents are encoded without a tag first; the tag is then prepended only when explicit
	// tagging is asked for.
	int size = base.Encode(buffer, false);
	if (explicitTagging)
		size += buffer.EncodeTagAndLength(_TAG, size);
	return size;
}
        
public override string ToString()
        {
            switch(mValue) {
               case eSMSSTATUSSUCCESS: return "eSMSSTATUSSUCCESS";
               case eSMSSTATUSERROR: return "eSMSSTATUSERROR";
               case eSMSSTATUSDELAYED: return "eSMSSTATUSDELAYED";
                // Any other value, such as 3, prints as UNDEFINED.
                default: return "UNDEFINED";
            }
        }
        
public override void Print(System.IO.TextWriter _out, string _varName, int _level) {
	 Indent(_out, _level);
	 _out.WriteLine(_varName + " = " + this.ToString());
	}
	
}
} // end namespace BradaZa
