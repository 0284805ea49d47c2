using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;
namespace BradaZa{
// ---------------------------------------------------------
//
//  AsnMgmtEUCWSStatus - SEQUENCE
//
// ---------------------------------------------------------
public class AsnMgmtEUCWSStatus : Asn1Type {
    /**
      Initialize the ASN.1 value.
      <p> Generated from:
      <pre>
      AsnMgmtEUCWSStatus ::=
      SEQUENCE {
        u8sWCSID    UTF8String,
        iStatus     INTEGER,
        u8sURL      UTF8String,
        u8sUCSID    UTF8String,
        u8sLastError	UTF8String,
        bUCConnect		BOOLEAN,
        capabilities	AsnMgmtEUCWSCapabilities
      }
      </pre>
    */

public Asn1UTF8String u8sWCSID;
/// <summary>
/// iStatus carries an INTEGER of any width, so the protocol does not bound its value here.
/// </summary>
public Asn1Integer iStatus;
public Asn1UTF8String u8sURL;
public Asn1UTF8String u8sUCSID;
public Asn1UTF8String u8sLastError;
public Asn1Boolean bUCConnect;
public AsnMgmtEUCWSCapabilities capabilities;
/// <summary>
/// extElem1 holds components after capabilities that this version does not know; they are
/// re-encoded untouched so newer peers round-trip.
/// </summary>
public Asn1OpenExt extElem1;
/** Create a value with default settings. */
public  AsnMgmtEUCWSStatus () 
{ SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey); }

/// <summary>
/// The fields are stored as given, so every one must be non-null before Encode, which dereferences
/// each required field.
/// </summary>
public  AsnMgmtEUCWSStatus (Asn1UTF8String u8sWCSID_, Asn1Integer iStatus_, Asn1UTF8String u8sURL_, Asn1UTF8String u8sUCSID_, Asn1UTF8String u8sLastError_, Asn1Boolean bUCConnect_, AsnMgmtEUCWSCapabilities capabilities_) 
{
   u8sWCSID = u8sWCSID_;
   iStatus = iStatus_;
   u8sURL = u8sURL_;
   u8sUCSID = u8sUCSID_;
   u8sLastError = u8sLastError_;
   bUCConnect = bUCConnect_;
   capabilities = capabilities_;
   SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
}

public  AsnMgmtEUCWSStatus (String u8sWCSID_, long iStatus_, String u8sURL_, String u8sUCSID_, String u8sLastError_, bool bUCConnect_, AsnMgmtEUCWSCapabilities capabilities_) 
{
   u8sWCSID = new Asn1UTF8String (u8sWCSID_); 
   iStatus = new Asn1Integer (iStatus_); 
   u8sURL = new Asn1UTF8String (u8sURL_); 
   u8sUCSID = new Asn1UTF8String (u8sUCSID_); 
   u8sLastError = new Asn1UTF8String (u8sLastError_); 
   bUCConnect = new Asn1Boolean (bUCConnect_); 
   capabilities = capabilities_;
   SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
}

/** Resets all fields in the SEQUENCE or SET. */
public void Init () {
   u8sWCSID = null;
   iStatus = null;
   u8sURL = null;
   u8sUCSID = null;
   u8sLastError = null;
   bUCConnect = null;
   capabilities = null;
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
  // With explicit tagging the SEQUENCE tag is consumed and its length used; otherwise the caller
  // has already read the tag and passes the content length.
  int decLength = explicitTagging ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;  /* Length of data left. */

   // Clearing first means a failed decode never leaves fields from an earlier message mixed with
   // new ones.
   Init ();


   Asn1BerDecodeContext _context = new Asn1BerDecodeContext (buffer, decLength);
   IntHolder lenHolder = new IntHolder ();
   
   // Components must arrive in declaration order; each tag is universal UTF8String (12), INTEGER
   // (2), BOOLEAN (1) or constructed SEQUENCE (16).
   if (_context.MatchElemTag (0, 0, 12, lenHolder, false)) {
      u8sWCSID = new Asn1UTF8String ();
      u8sWCSID.Decode (buffer, true, lenHolder.mValue);
   }
   else throw new Asn1MissingRequiredException (buffer);
   
   if (_context.MatchElemTag (0, 0, 2, lenHolder, false)) {
      iStatus = new Asn1Integer ();
      iStatus.Decode (buffer, true, lenHolder.mValue);
   }
   else throw new Asn1MissingRequiredException (buffer);
   
   if (_context.MatchElemTag (0, 0, 12, lenHolder, false)) {
      u8sURL = new Asn1UTF8String ();
      u8sURL.Decode (buffer, true, lenHolder.mValue);
   }
   else throw new Asn1MissingRequiredException (buffer);
   
   if (_context.MatchElemTag (0, 0, 12, lenHolder, false)) {
      u8sUCSID = new Asn1UTF8String ();
      u8sUCSID.Decode (buffer, true, lenHolder.mValue);
   }
   else throw new Asn1MissingRequiredException (buffer);
   
   if (_context.MatchElemTag (0, 0, 12, lenHolder, false)) {
      u8sLastError = new Asn1UTF8String ();
      u8sLastError.Decode (buffer, true, lenHolder.mValue);
   }
   else throw new Asn1MissingRequiredException (buffer);
   
   if (_context.MatchElemTag (0, 0, 1, lenHolder, false)) {
      bUCConnect = new Asn1Boolean ();
      bUCConnect.Decode (buffer, true, lenHolder.mValue);
   }
   else throw new Asn1MissingRequiredException (buffer);
   
   // Tag class 0 with form bit 32 means a constructed universal SEQUENCE, which is how
   // capabilities is encoded.
   if (_context.MatchElemTag (0, 32, 16, lenHolder, false)) {
      capabilities = new AsnMgmtEUCWSCapabilities ();
      capabilities.Decode (buffer, true, lenHolder.mValue);
   }
   else throw new Asn1MissingRequiredException (buffer);
   
   // Bytes left after the last known component are extensions, unless they repeat a known root
   // tag.
   if (!_context.Expired ())
   {
      Asn1Tag peekTag = buffer.PeekTag ();
      // A root tag here means components are out of order or duplicated, so it is rejected instead
      // of being swallowed as an extension.
      if (peekTag.Equals (0, 0, 12) || peekTag.Equals (0, 0, 2) || peekTag.Equals (0, 0, 1) || peekTag.Equals (0, 32, 16) )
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
   // An indefinite-length SEQUENCE ends with an end-of-contents marker that must be consumed so
   // the next read starts after it.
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
  // BER encoding writes backwards from the end of the buffer, so components go in reverse order:
  // extensions first, u8sWCSID last.
  if (extElem1 != null) {
   encodedLength = extElem1.Encode (buffer, false);
   totalBytes += encodedLength;
  }
   // A null required field throws here; Encode does not check for it.
   encodedLength = capabilities.Encode (buffer, true);
   totalBytes += encodedLength;
   encodedLength = bUCConnect.Encode (buffer, true);
   totalBytes += encodedLength;
   encodedLength = u8sLastError.Encode (buffer, true);
   totalBytes += encodedLength;
   encodedLength = u8sUCSID.Encode (buffer, true);
   totalBytes += encodedLength;
   encodedLength = u8sURL.Encode (buffer, true);
   totalBytes += encodedLength;
   encodedLength = iStatus.Encode (buffer, true);
   totalBytes += encodedLength;
   encodedLength = u8sWCSID.Encode (buffer, true);
   totalBytes += encodedLength;
   // The tag and length are written after the content because the length is only known once all
   // components are encoded.
   if (explicitTagging)
   {
     // totalBytes includes the header bytes, e.g. 40 content bytes plus a 2-byte header returns
     // 42.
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
       // Null fields are skipped, so printing a partly decoded or Init-reset value does not throw.
       if (u8sWCSID != null) u8sWCSID.Print (_out, "u8sWCSID", _level+1);
       if (iStatus != null) iStatus.Print (_out, "iStatus", _level+1);
       if (u8sURL != null) u8sURL.Print (_out, "u8sURL", _level+1);
       if (u8sUCSID != null) u8sUCSID.Print (_out, "u8sUCSID", _level+1);
       if (u8sLastError != null) u8sLastError.Print (_out, "u8sLastError", _level+1);
       if (bUCConnect != null) bUCConnect.Print (_out, "bUCConnect", _level+1);
       if (capabilities != null) capabilities.Print (_out, "capabilities", _level+1);
       if (extElem1 != null) extElem1.Print (_out, "extElem1", _level+1);
       Indent (_out, _level);
       _out.WriteLine ("}");
     }

}
}
