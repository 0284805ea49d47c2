/*
 * Wraps the ENUMERATED kind of lines requested, with four named constants from 0 to 3. Decoding is
 * left entirely to the base class. Encoding writes only the contents through the base and adds the
 * tag and length itself under explicit tagging. ToString and Print turn the stored value into its
 * constant's name.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {
	[global::System.Runtime.InteropServices.ComVisible(false)]
	  public class AsnCtiEnumPhoneLinesArgument_typeofLines : Asn1Enumerated {
		public const int userOwnLines = 0;
		public const int userMonitorLines = 1;
		public const int systemLocalLines = 2;
		public const int systemGlobalLines = 3;

    public AsnCtiEnumPhoneLinesArgument_typeofLines () {
      SetKey (_UC_Server_Access_Protocol_CTIValues._rtkey);
    }

    public AsnCtiEnumPhoneLinesArgument_typeofLines (int value_) : 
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
      // Passing false keeps the base from writing a tag, so the header is added only once, below,
      // using _TAG.
      int implicitLength = base.Encode (buffer, false);
		
      if (explicitTagging) {
	      implicitLength += buffer.EncodeTagAndLength 
	        (_TAG, implicitLength);
      }
		
      return implicitLength;
    }

    public override System.String ToString ()
    {
      // Any value outside 0 to 3, for example 7, prints as UNDEFINED rather than throwing.
      switch (mValue) {
		  case userOwnLines : return "userOwnLines";
		  case userMonitorLines : return "userMonitorLines";
		  case systemLocalLines : return "systemLocalLines";
		  case systemGlobalLines : return "systemGlobalLines";
      }
      return "UNDEFINED";
    }

	public override void Print (TextWriter _out, System.String _varName, 
                                    int _level) 
	{
	  Indent (_out, _level);
      // Writes a single line of the form name = constant, indented to the given level.
      _out.WriteLine (_varName + " = " + ToString());
	}
  }
}
