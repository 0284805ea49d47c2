/*
 * Holds a SEQUENCE OF SEQGetFileListEntry and converts it to and from BER. Decode builds a new
 * entry for each element until the sequence contents are exhausted, then stores them as an array.
 * Encode calls each entry's Encode from last to first, because the buffer fills from its end, and
 * adds the SEQUENCE header under explicit tagging. Print lists the entries by index.
 */
#pragma warning disable
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
  [System.Runtime.InteropServices.ComVisible(false)]

  public class SEQGetFilesList : Asn1Type
  {
    /// <summary>
    /// Null after the parameterless constructor. Encode needs a non-null array whose slots all hold
    /// entries.
    /// </summary>
    public SEQGetFileListEntry[] elements;

    
    public SEQGetFilesList () {
        elements = null;
        SetKey (_UC_Server_Access_Protocol_ClientUpdateValues._rtkey);
    }

    
    public SEQGetFilesList (int numRecords) {
        elements = new SEQGetFileListEntry[numRecords];
        SetKey (_UC_Server_Access_Protocol_ClientUpdateValues._rtkey);
    }

    
    public SEQGetFilesList (SEQGetFileListEntry[] elements_) {
        elements = elements_;
        SetKey (_UC_Server_Access_Protocol_ClientUpdateValues._rtkey);
    }

    public override void Decode (Asn1BerDecodeBuffer buffer,
                        bool explicitTagging, int implicitLength)
    {
      int _seqBlkLen =
        explicitTagging ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;

      System.Collections.ArrayList mList = new System.Collections.ArrayList ();
      Asn1BerDecodeContext par_0_context =
        new Asn1BerDecodeContext (buffer, _seqBlkLen);

      // Each entry's Decode checks its own required fields, so a malformed entry aborts the whole
      // list with an exception.
      for (int i = 0; !par_0_context.Expired(); i++) {
        SEQGetFileListEntry element = new SEQGetFileListEntry ();
        element.Decode (buffer, true, i);
        mList.Add (element);
      }
      elements = new SEQGetFileListEntry[mList.Count];
      Asn1Util.ToArray (mList, (System.Object[]) elements);
      if (explicitTagging && _seqBlkLen == -9999)
        MatchTag (buffer, Asn1Tag.EOC);
    }

    public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
    {
      int _totalSize = 0;
      // Returns the sum of the entry sizes. For example, entries of 17 and 20 bytes give 37, and
      // 39 with the tag and length.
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
