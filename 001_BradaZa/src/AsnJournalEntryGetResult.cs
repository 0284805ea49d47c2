/*
 * Returns one journal entry, plus any unknown trailing components, and converts it to and from a
 * BER SEQUENCE. Decode clears the fields, requires the entry as a universal SEQUENCE and collects
 * whatever follows into extElem1. Encode writes extElem1, then the entry, and adds the SEQUENCE
 * header last.
 */
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {

public class AsnJournalEntryGetResult : Asn1Type {

  public AsnNetDatabaseJournal journalEntry;
  public Asn1OpenExt extElem1;
  public AsnJournalEntryGetResult () {
    SetKey (_UC_Server_Access_Protocol_JournalValues._rtkey);
  }

  /// <summary>
  /// Leaves extElem1 null, so Encode writes only the entry.
  /// </summary>
  public AsnJournalEntryGetResult (AsnNetDatabaseJournal journalEntry_) {
    journalEntry = journalEntry_;
    SetKey (_UC_Server_Access_Protocol_JournalValues._rtkey);
  }

  public void Init() {
    journalEntry = null;
    extElem1 = null;
  }

  public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
    int s_len = (explicitTagging) ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;
    // Clearing first keeps extElem1 from an earlier decode out of a result that has no extensions.
    Init ();
    Asn1BerDecodeContext  _context = new Asn1BerDecodeContext (buffer, s_len);
    IntHolder elemLen = new IntHolder ();
    if (_context.MatchElemTag (((short)Asn1Tag.UNIV), (short)FormTypes.CONSTRUCTED, (short)CodeTypes.SEQUENCE, elemLen, false) == true) {
      journalEntry = new AsnNetDatabaseJournal ();
      journalEntry.Decode (buffer, true, elemLen.mValue);
    } else  throw new Asn1MissingRequiredException (buffer);
    // A second universal SEQUENCE after the entry counts as a repeated root component and throws
    // Asn1SeqOrderException. Other tags are taken as extensions until the context ends.
    if (!_context.Expired()) {
      Asn1Tag _tag = buffer.PeekTag ();
      if (_tag.Equals ((short)Asn1Tag.UNIV, (short)FormTypes.CONSTRUCTED, (short)CodeTypes.SEQUENCE)) {
        throw new Asn1SeqOrderException ();
      }
      // Decode OpenType components
      extElem1 = new Asn1OpenExt ();
      while (!_context.Expired()) {
        extElem1.DecodeComponent (buffer);
      }
    }else extElem1 = null;
    // A -9999 length from MatchTag is followed by an EOC tag that must be consumed here.
    if (explicitTagging && s_len == -9999) {
      MatchTag (buffer, Asn1Tag.EOC);
    }
  }

  public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
  {
    int total_encoded_length = 0;
    int additional_length;
    if (extElem1 != null) {
      additional_length = extElem1.Encode (buffer, false);
      total_encoded_length += additional_length;
    }

    // journalEntry is encoded without a null check, so it must be set before encoding.
    additional_length = journalEntry.Encode (buffer, true);
    total_encoded_length += additional_length;

    if (explicitTagging) {
      total_encoded_length += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, total_encoded_length);
    }
    return total_encoded_length;
  }

  public override void Print (TextWriter _out, string _varName, int _level) {
    Indent (_out, _level);
    _out.WriteLine (_varName + " {");
    // Null fields are skipped, so a result without extensions prints only the entry inside the
    // braces.
    if (journalEntry != null) journalEntry.Print (_out, "journalEntry", _level + 1);
    if (extElem1 != null) extElem1.Print (_out, "extElem1", _level + 1);
    Indent (_out, _level);
    _out.WriteLine ("}");
  }

}

}
