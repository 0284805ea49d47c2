/*
 * Holds the BER SEQUENCE result of three required settings, two INTEGERs and a BOOLEAN in a fixed
 * order, followed by optional extension components. Decode reads the three fields in that order
 * and throws if any is missing, then collects whatever is left into extElem1. Encode writes the
 * extensions first and then the fields from last to first, finishing with the SEQUENCE header when
 * tagged explicitly. The constructor taking long and bool wraps plain values in the runtime types.
 * Print lists each set field one level deeper.
 */
namespace BradaZa {
  using Com.Garlabex.Asn1.Runtime;
  using System;
  using System.Runtime.InteropServices;
  using System.IO;
  using System.Xml.Serialization;

  [System.Runtime.InteropServices.ComVisible(false)]
  public class AsnAdminGetPhoneJournalSettingsResult : Com.Garlabex.Asn1.Runtime.Asn1Type {

    /// <summary>
    /// This field shares the universal INTEGER tag with the next field, so only its position tells
    /// the two apart.
    /// </summary>
    public Com.Garlabex.Asn1.Runtime.Asn1Integer iUnansweredCallJournalOption;

    public Com.Garlabex.Asn1.Runtime.Asn1Integer iAnsweredRedirectedCallJournalOption;

    public Com.Garlabex.Asn1.Runtime.Asn1Boolean bAutoMarkReadGroupCallsOnCallback;

    /// <summary>
    /// Receives every component after the three fields, and stays null when none follow.
    /// </summary>
    public Com.Garlabex.Asn1.Runtime.Asn1OpenExt extElem1;
    
    public AsnAdminGetPhoneJournalSettingsResult() {
      this.SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
    }
    
    public AsnAdminGetPhoneJournalSettingsResult(Com.Garlabex.Asn1.Runtime.Asn1Integer iUnansweredCallJournalOption_, Com.Garlabex.Asn1.Runtime.Asn1Integer iAnsweredRedirectedCallJournalOption_, Com.Garlabex.Asn1.Runtime.Asn1Boolean bAutoMarkReadGroupCallsOnCallback_) {
      this.iUnansweredCallJournalOption = iUnansweredCallJournalOption_;
      this.iAnsweredRedirectedCallJournalOption = iAnsweredRedirectedCallJournalOption_;
      this.bAutoMarkReadGroupCallsOnCallback = bAutoMarkReadGroupCallsOnCallback_;
      this.SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
    }
    
    public AsnAdminGetPhoneJournalSettingsResult(long iUnansweredCallJournalOption_, long iAnsweredRedirectedCallJournalOption_, bool bAutoMarkReadGroupCallsOnCallback_) {
      this.iUnansweredCallJournalOption = new Com.Garlabex.Asn1.Runtime.Asn1Integer(iUnansweredCallJournalOption_);
      this.iAnsweredRedirectedCallJournalOption = new Com.Garlabex.Asn1.Runtime.Asn1Integer(iAnsweredRedirectedCallJournalOption_);
      this.bAutoMarkReadGroupCallsOnCallback = new Com.Garlabex.Asn1.Runtime.Asn1Boolean(bAutoMarkReadGroupCallsOnCallback_);
      this.SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
    }

    /// <summary>
    /// Decode calls this first, so a reused object does not keep fields from an earlier decode.
    /// </summary>
    public void Init() {
      iUnansweredCallJournalOption = null;
      iAnsweredRedirectedCallJournalOption = null;
      bAutoMarkReadGroupCallsOnCallback = null;
      extElem1 = null;
    }

    public override void Decode(
         Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer
        , bool explicitTagging
        , int implicitLength) {

      int totalLength = (explicitTagging) ? MatchTag(buffer
, Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE) : implicitLength;
      Init();

      Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, totalLength);
      IntHolder holder = new IntHolder();
      // Each check expects universal primitive tag 2 for an INTEGER or tag 1 for the BOOLEAN. A
      // mismatch throws Asn1MissingRequiredException, so an INTEGER, BOOLEAN, INTEGER order fails
      // at the second check.
      if (context.MatchElemTag((short)0, (short)(0), (short)(2), holder, false) == true) {
        iUnansweredCallJournalOption = new Com.Garlabex.Asn1.Runtime.Asn1Integer();
        iUnansweredCallJournalOption.Decode(buffer, true, holder.mValue);
      } else {
         throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException
(buffer);
      }
      if (context.MatchElemTag((short)0, (short)(0), (short)(2), holder, false) == true) {
        iAnsweredRedirectedCallJournalOption = new Com.Garlabex.Asn1.Runtime.Asn1Integer();
        iAnsweredRedirectedCallJournalOption.Decode(buffer, true, holder.mValue);
      } else {
         throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException
(buffer);
      }
      if (context.MatchElemTag((short)0, (short)(0), (short)(1), holder, false) == true) {
        bAutoMarkReadGroupCallsOnCallback = new Com.Garlabex.Asn1.Runtime.Asn1Boolean();
        bAutoMarkReadGroupCallsOnCallback.Decode(buffer, true, holder.mValue);
      } else {
         throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException
(buffer);
      }
      if (!context.Expired()) {
        Asn1Tag tag = buffer.PeekTag();
        // After the three fields, another INTEGER or BOOLEAN is treated as an order error and not
        // as an extension. Any other tag starts extElem1.
        if (tag.Equals((short)(0), (short)(0), (short)(2)) == true || tag.Equals((short)(0), (short)(0), (short)(1)) == true) {
          throw new Com.Garlabex.Asn1.Runtime.Asn1SeqOrderException();
        }
        extElem1 = new Com.Garlabex.Asn1.Runtime.Asn1OpenExt();
        while (!context.Expired()) {
          extElem1.DecodeComponent(buffer);
        }
      } else {
        extElem1 = null;
      }
      // A length of -9999 from MatchTag means an end-of-contents tag closes the sequence. It is
      // read here so the buffer ends after this value.
      if ((explicitTagging) && (totalLength == -9999)) {
        MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.EOC);
      }
    }
    
    public override int Encode(Com.Garlabex.Asn1.Runtime.Asn1BerEncodeBuffer buffer, bool explicitTagging) {
      int totalLength = 0;

      int sublen;
      // Fields are written in reverse of the decode order. All three must be non-null, since each
      // is dereferenced without a check.
      if (extElem1 != null) {
        sublen = extElem1.Encode(buffer, false);
        totalLength += sublen;
      }
      sublen = bAutoMarkReadGroupCallsOnCallback.Encode(buffer, true);
      totalLength += sublen;

      sublen = iAnsweredRedirectedCallJournalOption.Encode(buffer, true);
      totalLength += sublen;

      sublen = iUnansweredCallJournalOption.Encode(buffer, true);
      totalLength += sublen;

      // Example: the integers 1 and 2 and the value true take three bytes each (tag, length 1, one
      // content byte). That makes a body of 9 bytes, and the explicit SEQUENCE header adds 2, for
      // a return of 11.
      if (explicitTagging) {
        totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
      }
      return totalLength;
    }

    public override void Print(System.IO.TextWriter _out, System.String _varName, int _level) {
      Indent(_out, _level);
      _out.WriteLine(_varName + " {");
      // Null fields, such as those left after Init or after a decode that threw partway, are
      // skipped instead of printed.
      if (iUnansweredCallJournalOption != null) {
        iUnansweredCallJournalOption.Print(_out, "iUnansweredCallJournalOption", _level + 1);
      }
      if (iAnsweredRedirectedCallJournalOption != null) {
        iAnsweredRedirectedCallJournalOption.Print(_out, "iAnsweredRedirectedCallJournalOption", _level + 1);
      }
      if (bAutoMarkReadGroupCallsOnCallback != null) {
        bAutoMarkReadGroupCallsOnCallback.Print(_out, "bAutoMarkReadGroupCallsOnCallback", _level + 1);
      }
      if (extElem1 != null) {
        extElem1.Print(_out, "extElem1", _level + 1);
      }
      Indent(_out, _level);
      _out.WriteLine("}");
    }
  }
}
