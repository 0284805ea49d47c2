/*
 * Wraps a BER ENUMERATED with three named values: eDone (0),
 * eNotDoneCauseOtherDatacenterServersRunning (1) and eNotDoneCauseConfigDBNotConnected (2).
 * Decoding is left to the base class, and ToString and Print give the constant's name.
 */
using System.IO;
using Com.Garlabex.Asn1.Runtime;
namespace BradaZa
{
	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnMgmtSetPresenceDomainResultEnum: Asn1Enumerated
	{
		public const int eDone = 0;
		public const int eNotDoneCauseOtherDatacenterServersRunning = 1;
		public const int eNotDoneCauseConfigDBNotConnected = 2;

	    public AsnMgmtSetPresenceDomainResultEnum() {
	        SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
	    }
	  public AsnMgmtSetPresenceDomainResultEnum(int value_) : base(value_) {
	        SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
	  }
	  public override void Decode(Asn1BerDecodeBuffer buffer,
					     bool explicitTagging,
					     int implicitLength)
	  {
	    base.Decode (buffer, explicitTagging, implicitLength);
	  }
    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
    {
      // The content is written untagged first. With explicit tagging, the type's tag and a length
      // covering that content are then prefixed.
      int totalLength = base.Encode (buffer, false);	
      if (explicitTagging) {
	    totalLength += buffer.EncodeTagAndLength(_TAG, totalLength);
      }
      return totalLength;
    }
    public override string ToString()
    {
	 // For example, a value of 2 prints as eNotDoneCauseConfigDBNotConnected, while 3 or a
	 // negative value gives UNDEFINED.
	 switch (mValue) {
		case eDone: return "eDone";
		case eNotDoneCauseOtherDatacenterServersRunning: return "eNotDoneCauseOtherDatacenterServersRunning";
		case eNotDoneCauseConfigDBNotConnected: return "eNotDoneCauseConfigDBNotConnected";
		default: return "UNDEFINED";
	  }
	}

    public override void Print(TextWriter _out, string _varName, int _level)
    {
	  Indent(_out, _level);  _out.WriteLine(_varName + " = " + ToString());
    }
	}
}
