/*
 * Holds a server-feature value as an ASN.1 enumeration whose constants are 0 or single powers of
 * two. Coding is delegated to the Asn1Enumerated base, and ToString and Print show the matching
 * constant's name.
 */
namespace BradaZa
{
    using Com.Garlabex.Asn1.Runtime;

	public class AsnMgmtUCServerFeatures : Asn1Enumerated {
	    public const int none = 0;
		public const int federation = 1;
		public const int xmpp_federation = 2;
		public const int cstaserver = 4;
		public const int webserver = 8;
		public const int ucconnect = 16;
		public const int voiceservices = 32;

		public AsnMgmtUCServerFeatures () 
		    {base.SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		    }

		/// <summary>
		/// value_ is not checked here; any int is kept and later shown by ToString.
		/// </summary>
		public AsnMgmtUCServerFeatures (int value_) : base (value_)
		    {base.SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		    }

		public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) { 
		    base.Decode (buffer, explicitTagging, implicitLength);
		} 

		public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging) { 
		    
		    // Content is written without a tag first, then the tag from _TAG is added only under
		    // explicit tagging, with the content length as its length.
		    int totalLength = base.Encode (buffer, false);

		    if (explicitTagging) {
			totalLength += buffer.EncodeTagAndLength (_TAG, totalLength);
		    }

		    return totalLength;
		} 

		/// <summary>
		/// Only exact constants match, so a combined value such as 3 (federation plus
		/// xmpp_federation) or 48 returns UNDEFINED.
		/// </summary>
		public override string ToString () {
			switch (mValue) {
			case none : return ("none");
			case federation : return ("federation");
			case xmpp_federation : return ("xmpp_federation");
			case cstaserver : return ("cstaserver");
			case webserver : return ("webserver");
			case ucconnect : return ("ucconnect");
		    case voiceservices : return ("voiceservices");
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
