/*
 * Holds the phone journal settings result as a BER SEQUENCE of two required INTEGERs and one
 * required BOOLEAN, in that order, plus any extension components. Decode matches each field's
 * universal tag in turn, fails on the first one missing, and then collects the leftovers. Encode
 * writes the fields back to front and returns the total length. Print skips null fields.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
public class AsnAdminGetPhoneJournalSettingsResult : Asn1Type
{
  public  Asn1Integer iUnansweredCallJournalOption;
  public  Asn1Integer iAnsweredRedirectedCallJournalOption;
  public  Asn1Boolean bAutoMarkReadGroupCallsOnCallback;
  public  Asn1OpenExt extElem1;

  public AsnAdminGetPhoneJournalSettingsResult () {
    SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
  }

  public AsnAdminGetPhoneJournalSettingsResult (Asn1Integer iUnansweredCallJournalOption_, 
    Asn1Integer iAnsweredRedirectedCallJournalOption_, 
    Asn1Boolean bAutoMarkReadGroupCallsOnCallback_) {
    this.iUnansweredCallJournalOption = iUnansweredCallJournalOption_;
    this.iAnsweredRedirectedCallJournalOption = iAnsweredRedirectedCallJournalOption_;
    this.bAutoMarkReadGroupCallsOnCallback = bAutoMarkReadGroupCallsOnCallback_;

    SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
  }

  /// <summary>
  /// Wraps plain values. For example, (1, 2, true) gives Asn1Integer 1, Asn1Integer 2 and
  /// Asn1Boolean true.
  /// </summary>
  public AsnAdminGetPhoneJournalSettingsResult (long iUnansweredCallJournalOption_, 
    long iAnsweredRedirectedCallJournalOption_, 
    bool bAutoMarkReadGroupCallsOnCallback_) {
    this.iUnansweredCallJournalOption = new Asn1Integer (iUnansweredCallJournalOption_);
    this.iAnsweredRedirectedCallJournalOption = new Asn1Integer (iAnsweredRedirectedCallJournalOption_);
    this.bAutoMarkReadGroupCallsOnCallback = new Asn1Boolean (bAutoMarkReadGroupCallsOnCallback_);

    SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
  }

  /// <summary>
  /// Decode calls this first, so no field from an earlier decode survives into the new one.
  /// </summary>
  public void Init () {
    this.iUnansweredCallJournalOption = null;
    this.iAnsweredRedirectedCallJournalOption = null;
    this.bAutoMarkReadGroupCallsOnCallback = null;
    this.extElem1 = null;
  }

  public override void Decode (Asn1BerDecodeBuffer buffer, Boolean explicitTagging, int implicitLength)
  {
    int bufferEnd;
    bufferEnd = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

    Init();
    Asn1BerDecodeContext _context = new Asn1BerDecodeContext(buffer, bufferEnd);
    IntHolder len = new IntHolder();

    // Universal tag 2 is INTEGER. Both integer fields share this tag, so they are told apart only
    // by their position.
    if (_context.MatchElemTag (Asn1Tag.UNIV, Asn1Tag.PRIM, 2, len, false)) {
    iUnansweredCallJournalOption = new Asn1Integer ();
    iUnansweredCallJournalOption.Decode (buffer, true, len.mValue);
    }
    else throw new Asn1MissingRequiredException(buffer);

    if (_context.MatchElemTag (Asn1Tag.UNIV, Asn1Tag.PRIM, 2, len, false)) {
    iAnsweredRedirectedCallJournalOption = new Asn1Integer ();
    iAnsweredRedirectedCallJournalOption.Decode (buffer, true, len.mValue);
    }
    else throw new Asn1MissingRequiredException(buffer);

    // Universal tag 1 is BOOLEAN, which must come after the two integers.
    if (_context.MatchElemTag (Asn1Tag.UNIV, Asn1Tag.PRIM, 1, len, false)) {
    bAutoMarkReadGroupCallsOnCallback = new Asn1Boolean ();
    bAutoMarkReadGroupCallsOnCallback.Decode (buffer, true, len.mValue);
    }
    else throw new Asn1MissingRequiredException(buffer);

    if (_context.Expired()) {
    extElem1 = null;
    }
    else {
      // Once the root fields are read, another INTEGER or BOOLEAN here means a field is duplicated
      // or out of order. It is rejected instead of being taken as an extension.
      Asn1Tag tag = buffer.PeekTag();
      if (tag.Equals(Asn1Tag.UNIV, Asn1Tag.PRIM, 2) ||
          tag.Equals(Asn1Tag.UNIV, Asn1Tag.PRIM, 1))
        throw new Asn1SeqOrderException();

    extElem1 = new Asn1OpenExt();
      // Each remaining component, whatever its tag, is added to extElem1 until the SEQUENCE
      // content is used up.
      while (!_context.Expired()) {
        extElem1.DecodeComponent (buffer);
      }
    }

    if (explicitTagging && bufferEnd == Asn1Type.INDEFLEN) {
      MatchTag(buffer, Asn1Tag.EOC);
    }
  }

  public override int Encode (Asn1BerEncodeBuffer buffer, Boolean explicitTagging)
  {
    int totalLen=0, len;
    
    // Parts are written back to front: extension, boolean, second integer, first integer, then the
    // SEQUENCE header. The buffer's end-first filling puts the header before them all. All three
    // root fields must be non-null at this point.
    if (extElem1 != null) {
      len = extElem1.Encode (buffer, false);
      totalLen += len;
    }

    len = bAutoMarkReadGroupCallsOnCallback.Encode (buffer,  true);
    totalLen += len;

    len = iAnsweredRedirectedCallJournalOption.Encode (buffer,  true);
    totalLen += len;

    len = iUnansweredCallJournalOption.Encode (buffer,  true);
    totalLen += len;

    if (explicitTagging) {
      totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);
    }
    return totalLen;
  }

  public override void Print(System.IO.TextWriter _out, string _varName, int _level)
  {
    Indent(_out, _level);
    _out.WriteLine(_varName + " {");

    if (iUnansweredCallJournalOption != null) iUnansweredCallJournalOption.Print(_out, "iUnansweredCallJournalOption", _level + 1);
    if (iAnsweredRedirectedCallJournalOption != null) iAnsweredRedirectedCallJournalOption.Print(_out, "iAnsweredRedirectedCallJournalOption", _level + 1);
    if (bAutoMarkReadGroupCallsOnCallback != null) bAutoMarkReadGroupCallsOnCallback.Print(_out, "bAutoMarkReadGroupCallsOnCallback", _level + 1);
    if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);

    Indent(_out, _level);
    _out.WriteLine("}");
  }
}
}
