/*
 * Pairs the last transaction ID with a list of changed journal entries and converts the pair to
 * and from a BER SEQUENCE. Decode clears the fields, requires an INTEGER followed by a SEQUENCE,
 * and collects any further components into extElem1. It rejects a second INTEGER or SEQUENCE as
 * out of order. Encode writes extElem1, the list and the ID in that reverse order and adds the
 * SEQUENCE header last. The nested list is handled by AsnJournalEntryChangedList.
 */
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {

public class AsnJournalEntryChangedListArgument : Asn1Type {

  public Asn1Integer iLastTransactionID;
  public AsnJournalEntryChangedList journalEntryChangedList;
  public Asn1OpenExt extElem1;
  public AsnJournalEntryChangedListArgument () {
    SetKey (_UC_Server_Access_Protocol_JournalValues._rtkey);
  }

  public AsnJournalEntryChangedListArgument (Asn1Integer iLastTransactionID_, AsnJournalEntryChangedList journalEntryChangedList_) {
    iLastTransactionID = iLastTransactionID_;
    journalEntryChangedList = journalEntryChangedList_;
    SetKey (_UC_Server_Access_Protocol_JournalValues._rtkey);
  }

  /// <summary>
  /// The long overload wraps the ID in a new Asn1Integer; extElem1 stays null.
  /// </summary>
  public AsnJournalEntryChangedListArgument (long iLastTransactionID_, AsnJournalEntryChangedList journalEntryChangedList_) {
    iLastTransactionID = new Asn1Integer (iLastTransactionID_);
    journalEntryChangedList = journalEntryChangedList_;
    SetKey (_UC_Server_Access_Protocol_JournalValues._rtkey);
  }

  public void Init() {
    iLastTransactionID = null;
    journalEntryChangedList = null;
    extElem1 = null;
  }

  public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
    int s_len = (explicitTagging) ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;
    // Init runs before reading, so fields left from an earlier decode, such as extElem1, do not
    // survive into this one.
    Init ();
    Asn1BerDecodeContext  _context = new Asn1BerDecodeContext (buffer, s_len);
    IntHolder elemLen = new IntHolder ();
    // Both root components are required and must come in this order: the INTEGER ID, then the
    // SEQUENCE list. If either is missing, Asn1MissingRequiredException is thrown.
    if (_context.MatchElemTag (((short)Asn1Tag.UNIV), (short)FormTypes.PRIMITIVE, (short)CodeTypes.INTEGER, elemLen, false) == true) {
      iLastTransactionID = new Asn1Integer ();
      iLastTransactionID.Decode (buffer, true, elemLen.mValue);
    } else  throw new Asn1MissingRequiredException (buffer);
    if (_context.MatchElemTag (((short)Asn1Tag.UNIV), (short)FormTypes.CONSTRUCTED, (short)CodeTypes.SEQUENCE, elemLen, false) == true) {
      journalEntryChangedList = new AsnJournalEntryChangedList ();
      journalEntryChangedList.Decode (buffer, true, elemLen.mValue);
    } else  throw new Asn1MissingRequiredException (buffer);
    // Any further component is an extension. If its tag is universal INTEGER or SEQUENCE, it
    // repeats a root component and Asn1SeqOrderException is thrown.
    if (!_context.Expired()) {
      Asn1Tag _tag = buffer.PeekTag ();
      if (_tag.Equals ((short)Asn1Tag.UNIV, (short)FormTypes.PRIMITIVE, (short)CodeTypes.INTEGER) ||
          _tag.Equals ((short)Asn1Tag.UNIV, (short)FormTypes.CONSTRUCTED, (short)CodeTypes.SEQUENCE)) {
        throw new Asn1SeqOrderException ();
      }
      // Decode OpenType components
      extElem1 = new Asn1OpenExt ();
      // All remaining components go into the single extElem1 until the context length is spent.
      while (!_context.Expired()) {
        extElem1.DecodeComponent (buffer);
      }
    }else extElem1 = null;
    // A -9999 length from MatchTag is closed by an EOC tag, read here.
    if (explicitTagging && s_len == -9999) {
      MatchTag (buffer, Asn1Tag.EOC);
    }
  }

  public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
  {
    int total_encoded_length = 0;
    int additional_length;
    // Extensions are written first, without a tag of their own, since encoding runs opposite to
    // Decode's order.
    if (extElem1 != null) {
      additional_length = extElem1.Encode (buffer, false);
      total_encoded_length += additional_length;
    }

    // Both root fields must be non-null here; unlike extElem1, they are encoded without a null
    // check.
    additional_length = journalEntryChangedList.Encode (buffer, true);
    total_encoded_length += additional_length;

    additional_length = iLastTransactionID.Encode (buffer, true);
    total_encoded_length += additional_length;

    if (explicitTagging) {
      total_encoded_length += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, total_encoded_length);
    }
    return total_encoded_length;
  }

  public override void Print (TextWriter _out, string _varName, int _level) {
    Indent (_out, _level);
    _out.WriteLine (_varName + " {");
    // Each non-null field prints one level deeper inside the braces.
    if (iLastTransactionID != null) iLastTransactionID.Print (_out, "iLastTransactionID", _level + 1);
    if (journalEntryChangedList != null) journalEntryChangedList.Print (_out, "journalEntryChangedList", _level + 1);
    if (extElem1 != null) extElem1.Print (_out, "extElem1", _level + 1);
    Indent (_out, _level);
    _out.WriteLine ("}");
  }

}

}
