/*
 * Wraps an ENUMERATED result code with three named constants from 0 to 2. Decoding is passed
 * through to the base class. Encoding writes the contents through the base and then adds the tag
 * and length only under explicit tagging. ToString and Print map the value back to its constant's
 * name.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {
	[global::System.Runtime.InteropServices.ComVisible(false)]
	  public class AsnCtiEnumPhoneLinesErrorEnum : Asn1Enumerated {
		public const int success = 0;
		public const int generalerror = 1;
		public const int accessdenied = 2;

    public AsnCtiEnumPhoneLinesErrorEnum () {
      SetKey (_UC_Server_Access_Protocol_CTIValues._rtkey);
    }

    public AsnCtiEnumPhoneLinesErrorEnum (int value_) : 
      base(value_) 
    {
      SetKey (_UC_Server_Access_Protocol_CTIValues._rtkey);
    }
 

    public override void Decode 
      (Asn1BerDecodeBuffer buffer, bool explicitTagging,
	       int implicitLength)
    {
      base.Decode (buffer, explicitTagging, implicitLength);
    }

    public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
    {
      // The base writes contents only; the explicit header is prefixed once with _TAG.
      int implicitLength = base.Encode (buffer, false);
		
      if (explicitTagging) {
	      implicitLength += buffer.EncodeTagAndLength 
	        (_TAG, implicitLength);
      }
		
      return implicitLength;
    }

    public override System.String ToString ()
    {
      // Values other than 0, 1 or 2, for example 5, give UNDEFINED.
      switch (mValue) {
		  case success : return "success";
		  case generalerror : return "generalerror";
		  case accessdenied : return "accessdenied";
      }
      return "UNDEFINED";
    }

	public override void Print (TextWriter _out, System.String _varName, 
                                    int _level) 
	{
	  Indent (_out, _level);
      _out.WriteLine (_varName + " = " + ToString());
	}
  }
}
