/*
 * Models a BER SEQUENCE with one required component, phoneJournalSettings, followed by optional
 * extension components. Decode reads the header, requires phoneJournalSettings as the first
 * element and gathers anything after it into extElem1. Encode writes the parts in reverse of
 * decode order and adds the SEQUENCE header after the content, when tagging is explicit. Print
 * shows both fields as an indented block.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;
namespace BradaZa
{
	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnMgmtSetPhoneJournalSettingsArgument : Asn1Type {
	
	    public AsnMgmtPhoneJournalSettings  phoneJournalSettings;
	    public Asn1OpenExt extElem1;

	    public AsnMgmtSetPhoneJournalSettingsArgument() {
	        SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
	    }
	
	  public AsnMgmtSetPhoneJournalSettingsArgument (AsnMgmtPhoneJournalSettings phoneJournalSettings_) {
	    phoneJournalSettings = phoneJournalSettings_;
	        SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
	  }
	
	
	    public void Init() {
	        phoneJournalSettings = null;
	        extElem1 = null;
	    }
	
	  public override void Decode(Asn1BerDecodeBuffer buffer
				   , bool explicitTagging
				   , int implicitLength)
	  {
	    int bufInfo =
	      explicitTagging 
	        ? MatchTag (buffer, Asn1Tag.SEQUENCE)
		    : implicitLength;
	
	     // Init clears both fields so a reused object keeps nothing from an earlier decode.
	     Init();
	    Asn1BerDecodeContext _context = new Asn1BerDecodeContext (buffer, bufInfo); 
	    IntHolder lenHolder = new IntHolder();
	    
	  // (0, 32, 16) is the universal, constructed SEQUENCE tag that phoneJournalSettings is
	  // encoded with. Any other first tag means the required component is missing, and decoding
	  // throws.
	  if (_context.MatchElemTag ((short)0, (short)32, 16, lenHolder, false)) {
	      phoneJournalSettings = new AsnMgmtPhoneJournalSettings  ();
	      phoneJournalSettings.Decode (buffer, true, lenHolder.mValue);
	  }
	  else {
	    throw new Asn1MissingRequiredException (buffer);
	  }
	
	
	      if (!_context.Expired()) {
	        Asn1Tag tag__ = buffer.PeekTag();
	        // A second SEQUENCE element after the root component is reported as out of order
	        // rather than taken as an extension.
	        if (tag__.Equals ((short)0, (short)32, 16))
	          throw new Asn1SeqOrderException ();
	        extElem1 = new Asn1OpenExt();
            while (!_context.Expired())
                extElem1.DecodeComponent (buffer);
	      }
	  
	    else {
	      extElem1 = null;
	    }
	
	
	    if (explicitTagging && bufInfo == Asn1.INDEFINITE_LENGTH) {
	      MatchTag (buffer, Asn1Tag.EOC);
	    }
	  }
	
  public override int Encode(Asn1BerEncodeBuffer buffer
				   , bool explicitTagging
				   )
    {
    int totalLength = 0;	
      // Extensions are written before phoneJournalSettings because components go in last-to-first.
      // phoneJournalSettings must be set, since it is encoded without a null check.
      if (extElem1 != null) 
      {
        int length  = extElem1.Encode (buffer, false);
	totalLength += length;
      }
      
      { int length = phoneJournalSettings.Encode (buffer, true); totalLength += length; }
    if (explicitTagging) {
      totalLength += buffer.EncodeTagAndLength 
	(Asn1Tag.SEQUENCE, totalLength);
    }
    return totalLength;
  }
  public override void Print(TextWriter _out, string _varName, int _level)
  {
    Indent (_out, _level);  _out.WriteLine (_varName + " {");
    if (phoneJournalSettings != null) {
      phoneJournalSettings.Print (_out, "phoneJournalSettings", _level+1);
    }
    if (extElem1 != null) {
      extElem1.Print (_out, "extElem1", _level+1);
    }
    Indent (_out, _level);  _out.WriteLine ("}");
  }




	}
}
