/*
 * Models a BER SEQUENCE with two required components, an INTEGER iResult and a list of UTF8
 * strings, followed by optional extension components. Decode insists on the integer first and the
 * list second, throwing if either is missing, and sends any remaining elements to extElem1. Encode
 * writes extensions, then the list, then the integer, which is the reverse of decode order. It
 * adds the SEQUENCE header after that content, once its length is known.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;
namespace BradaZa
{
	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnMgmtSetPresenceDomainResult : Asn1Type {
	
	    public Asn1Integer iResult;
	    public UTF8StringList u8slistOtherDatacenterServersRunning;
	    public Asn1OpenExt extElem1;

	    public AsnMgmtSetPresenceDomainResult() {
	        SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
	    }
	
	  public AsnMgmtSetPresenceDomainResult (Asn1Integer iResult_,UTF8StringList u8slistOtherDatacenterServersRunning_) {
	    iResult = iResult_;
	    u8slistOtherDatacenterServersRunning = u8slistOtherDatacenterServersRunning_;
	        SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
	  }
	
	  /// <summary>
	  /// This overload takes a long and wraps it in Asn1Integer.
	  /// </summary>
	  public AsnMgmtSetPresenceDomainResult (long iResult_,UTF8StringList u8slistOtherDatacenterServersRunning_) {
	    iResult = new Asn1Integer (iResult_);
	    u8slistOtherDatacenterServersRunning = u8slistOtherDatacenterServersRunning_;
	        SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
	  }
	
	    public void Init() {
	        iResult = null;
	        u8slistOtherDatacenterServersRunning = null;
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
	
	     // Init clears all three fields so a reused object holds nothing from an earlier decode.
	     Init();
	    Asn1BerDecodeContext _context = new Asn1BerDecodeContext (buffer, bufInfo); 
	    IntHolder lenHolder = new IntHolder();
	    
	  // (0, 0, 2) is the universal, primitive INTEGER tag. The integer has to come before the
	  // list, so a list appearing first fails here as a missing required element.
	  if (_context.MatchElemTag ((short)0, (short)0, 2, lenHolder, false)) {
	      iResult = new Asn1Integer ();
	      iResult.Decode (buffer, true, lenHolder.mValue);
	  }
	  else {
	    throw new Asn1MissingRequiredException (buffer);
	  }
	
	  // (0, 32, 16) is the constructed SEQUENCE tag that the string list uses.
	  if (_context.MatchElemTag ((short)0, (short)32, 16, lenHolder, false)) {
	      u8slistOtherDatacenterServersRunning = new UTF8StringList ();
	      u8slistOtherDatacenterServersRunning.Decode (buffer, true, lenHolder.mValue);
	  }
	  else {
	    throw new Asn1MissingRequiredException (buffer);
	  }
	
	
	      if (!_context.Expired()) {
	        Asn1Tag tag__ = buffer.PeekTag();
	        // A further INTEGER or SEQUENCE after the two root components counts as out of order.
	        // Any other tag starts the extension area, which then absorbs every remaining element.
	        if (tag__.Equals ((short)0, (short)0, 2) || tag__.Equals ((short)0, (short)32, 16))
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
      // Both root components are encoded without null checks, so iResult and
      // u8slistOtherDatacenterServersRunning must be non-null before Encode.
      if (extElem1 != null) 
      {
        int length  = extElem1.Encode (buffer, false);
	totalLength += length;
      }
      
      { int length = u8slistOtherDatacenterServersRunning.Encode (buffer, true); totalLength += length; }
      { int length = iResult.Encode (buffer, true); totalLength += length; }
    if (explicitTagging) {
      totalLength += buffer.EncodeTagAndLength 
	(Asn1Tag.SEQUENCE, totalLength);
    }
    return totalLength;
  }
  public override void Print(TextWriter _out, string _varName, int _level)
  {
    Indent (_out, _level);  _out.WriteLine (_varName + " {");
    if (iResult != null) {
      iResult.Print (_out, "iResult", _level+1);
    }
    if (u8slistOtherDatacenterServersRunning != null) {
      u8slistOtherDatacenterServersRunning.Print (_out, "u8slistOtherDatacenterServersRunning", _level+1);
    }
    if (extElem1 != null) {
      extElem1.Print (_out, "extElem1", _level+1);
    }
    Indent (_out, _level);  _out.WriteLine ("}");
  }




	}
}
