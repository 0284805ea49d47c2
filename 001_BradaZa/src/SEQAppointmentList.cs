/*
 * Holds a SEQUENCE OF AsnAppointmentEntry as an array. It decodes entries until the content is
 * used up, encodes them last to first under a SEQUENCE header, and prints each with its index. The
 * runtime key comes from the AppointmentsCommonValues class, not the client-update one.
 */
using System;
using System.Collections;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
public class SEQAppointmentList : Asn1Type {

    public AsnAppointmentEntry[] elements;

public SEQAppointmentList() {
  elements = null;
  SetKey(_UC_Server_Access_Protocol_AppointmentsCommonValues._rtkey);
}

/// <summary>
/// Creates numRecords empty slots; all must be filled before Encode.
/// </summary>
public SEQAppointmentList(int numRecords) {
  elements = new AsnAppointmentEntry[numRecords];
  SetKey(
    _UC_Server_Access_Protocol_AppointmentsCommonValues._rtkey);
}

public SEQAppointmentList(AsnAppointmentEntry[] elements_) {
  elements = elements_;
  SetKey(
    _UC_Server_Access_Protocol_AppointmentsCommonValues._rtkey);
}

public override void Decode (Asn1BerDecodeBuffer buffer, 
  bool explicitTagging, int implicitLength) {
  int bufferLen = 
    explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
  ArrayList elemList = new ArrayList ();
  
  Asn1BerDecodeContext context = 
    new Asn1BerDecodeContext (buffer, bufferLen);
  AsnAppointmentEntry aValue;
  int numElements = 0;
  // Reading stops when the content length is consumed, so no entries yields a zero-length array
  // rather than null.
  while (!context.Expired()) {
    aValue = new AsnAppointmentEntry();
    aValue.Decode (buffer, true, numElements);
    elemList.Add (aValue);
    ++numElements;
  }
  elements = new AsnAppointmentEntry[elemList.Count];
  Asn1Util.ToArray (elemList, elements);
  if (explicitTagging && bufferLen == Asn1Type.INDEFINITE_LEN)
    MatchTag (buffer, Asn1Tag.EOC);
}

 public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging) {
  int totalLen = 0;
  int tmpLen;

      // Encodes in reverse because the buffer is written back to front, which puts element 0 first
      // on the wire.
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
/// Each element prints under the list name plus its index, at the caller's level. A null array
/// prints nothing.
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
