/*
 * Represents a BER SEQUENCE with no fixed components, whose whole content, if any, is kept as an
 * open extension in extElem1. Decode clears the field and gathers every element into extElem1.
 * Encode writes that extension back before an optional SEQUENCE tag and length.
 */
using Com.Garlabex.Asn1.Runtime;
using System.IO;

namespace BradaZa 
{
public class AsnMgmtAdminUserRightStateExecute: Asn1Type { 
	public Asn1OpenExt extElem1;

	public AsnMgmtAdminUserRightStateExecute () 
	{ 
		SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey); 
	}

	public void Init()
	{
	    extElem1 = null;
	}

	public override void Decode 
	(Asn1BerDecodeBuffer buffer, 
	 bool explicitTagging, int implicitLength) 
	{
		int explicitLengthHolder = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE): implicitLength;
		
		// Init resets extElem1 first, so a reused instance never keeps an extension from an
		// earlier decode.
		Init();

		Asn1BerDecodeContext _seqDecodeContext = new Asn1BerDecodeContext(buffer, explicitLengthHolder);
		IntHolder lenHolder = new IntHolder();
		
		
		// An empty sequence leaves extElem1 null. Encode then writes zero content bytes and, with
		// explicit tagging, just the SEQUENCE tag and a zero length.
		if(!_seqDecodeContext.Expired())
		{
		    extElem1 = new Asn1OpenExt();
		    while(!_seqDecodeContext.Expired())
		    {
		        extElem1.DecodeComponent(buffer);
		    }
		}
		else extElem1 = null;
		
		// A closing EOC tag is read after the content only when MatchTag returned -9999.
		if (explicitTagging && explicitLengthHolder == -9999) {
            MatchTag(buffer, Asn1Tag.EOC);
        }
	}

	public override int Encode 
	(Asn1BerEncodeBuffer buffer, 
	 bool explicitTagging) 
	{
	    int encodeLength = 0;
		int tmpvar3 = 0;
	
		if(extElem1 != null) 
		{
		     tmpvar3 = extElem1.Encode(buffer, false);
		    encodeLength += tmpvar3;
		
        }
	
		if (explicitTagging) {
            encodeLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encodeLength);
        }

		return encodeLength;
	}

	public override void Print (TextWriter _out, string _varName, int _level)
	{
		Indent(_out, _level);
				

		_out.WriteLine(_varName + " {");
						
		if(extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
		
		
		Indent(_out, _level);
		_out.WriteLine("}");
	}
	} 


}
