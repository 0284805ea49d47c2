/*
 * Holds a SEQUENCE OF AsnContactStatusRequestEntry values and converts it to and from BER. Decode
 * gathers elements into a list until the sequence contents run out, then fixes them into a new
 * array. Encode walks the array backwards, because the buffer fills from its end, and adds the
 * SEQUENCE tag and length only when tagging is explicit. Print lists each element with its index.
 */
#pragma warning disable
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
  [System.Runtime.InteropServices.ComVisible(false)]

  public class SEQContactStatusRequest : Asn1Type
  {
    /// <summary>
    /// The parameterless constructor leaves this null, and Encode throws on a null array. The int
    /// constructor's array starts with null slots, and those slots must be filled before encoding.
    /// </summary>
    public AsnContactStatusRequestEntry[] elements;

    
    public SEQContactStatusRequest () {
        elements = null;
        SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
    }

    
    public SEQContactStatusRequest (int numRecords) {
        elements = new AsnContactStatusRequestEntry[numRecords];
        SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
    }

    
    public SEQContactStatusRequest (AsnContactStatusRequestEntry[] elements_) {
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

      // The loop stops when the decode context expires, not at a count, so zero elements give a
      // zero-length array.
      for (int i = 0; !par_0_context.Expired(); i++) {
        AsnContactStatusRequestEntry element = new AsnContactStatusRequestEntry ();
        element.Decode (buffer, true, i);
        mList.Add (element);
      }
      elements = new AsnContactStatusRequestEntry[mList.Count];
      Asn1Util.ToArray (mList, (System.Object[]) elements);
      // With explicit tagging and a length of -9999, the trailing BER end-of-contents tag is
      // consumed, so the buffer is left past the whole block.
      if (explicitTagging && _seqBlkLen == -9999)
        MatchTag (buffer, Asn1Tag.EOC);
    }

    public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
    {
      int _totalSize = 0;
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
