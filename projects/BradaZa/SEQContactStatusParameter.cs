/*
 * Holds a SEQUENCE OF AsnContactStatusParameter values and converts it to and from BER. Decode
 * reads elements until the enclosing length is used up, collects them in a list, then copies them
 * into a new array. Encode writes the elements in reverse into a buffer that fills from its end,
 * then adds the SEQUENCE tag and length in front when tagging is explicit. Print writes each
 * element under its indexed name.
 */
#pragma warning disable
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
  [System.Runtime.InteropServices.ComVisible(false)]

  public class SEQContactStatusParameter : Asn1Type
  {
    /// <summary>
    /// The parameterless constructor leaves this null. Encode reads its Length, so it must be set
    /// before encoding.
    /// </summary>
    public AsnContactStatusParameter[] elements;

    
    public SEQContactStatusParameter () {
        elements = null;
        SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
    }

    
    public SEQContactStatusParameter (int numRecords) {
        elements = new AsnContactStatusParameter[numRecords];
        SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
    }

    
    public SEQContactStatusParameter (AsnContactStatusParameter[] elements_) {
        elements = elements_;
        SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
    }

    public override void Decode (Asn1BerDecodeBuffer buffer,
                        bool explicitTagging, int implicitLength)
    {
      int _seqBlkLen =
        explicitTagging ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;

      System.Collections.ArrayList mList = new System.Collections.ArrayList ();
      Asn1BerDecodeContext par_0_context =
        new Asn1BerDecodeContext (buffer, _seqBlkLen);

      // The element count is not known in advance, so the loop runs until the context reports the
      // contents consumed. An empty sequence yields an empty array, not null.
      for (int i = 0; !par_0_context.Expired(); i++) {
        AsnContactStatusParameter element = new AsnContactStatusParameter ();
        element.Decode (buffer, true, i);
        mList.Add (element);
      }
      elements = new AsnContactStatusParameter[mList.Count];
      Asn1Util.ToArray (mList, (System.Object[]) elements);
      if (explicitTagging && _seqBlkLen == -9999)
        MatchTag (buffer, Asn1Tag.EOC);
    }

    public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
    {
      int _totalSize = 0;
      // The last element goes in first. The return value is the byte count: two 5-byte elements
      // give 10, or 12 once a 2-byte tag and length are added.
      for (int i = elements.Length - 1; i >= 0; i--) {
        int size = elements[i].Encode (buffer, true);
        _totalSize += size;
      }
      if (explicitTagging) {
        _totalSize += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, _totalSize);
      }
      return _totalSize;
    }

    public override void Print (TextWriter _out, String _varName, int _level)
    {
      if (elements != null) {
        for (int _i0Idx = 0; _i0Idx < elements.Length; _i0Idx++) {
          String _arg_0VarName = _varName + "[" + _i0Idx.ToString () + "]";
          elements[_i0Idx].Print (_out, _arg_0VarName, _level);
        }
      } 
    }
  }
}
