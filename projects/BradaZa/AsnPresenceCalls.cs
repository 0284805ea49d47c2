/*
 * Represents a BER SEQUENCE OF AsnPresenceCall entries held in a plain array. Decode reads entries
 * one after another until the outer length is used up, then copies them into elements. Encode
 * writes them last to first into the back-filled buffer so they come out in array order, and Print
 * dumps each entry under an indexed name.
 */
using System;
using System.IO;
using System.Collections;
using System.Runtime.InteropServices;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {

[System.Runtime.InteropServices.ComVisible(false)]
public class AsnPresenceCalls : Asn1Type
{
  public AsnPresenceCall[] elements;

  public AsnPresenceCalls() {
    this.elements = null;
    SetKey(_UC_Server_Access_Protocol_PresenceV2Values._rtkey);
  }

  /// <summary>
  /// Allocates numRecords null slots; every slot must be assigned before Encode, which calls Encode
  /// on each one.
  /// </summary>
  public AsnPresenceCalls(int numRecords) {
    this.elements = new AsnPresenceCall[numRecords];
    SetKey(_UC_Server_Access_Protocol_PresenceV2Values._rtkey);
  }

  public AsnPresenceCalls(AsnPresenceCall[] elements_) {
    this.elements = elements_;
    SetKey(_UC_Server_Access_Protocol_PresenceV2Values._rtkey);
  }

  public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
  {
    int totalLen = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

    ArrayList valTabs = new ArrayList();
    Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, totalLen);

    // Each entry is decoded with its own SEQUENCE tag (true), so the 0 passed as length is not
    // used; empty content gives a zero-length array, not null.
    for (/* Total Length already parsed */; !context.Expired(); ) {
      AsnPresenceCall decodeSeqOfVal = new AsnPresenceCall();
      decodeSeqOfVal.Decode(buffer, true, 0);
      valTabs.Add(decodeSeqOfVal);
    }


    this.elements = new AsnPresenceCall[valTabs.Count];
    Asn1Util.ToArray(valTabs, this.elements);

    if ((explicitTagging) && (totalLen  ==  -9999)) {
      MatchTag(buffer, Asn1Tag.EOC);
    }
  } // Decode

  public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
  {
    int totalLen = 0;
    int encodeLen;

    // Runs backward because the buffer fills from its end; elements must not be null here.
    for (int seqIdx1 =  this.elements.Length - 1; seqIdx1  >=  0; seqIdx1--) {
      encodeLen = this.elements[seqIdx1].Encode(buffer, true);
      totalLen += encodeLen;
    }

    if (explicitTagging) {
      totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);
    }
    return totalLen;
  } // Encode

  public override void Print(TextWriter _out, String _varName, int _level)
  {
    if (this.elements != null) {
      for (int i = 0; i  <  this.elements.Length; i++) {
        String l_varName = _varName + "[" + i.ToString() + "]";
          // Entries print at the caller's level with names such as calls[0] and calls[1], with no
          // enclosing braces.
          this.elements[i].Print(_out, l_varName, _level);
      }
    }
  }
}

}
