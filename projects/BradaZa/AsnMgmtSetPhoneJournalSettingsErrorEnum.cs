/*
 * Wraps a BER ENUMERATED with two named values, success (0) and accessdenied (1), and adds a
 * readable form for Print.
 */
using System.IO;
using Com.Garlabex.Asn1.Runtime;
namespace BradaZa
{
	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnMgmtSetPhoneJournalSettingsErrorEnum: Asn1Enumerated
	{
		public const int success = 0;
		public const int accessdenied = 1;

	    public AsnMgmtSetPhoneJournalSettingsErrorEnum() {
	        SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
	    }
	  public AsnMgmtSetPhoneJournalSettingsErrorEnum(int value_) : base(value_) {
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
      // The content is encoded untagged first. When explicit tagging is requested, the type's own
      // tag and a length covering that content are then prefixed.
      int totalLength = base.Encode (buffer, false);	
      if (explicitTagging) {
	    totalLength += buffer.EncodeTagAndLength(_TAG, totalLength);
      }
      return totalLength;
    }
    public override string ToString()
    {
	 // Any value other than the two constants, for example 5, prints as UNDEFINED rather than
	 // failing.
	 switch (mValue) {
		case success: return "success";
		case accessdenied: return "accessdenied";
		default: return "UNDEFINED";
	  }
	}

    public override void Print(TextWriter _out, string _varName, int _level)
    {
	  Indent(_out, _level);  _out.WriteLine(_varName + " = " + ToString());
    }
	}
}
