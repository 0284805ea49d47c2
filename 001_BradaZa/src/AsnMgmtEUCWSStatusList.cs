using System;
using System.IO;
using System.Collections;
using Com.Garlabex.Asn1.Runtime;
namespace BradaZa{
// ---------------------------------------------------------
//
//  AsnMgmtEUCWSStatusList - SEQUENCE OF
//
// ---------------------------------------------------------
public class AsnMgmtEUCWSStatusList : Asn1Type {
    /**
      Initialize the ASN.1 value.
      <p> Generated from:
      <pre>
      AsnMgmtEUCWSStatusList ::=
      SEQUENCE OF AsnMgmtEUCWSStatus
      </pre>
    */

// element data member
public AsnMgmtEUCWSStatus[] elements;

/** Creates an empty list with default settings. */
public  AsnMgmtEUCWSStatusList ()
{ 
   // A null list is distinct from an empty one: Encode fails on null but writes zero elements for
   // an empty array.
   elements = null;
   SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
}

/** Creates a list with its initial length set to the specified size. */
public  AsnMgmtEUCWSStatusList (int numRecords)
{ 
   // Slots start null and each must be filled before Encode, which dereferences every element.
   elements = new AsnMgmtEUCWSStatus[numRecords];
   
   SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
}

public  AsnMgmtEUCWSStatusList (AsnMgmtEUCWSStatus[] elements_)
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

   // The context tracks how many bytes of the list remain, or watches for end-of-contents when the
   // length is indefinite.
   Asn1BerDecodeContext _context = new Asn1BerDecodeContext (buffer, decLength);
   int count = 0;
   // An empty SEQUENCE OF yields an empty array, not null.
   while (!_context.Expired ()) {
      AsnMgmtEUCWSStatus elem = new AsnMgmtEUCWSStatus ();
      // Each element reads its own tag and length, so the count passed as implicit length is not
      // used.
      elem.Decode (buffer, true, count);
      arrayList.Add (elem);
   }
   elements = new AsnMgmtEUCWSStatus[arrayList.Count];
   Asn1Util.ToArray (arrayList, elements);
   // For indefinite length, the end-of-contents octets after the last element are consumed.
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
   // Elements are encoded last to first because the BER buffer fills from the back, leaving them
   // in array order on the wire.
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
     // Elements print at the caller's level, each named with its index, e.g. "list[0]".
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
