/*
 * Holds a list of AsnIntegerPair values and converts it to and from BER as a SEQUENCE OF. Decode
 * reads pairs one at a time until the enclosing length is used up. Encode writes them last to
 * first and then adds the SEQUENCE header. Print writes each pair under an indexed name.
 */
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {

public class AsnIntegerPairList : Asn1Type {

  public AsnIntegerPair[] elements;
  public AsnIntegerPairList () {
    elements = null;
    SetKey (_UC_Server_Access_Protocol_CommonValues._rtkey);
  }

  public AsnIntegerPairList (int numRecords) {
    elements = new AsnIntegerPair [numRecords];
    SetKey (_UC_Server_Access_Protocol_CommonValues._rtkey);
  }

  public AsnIntegerPairList (AsnIntegerPair[] elements_) {
    elements = elements_;
    SetKey (_UC_Server_Access_Protocol_CommonValues._rtkey);
  }

  public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
    // With explicit tagging the SEQUENCE tag is read here and its length is used. Otherwise the
    // caller has already read the tag and passes the length in implicitLength.
    int s_len = (explicitTagging) ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;
    System.Collections.ArrayList elements_ = new System.Collections.ArrayList ();
    Asn1BerDecodeContext  _context = new Asn1BerDecodeContext (buffer, s_len);
    AsnIntegerPair _val;
    // Each pair reads its own tag, so the loop stops only when the context length runs out. Empty
    // content gives a zero-length array, not null.
    while (!_context.Expired()) {
      _val = new AsnIntegerPair ();
      _val.Decode (buffer, true, 0);
      elements_.Add (_val);
    }
    // Get the number of elements
    elements = new AsnIntegerPair [elements_.Count];
    elements_.CopyTo (elements);
    // If MatchTag returned -9999, the content ends with an EOC tag that must be read here so the
    // buffer stands after the whole list.
    if (explicitTagging && s_len == -9999) {
      MatchTag (buffer, Asn1Tag.EOC);
    }
  }

  public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging) {
    int total_encoded_length = 0;
    // Elements are encoded from last to first and their sizes are summed. elements must be
    // non-null, and an empty array gives a SEQUENCE header with length 0.
    for (int k = elements.Length - 1; k >= 0; k--) {
      total_encoded_length += elements[k].Encode (buffer, true);
    }
    if (explicitTagging) {
      total_encoded_length += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, total_encoded_length);
    }
    return total_encoded_length;
  }

  public override void Print (TextWriter _out, string _varName, int _level) {
    if (elements != null) {
      for (int i = 0; i < elements.Length; i++) {
        // Names follow the pattern name[0], name[1], and each is printed at the caller's level
        // with no enclosing braces.
        string _vName = _varName + "[" + i.ToString () + "]";
        elements [i].Print (_out, _vName, _level);
      }
    }
  }

}

}
