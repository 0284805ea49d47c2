/*
 * Holds a BER SEQUENCE OF forward entries as an array. It decodes entry after entry until the
 * enclosing content is used up, and encodes them back in reverse order so they appear first to
 * last.
 */
namespace BradaZa {
  using Com.Garlabex.Asn1.Runtime;
  using System.IO;
  using System.Runtime.InteropServices;

  //
  // AsnMgmtCtiForwardEntryList ::= SEQUENCE OF AsnMgmtCtiForwardEntry
  //
  [ComVisible(false)]
  public class AsnMgmtCtiForwardEntryList : Asn1Type {
    public AsnMgmtCtiForwardEntry[] elements;

    public AsnMgmtCtiForwardEntryList()
      : base() {
      elements = null;
      SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }

    public AsnMgmtCtiForwardEntryList(int numRecords)
      : base() {
      elements = new AsnMgmtCtiForwardEntry[numRecords];
      SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }

    public AsnMgmtCtiForwardEntryList(AsnMgmtCtiForwardEntry[] elements_)
      : base() {
      elements = elements_;
      SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }

    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
      int bufInitialPos = 0;
      bufInitialPos = explicitTagging ? MatchTag(buffer,Asn1Tag.SEQUENCE) : implicitLength;
      System.Collections.ArrayList listvar0 = new System.Collections.ArrayList();
      Asn1BerDecodeContext seqOfContext = new Asn1BerDecodeContext(buffer, bufInitialPos);
      // Stays 0 because each entry is decoded with explicit tagging and reads its own SEQUENCE tag
      // and length.
      int lenHolder = 0;
      while (! seqOfContext.Expired()) {
        AsnMgmtCtiForwardEntry o = new AsnMgmtCtiForwardEntry();
        o.Decode(buffer,true,lenHolder);
        listvar0.Add(o);
      }
      // An empty SEQUENCE OF yields a zero-length array, not null.
      elements = new AsnMgmtCtiForwardEntry[listvar0.Count];
      Asn1Util.ToArray(listvar0, elements);
      if (explicitTagging && (bufInitialPos == -9999)) {
        MatchTag(buffer,Asn1Tag.EOC);
      }
    } // end of Decode

    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
      int totalEncodedLen = 0;
      int listCount;
      // Walks the array from the last element down because the encode buffer fills from the end;
      // elements and every entry in it must be non-null.
      for ( listCount = elements.Length-1; listCount >= 0; listCount--) {
        int _aal = elements[listCount].Encode(buffer,true);
        totalEncodedLen += _aal;
      }
      if (explicitTagging) {
        totalEncodedLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE,totalEncodedLen);
      }
      return totalEncodedLen;
    } // end of Encode

    /// <summary>
    /// Each entry prints at the same level under a name such as list[0]; a null array prints
    /// nothing, not even braces.
    /// </summary>
    public override void Print(TextWriter _out, string _varName, int _level) {
      if (elements != null) {
        for (int index = 0 ; index < elements.Length; index++) {
          string elementName = _varName + "[" + index + "]";
          elements[index].Print(_out,elementName,_level);
        }
      }
    }

  }  // end of sequence of AsnMgmtCtiForwardEntryList

} // end of namespace BradaZa
