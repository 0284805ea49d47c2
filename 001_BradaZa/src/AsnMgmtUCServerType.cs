/*
 * Holds a server-type value as an ASN.1 enumeration with five consecutive values, 0 to 4. The
 * Asn1Enumerated base does the coding, and Print writes the constant's name.
 */
namespace BradaZa
{
    using Com.Garlabex.Asn1.Runtime;

	public class AsnMgmtUCServerType : Asn1Enumerated {
	    public const int enterprise = 0;
		public const int one = 1;
		public const int business = 2;
		public const int datacenter = 3;
		public const int ucaas = 4;

		public AsnMgmtUCServerType () 
		    {
		    base.SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		    }

		/// <summary>
		/// value_ is not checked here; an out-of-range number is kept and later shown as UNDEFINED.
		/// </summary>
		public AsnMgmtUCServerType (int value_) : base (value_) 
		    {
		    base.SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		    }

		public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) { 
		    base.Decode (buffer, explicitTagging, implicitLength);
		} 

		public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging) { 
		    
		    // Content is encoded untagged, so the tag is added only when explicitTagging asks for
		    // it.
		    int totalLength = base.Encode (buffer, false);

		    if (explicitTagging) {
			totalLength += buffer.EncodeTagAndLength (_TAG, totalLength);
		    }

		    return totalLength;
		} 

		/// <summary>
		/// Any value outside 0 to 4, such as 5 or -1, returns UNDEFINED rather than throwing.
		/// </summary>
		public override string ToString () {
			switch (mValue) {
			case enterprise : return ("enterprise");
			case one : return ("one");
			case business : return ("business");
			case datacenter : return ("datacenter");
			case ucaas : return ("ucaas");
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
