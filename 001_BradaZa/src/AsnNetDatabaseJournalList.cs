/*
 * Holds a SEQUENCE OF journal entries as an array and converts it to and from BER. Decode reads
 * entries until the content length runs out. Encode writes them last to first under an optional
 * SEQUENCE header, and Print lists each entry by its index.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {

public class AsnNetDatabaseJournalList : Asn1Type {
  public AsnNetDatabaseJournalList() : 
      base() {
    elements = null;
    SetKey(_UC_Server_Access_Protocol_JournalValues._rtkey);
  }

  /// <summary>
  /// Allocates numRecords empty slots, which must be filled before Encode or Print call each
  /// element.
  /// </summary>
  public AsnNetDatabaseJournalList(int numRecords) :
      base() {
    elements = new AsnNetDatabaseJournal[numRecords];
    SetKey(_UC_Server_Access_Protocol_JournalValues._rtkey);
  }

  public AsnNetDatabaseJournalList(AsnNetDatabaseJournal[] elements_) :
      base() {
    elements = elements_;
    SetKey(_UC_Server_Access_Protocol_JournalValues._rtkey);
  }

  public override void Decode(Asn1BerDecodeBuffer buffer, 
      bool explicitTagging, int implicitLength) {
      
    int decodeLength = explicitTagging ? 
      MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

    // Entries are gathered in a growable list because their count is known only once the content
    // is used up, then copied into an array. Empty content gives a zero-length array.
    System.Collections.ArrayList list = new System.Collections.ArrayList();
    Asn1BerDecodeContext context = 
      new Asn1BerDecodeContext(buffer, decodeLength);
    AsnNetDatabaseJournal element; 
    int i = 0;
    while (!context.Expired()) {
      element = new AsnNetDatabaseJournal();
      element.Decode(buffer, true, i); 
      list.Add(element);
    }
    
    elements = new AsnNetDatabaseJournal[list.Count];
    Asn1Util.ToArray(list, elements);
   
    if (explicitTagging && decodeLength == -9999) {
      MatchTag(buffer, Asn1Tag.EOC);
    }
  }

  public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
    int totalEncodedLength = 0;
    int encodedLength;
      
    // The loop runs in reverse, like the field order in the other Encode method, so that entry 0
    // comes first in the output.
    for (int i = elements.Length - 1; i >= 0; i--) {
      encodedLength = elements[i].Encode(buffer, true);
      totalEncodedLength += encodedLength;
    }
    
    if (explicitTagging) {
      totalEncodedLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, 
          totalEncodedLength);
    }
    return totalEncodedLength;
  }

  /// <summary>
  /// Prints each entry under its indexed name, e.g. list[0], at the same level; a null array prints
  /// nothing.
  /// </summary>
  public override void Print(TextWriter _out, String _varName, int _level) {
    if (elements != null) {
      for (int i = 0; i < elements.Length; i++) {
        string opt = _varName + "[" + i.ToString() + "]";
        elements[i].Print(_out, opt, _level);
      }
    }
  }

  public AsnNetDatabaseJournal[] elements;
}

}
