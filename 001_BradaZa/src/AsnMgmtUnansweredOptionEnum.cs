/*
 * Holds an unanswered-option value as an ASN.1 enumeration with four values, 0 to 3. Encode adds
 * the type's tag only under explicit tagging, and ToString maps each value to its constant name
 * for Print.
 */
namespace BradaZa
{
    using Com.Garlabex.Asn1.Runtime;

	public class AsnMgmtUnansweredOptionEnum : Asn1Enumerated {
	    public const int eUnansweredOptionNever = 0;
		public const int eUnansweredOptionAll = 1;
		public const int eUnansweredOptionFirst = 2;
		public const int eUnansweredOptionLast = 3;

		public AsnMgmtUnansweredOptionEnum () 
		    {base.SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		    }

		public AsnMgmtUnansweredOptionEnum (int value_) : base (value_)
		    {base.SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		    }

		public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) { 
		    base.Decode (buffer, explicitTagging, implicitLength);
		} 

		public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging) { 
		    
		    // Encodes the content without a tag, so the tag can be added only when explicitTagging
		    // asks for it.
		    int totalLength = base.Encode (buffer, false);

		    if (explicitTagging) {
			totalLength += buffer.EncodeTagAndLength (_TAG, totalLength);
		    }

		    return totalLength;
		} 

		/// <summary>
		/// Values other than 0 to 3 return UNDEFINED, and Print uses this text, so such values
		/// print as name = UNDEFINED.
		/// </summary>
		public override string ToString () {
			switch (mValue) {
			case eUnansweredOptionNever : return ("eUnansweredOptionNever");
			case eUnansweredOptionAll : return ("eUnansweredOptionAll");
			case eUnansweredOptionFirst : return ("eUnansweredOptionFirst");
			case eUnansweredOptionLast : return ("eUnansweredOptionLast");
			default : return ("UNDEFINED");
			}
		}

		public override void Print(System.IO.TextWriter _out, 
					    string _varName, int _level) 
		{ 
		    Indent (_out, _level);
		    _out.WriteLine(_varName + " = " + ToString ());
		} 
	} 
}
