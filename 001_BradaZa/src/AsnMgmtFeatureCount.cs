using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;
namespace BradaZa{
// ---------------------------------------------------------
//
//  AsnMgmtFeatureCount - SEQUENCE
//
// ---------------------------------------------------------
public class AsnMgmtFeatureCount : Asn1Type {
    /**
      Initialize the ASN.1 value.
      <p> Generated from:
      <pre>
      AsnMgmtFeatureCount ::=
      SEQUENCE {
        feature     INTEGER,
        iCount      INTEGER
      }
      </pre>
    */

public Asn1Integer feature;
/// <summary>
/// Both feature and iCount are unbounded INTEGERs; their meaning and range are not checked here.
/// </summary>
public Asn1Integer iCount;
/// <summary>
/// extElem1 keeps unknown trailing components so they are written back unchanged.
/// </summary>
public Asn1OpenExt extElem1;
/** Create a value with default settings. */
public  AsnMgmtFeatureCount () 
{ SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey); }

/// <summary>
/// The arguments are stored as given; both must be non-null before Encode.
/// </summary>
public  AsnMgmtFeatureCount (Asn1Integer feature_, Asn1Integer iCount_) 
{
   feature = feature_;
   iCount = iCount_;
   SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
}

public  AsnMgmtFeatureCount (long feature_, long iCount_) 
{
   feature = new Asn1Integer (feature_); 
   iCount = new Asn1Integer (iCount_); 
   SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
}

/** Resets all fields in the SEQUENCE or SET. */
public void Init () {
   feature = null;
   iCount = null;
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

   // Resetting first keeps values from a previous decode out of a failed or partial one.
   Init ();


   Asn1BerDecodeContext _context = new Asn1BerDecodeContext (buffer, decLength);
   IntHolder lenHolder = new IntHolder ();
   
   // feature and iCount share the INTEGER tag, so only position tells them apart; swapping them on
   // the wire silently swaps the values.
   if (_context.MatchElemTag (0, 0, 2, lenHolder, false)) {
      feature = new Asn1Integer ();
      feature.Decode (buffer, true, lenHolder.mValue);
   }
   else throw new Asn1MissingRequiredException (buffer);
   
   if (_context.MatchElemTag (0, 0, 2, lenHolder, false)) {
      iCount = new Asn1Integer ();
      iCount.Decode (buffer, true, lenHolder.mValue);
   }
   else throw new Asn1MissingRequiredException (buffer);
   
   // Any bytes after iCount are treated as extensions.
   if (!_context.Expired ())
   {
      Asn1Tag peekTag = buffer.PeekTag ();
      // A third INTEGER is not accepted as an extension; it is reported as a sequence order error.
      if (peekTag.Equals (0, 0, 2) )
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
   // An indefinite-length encoding must have its end-of-contents marker read here.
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
  // Extensions are written first because BER encoding fills the buffer from the end, so they come
  // out last.
  if (extElem1 != null) {
   encodedLength = extElem1.Encode (buffer, false);
   totalBytes += encodedLength;
  }
   // iCount is encoded before feature so that feature precedes it on the wire.
   encodedLength = iCount.Encode (buffer, true);
   totalBytes += encodedLength;
   encodedLength = feature.Encode (buffer, true);
   totalBytes += encodedLength;
   // The header is added once the content length is known; the returned count includes it.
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
       // Missing fields are skipped rather than printed, so partially filled values can still be
       // shown.
       if (feature != null) feature.Print (_out, "feature", _level+1);
       if (iCount != null) iCount.Print (_out, "iCount", _level+1);
       if (extElem1 != null) extElem1.Print (_out, "extElem1", _level+1);
       Indent (_out, _level);
       _out.WriteLine ("}");
     }

}
}
