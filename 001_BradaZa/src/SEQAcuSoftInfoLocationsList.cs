/*
 * Holds a SEQUENCE OF SEQAcuSoftInfoLocationEntry as a plain array and converts it to and from
 * BER. Decode reads entries until the content length is used up. Encode writes them back to front
 * and wraps them in a SEQUENCE header. Print lists each entry under its index.
 */
using System;
using System.Collections;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
public class SEQAcuSoftInfoLocationsList : Asn1Type {

    public SEQAcuSoftInfoLocationEntry[] elements;

public SEQAcuSoftInfoLocationsList() {
  elements = null;
  SetKey(_UC_Server_Access_Protocol_ClientUpdateValues._rtkey);
}

/// <summary>
/// Creates numRecords null slots, each of which must be filled before Encode.
/// </summary>
public SEQAcuSoftInfoLocationsList(int numRecords) {
  elements = new SEQAcuSoftInfoLocationEntry[numRecords];
  SetKey(
    _UC_Server_Access_Protocol_ClientUpdateValues._rtkey);
}

public SEQAcuSoftInfoLocationsList(SEQAcuSoftInfoLocationEntry[] elements_) {
  elements = elements_;
  SetKey(
    _UC_Server_Access_Protocol_ClientUpdateValues._rtkey);
}

public override void Decode (Asn1BerDecodeBuffer buffer, 
  bool explicitTagging, int implicitLength) {
  int bufferLen = 
    explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
  ArrayList elemList = new ArrayList ();
  
  Asn1BerDecodeContext context = 
    new Asn1BerDecodeContext (buffer, bufferLen);
  SEQAcuSoftInfoLocationEntry aValue;
  int numElements = 0;
  // Entries are read until the content ends, so empty content gives an empty array. Because
  // explicit tagging is on, each entry takes its length from its own header, and numElements is
  // not used as a length.
  while (!context.Expired()) {
    aValue = new SEQAcuSoftInfoLocationEntry();
    aValue.Decode (buffer, true, numElements);
    elemList.Add (aValue);
    ++numElements;
  }
  elements = new SEQAcuSoftInfoLocationEntry[elemList.Count];
  Asn1Util.ToArray (elemList, elements);
  if (explicitTagging && bufferLen == Asn1Type.INDEFINITE_LEN)
    MatchTag (buffer, Asn1Tag.EOC);
}

 public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging) {
  int totalLen = 0;
  int tmpLen;

      // Starting from the last element keeps element 0 first on the wire, since the buffer fills
      // back to front. The array and every element must be non-null.
      for (int i = elements.Length - 1 ; i >= 0  ; --i) {
      tmpLen = elements[i].Encode (buffer, true);
      totalLen += tmpLen;
    }
  if (explicitTagging) {
    totalLen += buffer.EncodeTagAndLength 
      (Asn1Tag.SEQUENCE, totalLen);
  }
  return totalLen;
}

/// <summary>
/// Prints no wrapper of its own: each entry appears as the list name with its index, such as
/// name[0], at the same level.
/// </summary>
public override void Print(System.IO.TextWriter _out, String _varName, int _level) {
  if (elements != null) {
    for (int i = 0; i < elements.Length; i++) {
      String varName = _varName + "[" + i.ToString() + "]";
      elements[i].Print(_out, varName, _level);
    }
  }
}

}
}
