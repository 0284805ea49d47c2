/*
 * Holds a sequence of AsnJournalEntryChangedArgument values and converts it to and from a BER
 * SEQUENCE OF. Decode reads complete arguments until the enclosing length is used. Encode writes
 * them last to first before adding the SEQUENCE header. Print lists them under indexed names.
 */
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {

public class AsnJournalEntryChangedList : Asn1Type {

  public AsnJournalEntryChangedArgument[] elements;
  public AsnJournalEntryChangedList () {
    elements = null;
    SetKey (_UC_Server_Access_Protocol_JournalValues._rtkey);
  }

  public AsnJournalEntryChangedList (int numRecords) {
    elements = new AsnJournalEntryChangedArgument [numRecords];
    SetKey (_UC_Server_Access_Protocol_JournalValues._rtkey);
  }

  public AsnJournalEntryChangedList (AsnJournalEntryChangedArgument[] elements_) {
    elements = elements_;
    SetKey (_UC_Server_Access_Protocol_JournalValues._rtkey);
  }

  public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
    // The SEQUENCE tag is read here only for explicit tagging; otherwise implicitLength supplies
    // the content length.
    int s_len = (explicitTagging) ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;
    System.Collections.ArrayList elements_ = new System.Collections.ArrayList ();
    Asn1BerDecodeContext  _context = new Asn1BerDecodeContext (buffer, s_len);
    AsnJournalEntryChangedArgument _val;
    // Each argument is decoded with explicit tagging, so it reads its own SEQUENCE tag and length.
    // The loop ends only when the list's context expires, and empty content gives an empty array.
    while (!_context.Expired()) {
      _val = new AsnJournalEntryChangedArgument ();
      _val.Decode (buffer, true, 0);
      elements_.Add (_val);
    }
    // Get the number of elements
    elements = new AsnJournalEntryChangedArgument [elements_.Count];
    elements_.CopyTo (elements);
    // A -9999 length from MatchTag requires an EOC tag after the last argument, consumed here.
    if (explicitTagging && s_len == -9999) {
      MatchTag (buffer, Asn1Tag.EOC);
    }
  }

  public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging) {
    int total_encoded_length = 0;
    // elements must be non-null. Each argument's size is added to the total before the outer
    // header is sized from it.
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
        // A null elements array prints nothing. Otherwise each argument is printed as name[i] at
        // the caller's level.
        string _vName = _varName + "[" + i.ToString () + "]";
        elements [i].Print (_out, _vName, _level);
      }
    }
  }

}

}
