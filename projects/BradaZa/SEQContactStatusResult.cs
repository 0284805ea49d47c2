/*
 * Holds a SEQUENCE OF AsnContactStatusResultEntry values and converts it to and from BER. Decode
 * keeps reading entries while the sequence context has content left, then stores them as an array.
 * Encode emits the entries last to first into a buffer that fills from its end, and prefixes the
 * SEQUENCE header only under explicit tagging. Print writes each entry named by its position.
 */
#pragma warning disable
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
  [System.Runtime.InteropServices.ComVisible(false)]

  public class SEQContactStatusResult : Asn1Type
  {
    /// <summary>
    /// Null until it is assigned or decoded. Encode dereferences it without a check, so the array
    /// must exist before encoding.
    /// </summary>
    public AsnContactStatusResultEntry[] elements;

    
    public SEQContactStatusResult () {
        elements = null;
        SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
    }

    
    public SEQContactStatusResult (int numRecords) {
        elements = new AsnContactStatusResultEntry[numRecords];
        SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
    }

    
    public SEQContactStatusResult (AsnContactStatusResultEntry[] elements_) {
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

      // The loop runs until the context's byte range is used up. Each entry consumes its own tag
      // and length, so the loop advances.
      for (int i = 0; !par_0_context.Expired(); i++) {
        AsnContactStatusResultEntry element = new AsnContactStatusResultEntry ();
        element.Decode (buffer, true, i);
        mList.Add (element);
      }
      elements = new AsnContactStatusResultEntry[mList.Count];
      Asn1Util.ToArray (mList, (System.Object[]) elements);
      if (explicitTagging && _seqBlkLen == -9999)
        MatchTag (buffer, Asn1Tag.EOC);
    }

    public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
    {
      int _totalSize = 0;
      // The result sums the entry sizes. For example, entries of 6 and 8 bytes give 14, plus 2 for
      // the tag and length when tagging is explicit, giving 16.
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
