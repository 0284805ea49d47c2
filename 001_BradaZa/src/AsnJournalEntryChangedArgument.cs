/*
 * Carries one changed journal entry with its flags, optional parameters and any unknown trailing
 * components, and converts it to and from a BER SEQUENCE. Decode resets the fields through Init
 * and reads the flags and the entry as required components. It then takes a following SEQUENCE as
 * the optional parameters and gathers whatever remains into extElem1. Encode walks the same fields
 * in reverse order and adds the SEQUENCE header last, writing extElem1 again when it is set.
 */
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {

public class AsnJournalEntryChangedArgument : Asn1Type {

  /// <summary>
  /// iFlags and journalEntry are required on encode. optionalParams and extElem1 are written only
  /// when non-null.
  /// </summary>
  public Asn1Integer iFlags;
  public AsnNetDatabaseJournal journalEntry;
  public AsnOptionalParameters optionalParams;
  public Asn1OpenExt extElem1;
  public AsnJournalEntryChangedArgument () {
    SetKey (_UC_Server_Access_Protocol_JournalValues._rtkey);
  }

  /// <summary>
  /// The long overloads wrap the flags in a new Asn1Integer. The overloads without optionalParams
  /// leave it null, so Encode omits it.
  /// </summary>
  public AsnJournalEntryChangedArgument (Asn1Integer iFlags_, AsnNetDatabaseJournal journalEntry_, AsnOptionalParameters optionalParams_) {
    iFlags = iFlags_;
    journalEntry = journalEntry_;
    optionalParams = optionalParams_;
    SetKey (_UC_Server_Access_Protocol_JournalValues._rtkey);
  }

  public AsnJournalEntryChangedArgument (Asn1Integer iFlags_, AsnNetDatabaseJournal journalEntry_) {
    iFlags = iFlags_;
    journalEntry = journalEntry_;
    SetKey (_UC_Server_Access_Protocol_JournalValues._rtkey);
  }

  public AsnJournalEntryChangedArgument (long iFlags_, AsnNetDatabaseJournal journalEntry_, AsnOptionalParameters optionalParams_) {
    iFlags = new Asn1Integer (iFlags_);
    journalEntry = journalEntry_;
    optionalParams = optionalParams_;
    SetKey (_UC_Server_Access_Protocol_JournalValues._rtkey);
  }

  public AsnJournalEntryChangedArgument (long iFlags_, AsnNetDatabaseJournal journalEntry_) {
    iFlags = new Asn1Integer (iFlags_);
    journalEntry = journalEntry_;
    SetKey (_UC_Server_Access_Protocol_JournalValues._rtkey);
  }

  public void Init() {
    // Clearing every field first keeps a reused instance from carrying values, for example
    // optionalParams, from an earlier decode into one whose input has none.
    iFlags = null;
    journalEntry = null;
    optionalParams = null;
    extElem1 = null;
  }

  public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
    int s_len = (explicitTagging) ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;
    Init ();
    Asn1BerDecodeContext  _context = new Asn1BerDecodeContext (buffer, s_len);
    IntHolder elemLen = new IntHolder ();
    // iFlags and journalEntry are required; a missing one throws Asn1MissingRequiredException.
    // Tags are matched as universal with the integer and sequence codes, as Encode writes them.
    if (_context.MatchElemTag (((short)Asn1Tag.UNIV), (short)FormTypes.PRIMITIVE, (short)CodeTypes.INTEGER, elemLen, false) == true) {
      iFlags = new Asn1Integer ();
      iFlags.Decode (buffer, true, elemLen.mValue);
    } else  throw new Asn1MissingRequiredException (buffer);
    if (_context.MatchElemTag (((short)Asn1Tag.UNIV), (short)FormTypes.CONSTRUCTED, (short)CodeTypes.SEQUENCE, elemLen, false) == true) {
      journalEntry = new AsnNetDatabaseJournal ();
      journalEntry.Decode (buffer, true, elemLen.mValue);
    } else  throw new Asn1MissingRequiredException (buffer);
    // journalEntry and optionalParams share the universal SEQUENCE tag, so order decides: the
    // first SEQUENCE is the entry, and only a second one becomes optionalParams. With just an
    // INTEGER and one SEQUENCE present, optionalParams stays null.
    if (_context.MatchElemTag (((short)Asn1Tag.UNIV), (short)FormTypes.CONSTRUCTED, (short)CodeTypes.SEQUENCE, elemLen, false) == true) {
      optionalParams = new AsnOptionalParameters ();
      optionalParams.Decode (buffer, true, elemLen.mValue);
    }
    // Bytes left after the known components are extensions. A universal INTEGER or SEQUENCE tag
    // there repeats a root component and throws Asn1SeqOrderException.
    if (!_context.Expired()) {
      Asn1Tag _tag = buffer.PeekTag ();
      if (_tag.Equals ((short)Asn1Tag.UNIV, (short)FormTypes.PRIMITIVE, (short)CodeTypes.INTEGER) ||
          _tag.Equals ((short)Asn1Tag.UNIV, (short)FormTypes.CONSTRUCTED, (short)CodeTypes.SEQUENCE)) {
        throw new Asn1SeqOrderException ();
      }
      // Decode OpenType components
      extElem1 = new Asn1OpenExt ();
      // Every remaining component, whatever its tag, is appended to the one extElem1 until the
      // context length is spent.
      while (!_context.Expired()) {
        extElem1.DecodeComponent (buffer);
      }
    }else extElem1 = null;
    // A -9999 length from MatchTag is followed by an EOC tag, which is read here to finish the
    // sequence.
    if (explicitTagging && s_len == -9999) {
      MatchTag (buffer, Asn1Tag.EOC);
    }
  }

  public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
  {
    int total_encoded_length = 0;
    int additional_length;
    // Extensions are written first because encoding runs in reverse of Decode's order. extElem1 is
    // written with explicitTagging false, adding no header of its own.
    if (extElem1 != null) {
      additional_length = extElem1.Encode (buffer, false);
      total_encoded_length += additional_length;
    }

    if (optionalParams != null) {
      additional_length = optionalParams.Encode (buffer, true);
      total_encoded_length += additional_length;
    }

    // journalEntry and iFlags are encoded without a null check, so both must be set before Encode.
    additional_length = journalEntry.Encode (buffer, true);
    total_encoded_length += additional_length;

    additional_length = iFlags.Encode (buffer, true);
    total_encoded_length += additional_length;

    if (explicitTagging) {
      total_encoded_length += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, total_encoded_length);
    }
    return total_encoded_length;
  }

  /// <summary>
  /// Prints name { ... } with each non-null field one level deeper, so absent optional parts are
  /// left out.
  /// </summary>
  public override void Print (TextWriter _out, string _varName, int _level) {
    Indent (_out, _level);
    _out.WriteLine (_varName + " {");
    if (iFlags != null) iFlags.Print (_out, "iFlags", _level + 1);
    if (journalEntry != null) journalEntry.Print (_out, "journalEntry", _level + 1);
    if (optionalParams != null) optionalParams.Print (_out, "optionalParams", _level + 1);
    if (extElem1 != null) extElem1.Print (_out, "extElem1", _level + 1);
    Indent (_out, _level);
    _out.WriteLine ("}");
  }

}

}
