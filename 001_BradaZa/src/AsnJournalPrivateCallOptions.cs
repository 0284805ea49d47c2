/*
 * Wraps an ASN.1 ENUMERATED value with three named levels, 0 to 2, and maps the held number to its
 * constant name for printing.
 */
using System;
using Com.Garlabex.Asn1.Runtime;
using System.IO;

namespace BradaZa
{
	
	public class AsnJournalPrivateCallOptions:Asn1Enumerated
{
	    public const int eNORMAL = 0;
	    public const int eSHORTENNUMBERS = 1;
	    public const int eNONUMBERS = 2;
	    
	    public AsnJournalPrivateCallOptions() : base()
	    {
			this.SetKey(_UC_Server_Access_Protocol_JournalValues._rtkey);
	    }
	    
	    public AsnJournalPrivateCallOptions(int value_) : base(value_)
	    {
			this.SetKey(_UC_Server_Access_Protocol_JournalValues._rtkey);
	    }
	    
	    
	    public override void  Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
	    {
	    	    base.Decode(buffer, explicitTagging, implicitLength);
	    }
	    
        
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
			// Content is written untagged first. The ENUMERATED tag and its length follow only
			// when explicit tagging is asked for.
			int totalCodedLen = base.Encode(buffer, false);
			if (explicitTagging)
			{
			    totalCodedLen += buffer.EncodeTagAndLength(Asn1Enumerated._TAG, totalCodedLen);
			}
			return totalCodedLen;
	    }
	    

		public  override System.String ToString()
		{
			// For example, mValue 1 gives "eSHORTENNUMBERS", and any value outside 0 to 2 gives
			// "UNDEFINED".
			switch (this.mValue)
			{
				
				case eNORMAL: 
					return "eNORMAL";
				
				case eSHORTENNUMBERS: 
					return "eSHORTENNUMBERS";
				
				case eNONUMBERS: 
					return "eNONUMBERS";
				
				default: 
					return "UNDEFINED";
				
			}
		}
		
		public override void Print(System.IO.TextWriter _out, System.String _varName, int _level)
		{
			this.Indent(_out, _level);
			// Prints one indented line, such as "ePrivacyLevel = eNORMAL".
			_out.WriteLine(_varName + " = " + this.ToString());
		}
	}
}
