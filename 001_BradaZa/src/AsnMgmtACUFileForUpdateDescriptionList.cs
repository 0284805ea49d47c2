/*
 * Holds a list of AsnMgmtACUFileForUpdateDescription values and converts it to and from BER.
 * Decode reads elements one after another until the decode context's length is used up, collects
 * them in an ArrayList, and then copies them into the elements array. Encode walks the array
 * backwards and sums the byte counts. Print writes each element under an indexed name.
 */
using System.IO;
using System.Collections;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {
public class AsnMgmtACUFileForUpdateDescriptionList : Asn1Type {
  public AsnMgmtACUFileForUpdateDescription[] elements;

  public AsnMgmtACUFileForUpdateDescriptionList() {
    elements = null;
    SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
  }

  public AsnMgmtACUFileForUpdateDescriptionList(int numRecords) {
    elements = new AsnMgmtACUFileForUpdateDescription[numRecords];
    SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
  }

  public AsnMgmtACUFileForUpdateDescriptionList(AsnMgmtACUFileForUpdateDescription[] elements_) {
    this.elements = elements_;
    SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
  }

  public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
    int len = explicitTagging ?
    MatchTag(buffer, Asn1Tag.SEQUENCE)
    :
    implicitLength;
    
    ArrayList seq = new ArrayList();
    Asn1BerDecodeContext dec = new Asn1BerDecodeContext(buffer, len);
    AsnMgmtACUFileForUpdateDescription val;
    int seqSize = 0;
    
    // Each pass decodes one explicitly tagged element. An empty body leaves elements as a
    // zero-length array rather than null.
    while (!dec.Expired()) {
      val = new AsnMgmtACUFileForUpdateDescription();
      val.Decode(buffer, true, seqSize);
      seq.Add(val);
    }
    elements = new AsnMgmtACUFileForUpdateDescription[seq.Count];
    Asn1Util.ToArray((ICollection)seq, elements);

    if (explicitTagging && len == -9999) MatchTag(buffer, Asn1Tag.EOC);
  }

  public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
    int totalLength = 0;
    int encodedLength;
    
    // Elements are encoded last to first, and the SEQUENCE header is added after the contents
    // because its length is their sum. For example, elements of 10 and 12 bytes give 22, and a
    // two-byte header makes 24.
    for (int seqInd = elements.Length-1; seqInd >= 0; seqInd--) {
      encodedLength = elements[seqInd].Encode(buffer, true);
      totalLength += encodedLength;    
    }
    
    if (explicitTagging) {
      totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
    }
    return totalLength;
  }

  public override void Print(TextWriter _out, string _varName, int _level) {
    if (null != elements) {
      for (int i = 0; i < elements.Length; i++) {
        string _curVarName = _varName + "[" + i.ToString() + "]";
        elements[i].Print(_out, _curVarName, _level);
      }
    }
  }
}
}
