/*
 * Models a BER SEQUENCE holding one required UTF8String, u8sPresenceDomain, followed by optional
 * extension components. Decode requires the string as the first element and routes anything after
 * it into extElem1. Encode writes the extensions and then the string, in reverse of decode order,
 * and adds the SEQUENCE header when tagging is explicit. Print shows both fields as an indented
 * block.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;
namespace BradaZa
{
	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnMgmtSetPresenceDomainArgument : Asn1Type {
	
	    public Asn1UTF8String u8sPresenceDomain;
	    public Asn1OpenExt extElem1;

	    public AsnMgmtSetPresenceDomainArgument() {
	        SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
	    }
	
	  public AsnMgmtSetPresenceDomainArgument (Asn1UTF8String u8sPresenceDomain_) {
	    u8sPresenceDomain = u8sPresenceDomain_;
	        SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
	  }
	
	  /// <summary>
	  /// This overload wraps a plain string in Asn1UTF8String.
	  /// </summary>
	  public AsnMgmtSetPresenceDomainArgument (string u8sPresenceDomain_) {
	    u8sPresenceDomain = new Asn1UTF8String (u8sPresenceDomain_);
	        SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
	  }
	
	    public void Init() {
	        u8sPresenceDomain = null;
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
	
	     // Init resets both fields so a reused instance holds nothing from an earlier decode.
	     Init();
	    Asn1BerDecodeContext _context = new Asn1BerDecodeContext (buffer, bufInfo); 
	    IntHolder lenHolder = new IntHolder();
	    
	  // (0, 0, 12) is the universal, primitive UTF8String tag. If the first element carries any
	  // other tag, the required string is missing and decoding throws.
	  if (_context.MatchElemTag ((short)0, (short)0, 12, lenHolder, false)) {
	      u8sPresenceDomain = new Asn1UTF8String ();
	      u8sPresenceDomain.Decode (buffer, true, lenHolder.mValue);
	  }
	  else {
	    throw new Asn1MissingRequiredException (buffer);
	  }
	
	
	      if (!_context.Expired()) {
	        Asn1Tag tag__ = buffer.PeekTag();
	        // A second UTF8String after the root component is reported as out of order instead of
	        // being taken as an extension.
	        if (tag__.Equals ((short)0, (short)0, 12))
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
      // u8sPresenceDomain must be set before encoding, since it is dereferenced without a null
      // check; extElem1 may be null.
      if (extElem1 != null) 
      {
        int length  = extElem1.Encode (buffer, false);
	totalLength += length;
      }
      
      { int length = u8sPresenceDomain.Encode (buffer, true); totalLength += length; }
    if (explicitTagging) {
      totalLength += buffer.EncodeTagAndLength 
	(Asn1Tag.SEQUENCE, totalLength);
    }
    return totalLength;
  }
  public override void Print(TextWriter _out, string _varName, int _level)
  {
    Indent (_out, _level);  _out.WriteLine (_varName + " {");
    if (u8sPresenceDomain != null) {
      u8sPresenceDomain.Print (_out, "u8sPresenceDomain", _level+1);
    }
    if (extElem1 != null) {
      extElem1.Print (_out, "extElem1", _level+1);
    }
    Indent (_out, _level);  _out.WriteLine ("}");
  }




	}
}
