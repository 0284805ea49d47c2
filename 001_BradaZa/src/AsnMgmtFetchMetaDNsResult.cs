using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;
namespace BradaZa{
// ---------------------------------------------------------
//
//  AsnMgmtFetchMetaDNsResult - SEQUENCE
//
// ---------------------------------------------------------
public class AsnMgmtFetchMetaDNsResult : Asn1Type {
    /**
      Initialize the ASN.1 value.
      <p> Generated from:
      <pre>
      AsnMgmtFetchMetaDNsResult ::=
      SEQUENCE {
        u8slistDnsList         UTF8StringList
      }
      </pre>
    */

public UTF8StringList u8slistDnsList;
/// <summary>
/// extElem1 keeps any unknown components after the list for re-encoding.
/// </summary>
public Asn1OpenExt extElem1;
/** Create a value with default settings. */
public  AsnMgmtFetchMetaDNsResult () 
{ SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey); }

public  AsnMgmtFetchMetaDNsResult (UTF8StringList u8slistDnsList_) 
{
   // The list is stored as given and must be non-null before Encode.
   u8slistDnsList = u8slistDnsList_;
   SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
}

/** Resets all fields in the SEQUENCE or SET. */
public void Init () {
   u8slistDnsList = null;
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

   // Reset before decoding so no earlier result survives a failure.
   Init ();


   Asn1BerDecodeContext _context = new Asn1BerDecodeContext (buffer, decLength);
   IntHolder lenHolder = new IntHolder ();
   
   // The list is a constructed universal SEQUENCE, tag class 0, form 32, number 16.
   if (_context.MatchElemTag (0, 32, 16, lenHolder, false)) {
      u8slistDnsList = new UTF8StringList ();
      u8slistDnsList.Decode (buffer, true, lenHolder.mValue);
   }
   else throw new Asn1MissingRequiredException (buffer);
   
   if (!_context.Expired ())
   {
      Asn1Tag peekTag = buffer.PeekTag ();
      // A second SEQUENCE after the list is rejected as out of order rather than taken as an
      // extension.
      if (peekTag.Equals (0, 32, 16) )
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
   // For indefinite length, the end-of-contents marker must be read.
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
  // Extensions are encoded first because the buffer fills from the back, so they follow the list
  // on the wire.
  if (extElem1 != null) {
   encodedLength = extElem1.Encode (buffer, false);
   totalBytes += encodedLength;
  }
   encodedLength = u8slistDnsList.Encode (buffer, true);
   totalBytes += encodedLength;
   // The returned count includes the tag and length bytes added here.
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
       // Skips a null list, so a reset or partly decoded value still prints.
       if (u8slistDnsList != null) u8slistDnsList.Print (_out, "u8slistDnsList", _level+1);
       if (extElem1 != null) extElem1.Print (_out, "extElem1", _level+1);
       Indent (_out, _level);
       _out.WriteLine ("}");
     }

}
}
