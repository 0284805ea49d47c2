/*
 * Models a BER SEQUENCE with no fixed components. Decode gathers everything inside it into the
 * extension holder extElem1. Encode writes that content back and adds a SEQUENCE header when
 * tagging is explicit. Print dumps it as an indented block.
 */
using System.IO;
using Com.Garlabex.Asn1.Runtime;
namespace BradaZa
{
	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnMgmtSetPhoneJournalSettingsResult : Asn1Type {
	
	    public Asn1OpenExt extElem1;

	    public AsnMgmtSetPhoneJournalSettingsResult() {
	        SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
	    }
	
	
	    public void Init() {
	        extElem1 = null;
	    }
	
	  public override void Decode(Asn1BerDecodeBuffer buffer
				   , bool explicitTagging
				   , int implicitLength)
	  {
	    // bufInfo is the content length. With explicit tagging it is read from the SEQUENCE header
	    // and may be Asn1.INDEFINITE_LENGTH; otherwise the caller passes it in.
	    int bufInfo =
	      explicitTagging 
	        ? MatchTag (buffer, Asn1Tag.SEQUENCE)
		    : implicitLength;
	
	     Init();
	    Asn1BerDecodeContext _context = new Asn1BerDecodeContext (buffer, bufInfo); 
	    IntHolder lenHolder = new IntHolder();
	    
	
	      // Every element inside the sequence is extension content, so extElem1 stays null only
	      // when the sequence is empty.
	      if (!_context.Expired()) {
	        extElem1 = new Asn1OpenExt();
            while (!_context.Expired())
                extElem1.DecodeComponent (buffer);
	      }
	  
	    else {
	      extElem1 = null;
	    }
	
	
	    // An indefinite-length sequence ends with an end-of-contents marker, which must be
	    // consumed so the next read starts after this value.
	    if (explicitTagging && bufInfo == Asn1.INDEFINITE_LENGTH) {
	      MatchTag (buffer, Asn1Tag.EOC);
	    }
	  }
	
  public override int Encode(Asn1BerEncodeBuffer buffer
				   , bool explicitTagging
				   )
    {
    int totalLength = 0;	
      if (extElem1 != null) 
      {
        int length  = extElem1.Encode (buffer, false);
	totalLength += length;
      }
      
    if (explicitTagging) {
      totalLength += buffer.EncodeTagAndLength 
	(Asn1Tag.SEQUENCE, totalLength);
    }
    return totalLength;
  }
  public override void Print(TextWriter _out, string _varName, int _level)
  {
    Indent (_out, _level);  _out.WriteLine (_varName + " {");
    if (extElem1 != null) {
      extElem1.Print (_out, "extElem1", _level+1);
    }
    Indent (_out, _level);  _out.WriteLine ("}");
  }




	}
}
