/*
 * Pairs an admin right, held as an enumerated value, with a state given as a two-way choice, plus
 * any unknown extensions, all coded as a BER SEQUENCE. Decode requires the ENUMERATED first, then
 * a choice whose outer tag is context tag 0 or 1 in constructed form, and gathers the rest into
 * extElem1. Encode writes extensions, then state, then right, the reverse of the decode order.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {
public class AsnMgmtAdminUserRight : Asn1Type {
  public AsnMgmtAdminUserRightEnum right;
  public AsnMgmtAdminUserRightChoice state;
  public Asn1OpenExt extElem1;

  public AsnMgmtAdminUserRight() {
    SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
  }

  public AsnMgmtAdminUserRight(AsnMgmtAdminUserRightEnum right_, AsnMgmtAdminUserRightChoice state_) {
    right = right_;
    state = state_;
    SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
  }

  public AsnMgmtAdminUserRight(int right_, AsnMgmtAdminUserRightChoice state_) {
    right = new AsnMgmtAdminUserRightEnum(right_);
    state = state_;
    SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
  }

  public void Init() {
    right = null;
    state = null;
    extElem1 = null;
  }

  public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
    int len = explicitTagging ?
    MatchTag(buffer, Asn1Tag.SEQUENCE)
    :
    implicitLength;

    Init();
    Asn1BerDecodeContext dec = new Asn1BerDecodeContext(buffer, len);
    IntHolder cdr = new IntHolder();

    // ENUMERATED has universal tag 10. Without it, the sequence is rejected at once.
    if (dec.MatchElemTag(0, 0, 10, cdr, false)) {
      right = new AsnMgmtAdminUserRightEnum();
      right.Decode(buffer, true, cdr.mValue);
    } else {
      throw new Asn1MissingRequiredException(buffer);
    }

    // The state's tag is only peeked, so it stays in the buffer for the choice's own decoder,
    // which reads the tag itself. Running out of data here also counts as a missing state.
    if (!dec.Expired()) {
      Asn1Tag _opentag = buffer.PeekTag();
      if (_opentag.Equals(128, 32, 0) || _opentag.Equals(128, 32, 1)) {
        state = new AsnMgmtAdminUserRightChoice();
        state.Decode(buffer, true, cdr.mValue);
      } else {
        throw new Asn1MissingRequiredException(buffer);
      }
    } else {
      throw new Asn1MissingRequiredException(buffer);
    }

    // After the state, only an ENUMERATED tag is treated as out of order. A later component with a
    // choice tag is taken as an extension.
    if (!dec.Expired()) {
      Asn1Tag _opentag = buffer.PeekTag();
      if (_opentag.Equals(0, 0, 10)) {
        throw new Asn1SeqOrderException();
      }
      extElem1 = new Asn1OpenExt();
      while (!dec.Expired())
      {
	extElem1.DecodeComponent(buffer);
      }
    } else {
      extElem1 = null;
    }

    if (explicitTagging && len == -9999) MatchTag(buffer, Asn1Tag.EOC);
  }

  public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
    int totalLength = 0;
    int encodedLength;

    if (extElem1 != null) {
      encodedLength = extElem1.Encode(buffer, false);
      totalLength += encodedLength;
    }
    // state and right must both be non-null here. state is written before right because the buffer
    // fills backwards.
    encodedLength = state.Encode(buffer, true);
    totalLength += encodedLength;

    encodedLength = right.Encode(buffer, true);
    totalLength += encodedLength;

    if (explicitTagging) {
      totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
    }
    return totalLength;
  }

  public override void Print(TextWriter _out, string _varName, int _level) {
    Indent(_out, _level);
    _out.WriteLine(_varName + " {");
    if (right != null) right.Print(_out, "right", _level+1);
    if (state != null) state.Print(_out, "state", _level+1);
    if (extElem1 != null) extElem1.Print(_out, "extElem1", _level+1);
    Indent(_out, _level);
    _out.WriteLine("}");
  }
}
}
