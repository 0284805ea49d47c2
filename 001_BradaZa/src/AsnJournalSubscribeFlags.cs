/*
 * Wraps an ASN.1 ENUMERATED with two named values, 0 and 1. It is tagged, decoded and printed the
 * same way as AsnJournalPrivateCallOptions.
 */
using System;
using Com.Garlabex.Asn1.Runtime;
using System.IO;

namespace BradaZa
{
	
	public class AsnJournalSubscribeFlags:Asn1Enumerated
{
	    public const int eDEFAULT = 0;
	    public const int eGROUPJOURNAL = 1;
	    
	    public AsnJournalSubscribeFlags() : base()
	    {
			this.SetKey(_UC_Server_Access_Protocol_JournalValues._rtkey);
	    }
	    
	    public AsnJournalSubscribeFlags(int value_) : base(value_)
	    {
			this.SetKey(_UC_Server_Access_Protocol_JournalValues._rtkey);
	    }
	    
	    
	    public override void  Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
	    {
	    	    base.Decode(buffer, explicitTagging, implicitLength);
	    }
	    
        
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
			// Content is written untagged first. The ENUMERATED tag and length are added only for
			// explicit tagging.
			int totalCodedLen = base.Encode(buffer, false);
			if (explicitTagging)
			{
			    totalCodedLen += buffer.EncodeTagAndLength(Asn1Enumerated._TAG, totalCodedLen);
			}
			return totalCodedLen;
	    }
	    

		public  override System.String ToString()
		{
			// Values not matched fall out of the switch to "UNDEFINED". For example, 1 prints as
			// eGROUPJOURNAL and 3 as UNDEFINED.
			switch (this.mValue)
			{
				
				case eDEFAULT: 
					return "eDEFAULT";
				
				case eGROUPJOURNAL: 
					return "eGROUPJOURNAL";
				
			}
			return "UNDEFINED";
		}
		
		public override void Print(System.IO.TextWriter _out, System.String _varName, int _level)
		{
			this.Indent(_out, _level);
			// Writes a single indented line, such as "flags = eDEFAULT".
			_out.WriteLine(_varName + " = " + this.ToString());
		}
	}
}
