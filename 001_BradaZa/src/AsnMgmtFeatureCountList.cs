using System;
using System.IO;
using System.Collections;
using Com.Garlabex.Asn1.Runtime;
namespace BradaZa{
// ---------------------------------------------------------
//
//  AsnMgmtFeatureCountList - SEQUENCE OF
//
// ---------------------------------------------------------
public class AsnMgmtFeatureCountList : Asn1Type {
    /**
      Initialize the ASN.1 value.
      <p> Generated from:
      <pre>
      AsnMgmtFeatureCountList ::=
      SEQUENCE OF AsnMgmtFeatureCount
      </pre>
    */

// element data member
public AsnMgmtFeatureCount[] elements;

/** Creates an empty list with default settings. */
public  AsnMgmtFeatureCountList ()
{ 
   // Encode needs a non-null array; a null list throws there.
   elements = null;
   SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
}

/** Creates a list with its initial length set to the specified size. */
public  AsnMgmtFeatureCountList (int numRecords)
{ 
   // Encode dereferences every slot, so all must be set first.
   elements = new AsnMgmtFeatureCount[numRecords];
   
   SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
}

public  AsnMgmtFeatureCountList (AsnMgmtFeatureCount[] elements_)
{ 
   elements = elements_;
   SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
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

   ArrayList arrayList = new ArrayList ();

   // Decoding stops when the declared length is used up or, for indefinite length, at
   // end-of-contents.
   Asn1BerDecodeContext _context = new Asn1BerDecodeContext (buffer, decLength);
   int count = 0;
   // No elements in the encoding gives an empty array.
   while (!_context.Expired ()) {
      AsnMgmtFeatureCount elem = new AsnMgmtFeatureCount ();
      // Each element decodes its own tag and length, so count stays at 0 and is unused.
      elem.Decode (buffer, true, count);
      arrayList.Add (elem);
   }
   elements = new AsnMgmtFeatureCount[arrayList.Count];
   Asn1Util.ToArray (arrayList, elements);
   // The end-of-contents octets of an indefinite-length list are consumed here.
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
   // Reverse order is needed because the BER buffer is written from the back; the wire order
   // matches the array.
   for (int i = elements.Length-1; i >= 0; i--)
   {
    encodedLength = elements[i].Encode (buffer, true);
    totalBytes += encodedLength;
   }
   if (explicitTagging)
   {
     totalBytes += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalBytes);
   }
   return totalBytes;
}

     /**
      Print this Sequence Of to a <tt>TextWriter</tt>. For debugging only. 

      @param  _out The PrintWriter to print to. 
      @param  _varName A variable name to identify the output. 
      @param _level The indentation level. 
   */
   public override void Print (TextWriter _out, String _varName, int _level) 
     {
     // A null array prints nothing; elements print at the same level, named by index.
     if (elements != null) { 
     for (int i = 0; i < elements.Length; i++) 
        {
        String _myVarName = _varName + "[" + i + "]";
        (elements[i]).Print (_out, _myVarName, _level);
        }
     }
     }

}
}
