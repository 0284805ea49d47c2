/*
 * Carries a UTF-8 connection ID, plus any unknown trailing components, and converts it to and from
 * a BER SEQUENCE. Decode clears the fields, requires the ID as its first component and gathers
 * anything after it into extElem1. Encode writes extElem1 and then the ID, adding the SEQUENCE
 * header last.
 */
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {

public class AsnJournalEntryGetArgument : Asn1Type {

  public Asn1UTF8String u8sConnectionID;
  public Asn1OpenExt extElem1;
  public AsnJournalEntryGetArgument () {
    SetKey (_UC_Server_Access_Protocol_JournalValues._rtkey);
  }

  public AsnJournalEntryGetArgument (Asn1UTF8String u8sConnectionID_) {
    u8sConnectionID = u8sConnectionID_;
    SetKey (_UC_Server_Access_Protocol_JournalValues._rtkey);
  }

  /// <summary>
  /// The string overload wraps the text in a new Asn1UTF8String.
  /// </summary>
  public AsnJournalEntryGetArgument (string u8sConnectionID_) {
    u8sConnectionID = new Asn1UTF8String (u8sConnectionID_);
    SetKey (_UC_Server_Access_Protocol_JournalValues._rtkey);
  }

  public void Init() {
    u8sConnectionID = null;
    extElem1 = null;
  }

  public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
    int s_len = (explicitTagging) ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;
    // Clearing first keeps extElem1 from an earlier decode out of input that has no extensions.
    Init ();
    Asn1BerDecodeContext  _context = new Asn1BerDecodeContext (buffer, s_len);
    IntHolder elemLen = new IntHolder ();
    // The ID is matched under the context-specific class, with the UTF8String code as the tag
    // number. A missing match throws Asn1MissingRequiredException.
    if (_context.MatchElemTag (((short)ClassTypes.CONTEXT_SPECIFIC), (short)FormTypes.PRIMITIVE, (short)CodeTypes.UTF8String, elemLen, false) == true) {
      u8sConnectionID = new Asn1UTF8String ();
      u8sConnectionID.Decode (buffer, true, elemLen.mValue);
    } else  throw new Asn1MissingRequiredException (buffer);
    // A second component with that same tag is a repeated ID and throws Asn1SeqOrderException. Any
    // other tag starts the extensions, which run to the end of the context.
    if (!_context.Expired()) {
      Asn1Tag _tag = buffer.PeekTag ();
      if (_tag.Equals ((short)ClassTypes.CONTEXT_SPECIFIC, (short)FormTypes.PRIMITIVE, (short)CodeTypes.UTF8String)) {
        throw new Asn1SeqOrderException ();
      }
      // Decode OpenType components
      extElem1 = new Asn1OpenExt ();
      while (!_context.Expired()) {
        extElem1.DecodeComponent (buffer);
      }
    }else extElem1 = null;
    // A -9999 length from MatchTag means an EOC tag follows and is read here.
    if (explicitTagging && s_len == -9999) {
      MatchTag (buffer, Asn1Tag.EOC);
    }
  }

  public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
  {
    int total_encoded_length = 0;
    int additional_length;
    // extElem1 is optional and encoded without a tag of its own. u8sConnectionID is required and
    // must be non-null.
    if (extElem1 != null) {
      additional_length = extElem1.Encode (buffer, false);
      total_encoded_length += additional_length;
    }

    additional_length = u8sConnectionID.Encode (buffer, true);
    total_encoded_length += additional_length;

    if (explicitTagging) {
      total_encoded_length += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, total_encoded_length);
    }
    return total_encoded_length;
  }

  public override void Print (TextWriter _out, string _varName, int _level) {
    Indent (_out, _level);
    _out.WriteLine (_varName + " {");
    // Prints name { ... } with the ID and any extensions one level deeper.
    if (u8sConnectionID != null) u8sConnectionID.Print (_out, "u8sConnectionID", _level + 1);
    if (extElem1 != null) extElem1.Print (_out, "extElem1", _level + 1);
    Indent (_out, _level);
    _out.WriteLine ("}");
  }

}

}
