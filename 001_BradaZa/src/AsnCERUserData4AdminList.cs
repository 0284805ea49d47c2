/*
 * Converts a list of AsnCERUserData4Admin records to and from a BER SEQUENCE OF. Decode keeps
 * reading whole records until the enclosing length is used up, then turns them into an array.
 * Encode writes the records back to front, and Print lists them by index.
 */
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
public class AsnCERUserData4AdminList : Asn1Type {
  public AsnCERUserData4Admin[] elements;

  public AsnCERUserData4AdminList () {
    elements = null; SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
  }

  /// <summary>
  /// This creates numRecords empty slots. Each slot must be filled before Encode, which calls into
  /// every entry.
  /// </summary>
  public AsnCERUserData4AdminList (int numRecords) {
    elements = new AsnCERUserData4Admin [numRecords];
    SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
  }

  public AsnCERUserData4AdminList (AsnCERUserData4Admin[] elements_) {
    elements = elements_; SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
  }

  public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
    int totalLength = explicitTagging ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;
    System.Collections.ArrayList values = new System.Collections.ArrayList ();

    Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, totalLength);
    AsnCERUserData4Admin my_element;
    int starting_offset = 0;
    // Element counts are not known in advance, so records are gathered in an ArrayList and copied
    // to an array afterwards.
    while (!context.Expired ()) {
      my_element = new AsnCERUserData4Admin ();
      // Explicit tagging is on, so each record reads its own SEQUENCE header and the 0 passed as
      // length is not used.
      my_element.Decode (buffer, true, starting_offset);
      values.Add (my_element);
    }
    // An empty sequence gives a zero-length array rather than null.
    elements = new AsnCERUserData4Admin [values.Count];
    Asn1Util.ToArray (values, elements);

    if (explicitTagging && totalLength == Asn1Type.INDEFINITE_LENGTH) {
      MatchTag (buffer, Asn1Tag.EOC);
    }
  }

  public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging) {
    int totalEncodedLength = 0, encodedLength;

    // Records are encoded last to first so that they appear in array order.
    for (int i = elements.Length - 1; -1 < i; --i) {
      encodedLength = elements [i].Encode (buffer, /* encodeTags */ true);
      totalEncodedLength += encodedLength;
    }

    if (explicitTagging) {
      totalEncodedLength += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalEncodedLength);
    }
    return totalEncodedLength;
  }


  /// <summary>
  /// No braces are written. Records print at the caller's level, named after the variable, so
  /// "list" with two records gives "list[0] {" and "list[1] {".
  /// </summary>
  public override void Print (TextWriter _out, string _varName, int _level) {
    string _valueVarName;
    if (elements != null) {
      for (int i = 0; i < elements.Length; ++i) {
        _valueVarName = _varName + "[" + i.ToString () + "]";
        elements [i].Print (_out, _valueVarName, _level);
      }
    }
  }
}
}
