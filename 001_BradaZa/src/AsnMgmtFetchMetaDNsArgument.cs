using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;
namespace BradaZa{
// ---------------------------------------------------------
//
//  AsnMgmtFetchMetaDNsArgument - SEQUENCE
//
// ---------------------------------------------------------
public class AsnMgmtFetchMetaDNsArgument : Asn1Type {
    /**
      Initialize the ASN.1 value.
      <p> Generated from:
      <pre>
      AsnMgmtFetchMetaDNsArgument ::=
      SEQUENCE {
        u8sMetaServer	       UTF8String,
        iPort                  INTEGER,
        iForceSSL              INTEGER
      }
      </pre>
    */

public Asn1UTF8String u8sMetaServer;
/// <summary>
/// iPort and iForceSSL are plain INTEGERs; no range is enforced on them here.
/// </summary>
public Asn1Integer iPort;
public Asn1Integer iForceSSL;
/// <summary>
/// extElem1 keeps unknown trailing components so they round-trip unchanged.
/// </summary>
public Asn1OpenExt extElem1;
/** Create a value with default settings. */
public  AsnMgmtFetchMetaDNsArgument () 
{ SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey); }

/// <summary>
/// Values are stored as given; all three must be non-null before Encode.
/// </summary>
public  AsnMgmtFetchMetaDNsArgument (Asn1UTF8String u8sMetaServer_, Asn1Integer iPort_, Asn1Integer iForceSSL_) 
{
   u8sMetaServer = u8sMetaServer_;
   iPort = iPort_;
   iForceSSL = iForceSSL_;
   SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
}

public  AsnMgmtFetchMetaDNsArgument (String u8sMetaServer_, long iPort_, long iForceSSL_) 
{
   u8sMetaServer = new Asn1UTF8String (u8sMetaServer_); 
   iPort = new Asn1Integer (iPort_); 
   iForceSSL = new Asn1Integer (iForceSSL_); 
   SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
}

/** Resets all fields in the SEQUENCE or SET. */
public void Init () {
   u8sMetaServer = null;
   iPort = null;
   iForceSSL = null;
   extElem1 = null;
}

/**
      Decode this type from a message buffer using the specified encoding rule.
      @param buffer   The <tt>Asn1DecodeBuffer</tt> that contains the
                      encoded bit sequence.
      @param explicitTagging  If true, <tt>decode</tt> the tag and length
                      octets for this type; otherwise, only decode the
                      appropriate number of bits for the type that do not
                      include the tag and length bytes.
      @param implicitLength  The number of bytes (or other appropriate unit
                      of measure) used to contain this type in the encoded
                      stream.  Implicit length is typically used for types
                      declared using implicit tagging or whenever explicit
                      tagging is turned off.
*/
public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) 
{
  int decLength = explicitTagging ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;  /* Length of data left. */

   // Clearing first keeps a failed decode from reporting stale fields.
   Init ();


   Asn1BerDecodeContext _context = new Asn1BerDecodeContext (buffer, decLength);
   IntHolder lenHolder = new IntHolder ();
   
   if (_context.MatchElemTag (0, 0, 12, lenHolder, false)) {
      u8sMetaServer = new Asn1UTF8String ();
      u8sMetaServer.Decode (buffer, true, lenHolder.mValue);
   }
   else throw new Asn1MissingRequiredException (buffer);
   
   // iPort and iForceSSL share the INTEGER tag, so they are distinguished only by order.
   if (_context.MatchElemTag (0, 0, 2, lenHolder, false)) {
      iPort = new Asn1Integer ();
      iPort.Decode (buffer, true, lenHolder.mValue);
   }
   else throw new Asn1MissingRequiredException (buffer);
   
   if (_context.MatchElemTag (0, 0, 2, lenHolder, false)) {
      iForceSSL = new Asn1Integer ();
      iForceSSL.Decode (buffer, true, lenHolder.mValue);
   }
   else throw new Asn1MissingRequiredException (buffer);
   
   if (!_context.Expired ())
   {
      Asn1Tag peekTag = buffer.PeekTag ();
      // A repeated UTF8String or INTEGER after the known fields is an ordering error, not an
      // extension.
      if (peekTag.Equals (0, 0, 12) || peekTag.Equals (0, 0, 2) )
      {
throw new Asn1SeqOrderException ();
      }
      extElem1 = new Asn1OpenExt ();
      while (!_context.Expired ())
      {
        extElem1.DecodeComponent (buffer);
      }
   }
   else extElem1 = null;
   // An indefinite-length form needs its end-of-contents marker consumed.
   if (explicitTagging && decLength == Asn1Type.INDEFINITE_LENGTH) {
      MatchTag (buffer, Asn1Tag.EOC);
   }  
}

/**
      Encode this type to a message buffer using the specified encoding rule.
      @param buffer   The <tt>Asn1EncodeBuffer</tt> to perform the encode.
      @param explicitTagging  If true, <tt>encode</tt> the tag and length
                        octets for this type; otherwise, only encode the
                        appropriate number of bits for the type that do not
                        include the tag and length bytes.
      @return   Total number of bytes encoded for this type.
*/
public override  int Encode (Asn1BerEncodeBuffer  buffer, bool  explicitTagging) 
{
   int totalBytes = 0;
   int encodedLength;
  // BER writes backwards, so extensions come first and u8sMetaServer is encoded last to appear
  // first.
  if (extElem1 != null) {
   encodedLength = extElem1.Encode (buffer, false);
   totalBytes += encodedLength;
  }
   encodedLength = iForceSSL.Encode (buffer, true);
   totalBytes += encodedLength;
   encodedLength = iPort.Encode (buffer, true);
   totalBytes += encodedLength;
   encodedLength = u8sMetaServer.Encode (buffer, true);
   totalBytes += encodedLength;
   // The header is added after the content because its length depends on the content size.
   if (explicitTagging)
   {
     totalBytes += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalBytes);
   }
   return totalBytes;
}

     /**
      Print this Sequence to a <tt>TextWriter</tt>. For debugging only. 

      @param  _out The PrintWriter to print to. 
      @param  _varName A variable name to identify the output. 
      @param _level The indentation level. 
   */
   public override void Print (TextWriter _out, String _varName, int _level) 
     {
       Indent (_out, _level);
       _out.WriteLine (_varName + " {");
       // Null fields are skipped, so a value reset by Init prints only its braces.
       if (u8sMetaServer != null) u8sMetaServer.Print (_out, "u8sMetaServer", _level+1);
       if (iPort != null) iPort.Print (_out, "iPort", _level+1);
       if (iForceSSL != null) iForceSSL.Print (_out, "iForceSSL", _level+1);
       if (extElem1 != null) extElem1.Print (_out, "extElem1", _level+1);
       Indent (_out, _level);
       _out.WriteLine ("}");
     }

}
}
