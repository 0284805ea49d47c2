/*
 * Maps an ASN.1 SEQUENCE of five INTEGERs, a UTF8String and a list of UTF8 strings to public
 * fields, and converts it to and from BER. Decode clears every field. It then reads the components
 * in their declared order through one decode context, fails on any missing one, and gathers
 * trailing unknown components into extElem1. Encode writes the same components in reverse order
 * and adds the SEQUENCE tag last. Print dumps the non-null fields as an indented tree.
 */
namespace BradaZa {
  using Com.Garlabex.Asn1.Runtime;
  using System.IO;
  using System.Runtime.InteropServices;

  //
  // AsnMgmtCtiForwardEntry ::= SEQUENCE
  // {
  //   iInternalID INTEGER,
  //   iForwardController INTEGER,
  //   iForwardMode INTEGER,
  //   iBackEndSpecific INTEGER,
  //   iNoAnswerTime INTEGER,
  //   u8sDestinationSC Utf8String,
  //   u8slistCallerIDs UTF8StringList
  // }
  //
  [ComVisible(false)]
  public class AsnMgmtCtiForwardEntry : Asn1Type {
    public Asn1Integer iInternalID;
    public Asn1Integer iForwardController;
    public Asn1Integer iForwardMode;
    public Asn1Integer iBackEndSpecific;
    public Asn1Integer iNoAnswerTime;
    public Asn1UTF8String u8sDestinationSC;
    public UTF8StringList u8slistCallerIDs;
    /// <summary>
    /// Holds the extension components that follow the seven known ones; it is null when none were
    /// decoded, and Encode skips it when null.
    /// </summary>
    public Asn1OpenExt extElem1;

    public AsnMgmtCtiForwardEntry()
      : base() {
      SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }

    public AsnMgmtCtiForwardEntry(Asn1Integer iInternalID_, Asn1Integer iForwardController_, Asn1Integer iForwardMode_, Asn1Integer iBackEndSpecific_, Asn1Integer iNoAnswerTime_, Asn1UTF8String u8sDestinationSC_, UTF8StringList u8slistCallerIDs_)
      : base() {
      this.iInternalID = iInternalID_;
      this.iForwardController = iForwardController_;
      this.iForwardMode = iForwardMode_;
      this.iBackEndSpecific = iBackEndSpecific_;
      this.iNoAnswerTime = iNoAnswerTime_;
      this.u8sDestinationSC = u8sDestinationSC_;
      this.u8slistCallerIDs = u8slistCallerIDs_;
      SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }

    /// <summary>
    /// Convenience form that wraps the five numbers and the string in their ASN.1 types; the caller
    /// ID list is stored as passed.
    /// </summary>
    public AsnMgmtCtiForwardEntry(long iInternalID_, long iForwardController_, long iForwardMode_, long iBackEndSpecific_, long iNoAnswerTime_, string u8sDestinationSC_, UTF8StringList u8slistCallerIDs_)
      : base() {
      this.iInternalID = new Asn1Integer(iInternalID_);
      this.iForwardController = new Asn1Integer(iForwardController_);
      this.iForwardMode = new Asn1Integer(iForwardMode_);
      this.iBackEndSpecific = new Asn1Integer(iBackEndSpecific_);
      this.iNoAnswerTime = new Asn1Integer(iNoAnswerTime_);
      this.u8sDestinationSC = new Asn1UTF8String(u8sDestinationSC_);
      this.u8slistCallerIDs = u8slistCallerIDs_;
      SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }

    /// <summary>
    /// Resets all eight fields, including the extension holder, so a Decode on a reused object
    /// starts from nothing.
    /// </summary>
    public void Init() {
      iInternalID = null;
      iForwardController = null;
      iForwardMode = null;
      iBackEndSpecific = null;
      iNoAnswerTime = null;
      u8sDestinationSC = null;
      u8slistCallerIDs = null;
      extElem1 = null;
    }

    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
      int bufInitialPos = 0;
      // With explicit tagging, the outer SEQUENCE tag is consumed here and its length returned;
      // otherwise the caller has already read the tag and passes the length in.
      bufInitialPos = explicitTagging ? MatchTag(buffer,Asn1Tag.SEQUENCE) : implicitLength;
      Init();

      // The context bounds the reads to this SEQUENCE's content, so Expired reports when its
      // length has been used up.
      Asn1BerDecodeContext seqDecodeContext = new Asn1BerDecodeContext(buffer, bufInitialPos);
      IntHolder lenHolder = new IntHolder();
      bool matched;
      // Tag (universal, primitive, 2) is INTEGER; each required component must appear in exactly
      // this order or Asn1MissingRequiredException is thrown, leaving earlier fields set and later
      // ones null.
      matched = seqDecodeContext.MatchElemTag(0,0,2,lenHolder, false);
      if (matched) {
        iInternalID = new Asn1Integer();
        iInternalID.Decode(buffer,true,lenHolder.mValue);
      }
      else {
        throw new Asn1MissingRequiredException(buffer);
      }
      matched = seqDecodeContext.MatchElemTag(0,0,2,lenHolder, false);
      if (matched) {
        iForwardController = new Asn1Integer();
        iForwardController.Decode(buffer,true,lenHolder.mValue);
      }
      else {
        throw new Asn1MissingRequiredException(buffer);
      }
      matched = seqDecodeContext.MatchElemTag(0,0,2,lenHolder, false);
      if (matched) {
        iForwardMode = new Asn1Integer();
        iForwardMode.Decode(buffer,true,lenHolder.mValue);
      }
      else {
        throw new Asn1MissingRequiredException(buffer);
      }
      matched = seqDecodeContext.MatchElemTag(0,0,2,lenHolder, false);
      if (matched) {
        iBackEndSpecific = new Asn1Integer();
        iBackEndSpecific.Decode(buffer,true,lenHolder.mValue);
      }
      else {
        throw new Asn1MissingRequiredException(buffer);
      }
      matched = seqDecodeContext.MatchElemTag(0,0,2,lenHolder, false);
      if (matched) {
        iNoAnswerTime = new Asn1Integer();
        iNoAnswerTime.Decode(buffer,true,lenHolder.mValue);
      }
      else {
        throw new Asn1MissingRequiredException(buffer);
      }
      matched = seqDecodeContext.MatchElemTag(0,0,12,lenHolder, false);
      if (matched) {
        u8sDestinationSC = new Asn1UTF8String();
        u8sDestinationSC.Decode(buffer,true,lenHolder.mValue);
      }
      else {
        throw new Asn1MissingRequiredException(buffer);
      }
      // Constructed universal tag 16 is SEQUENCE, the outer tag of the caller ID list.
      matched = seqDecodeContext.MatchElemTag(0,32,16,lenHolder, false);
      if (matched) {
        u8slistCallerIDs = new UTF8StringList();
        u8slistCallerIDs.Decode(buffer,true,lenHolder.mValue);
      }
      else {
        throw new Asn1MissingRequiredException(buffer);
      }

      // Content left after the seven known components is treated as extensions.
      if (! seqDecodeContext.Expired()) {
        Asn1Tag tag = buffer.PeekTag();
        // A leftover INTEGER, UTF8String or SEQUENCE tag means a known component type shows up
        // again out of place, and that is rejected instead of being absorbed as an extension.
        bool willOverlap = 
          tag.Equals(0,0,(short)2) ||
          tag.Equals(0,0,(short)12) ||
          tag.Equals(0,32,(short)16);
        if (willOverlap) { throw new Asn1SeqOrderException(); }
        extElem1 = new Asn1OpenExt();
        // Every remaining component, whatever its tag, is appended to extElem1 until the content
        // is used up.
        while (! seqDecodeContext.Expired()) {
          extElem1.DecodeComponent(buffer);
        }
      }
      else {
        extElem1 = null;
      }
      // When the matched length was -9999, an end-of-contents tag follows the content and is
      // consumed here so the buffer ends up past this value.
      if (explicitTagging && (bufInitialPos == -9999)) {
        MatchTag(buffer,Asn1Tag.EOC);
      }
    }

    /// <summary>
    /// Components are encoded last to first, and the SEQUENCE tag and length are added only after
    /// the content length is summed, so the buffer fills from its end toward its start; every field
    /// except extElem1 must be set, and the result is the total byte count written.
    /// </summary>
    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
      int totalEncodedLen = 0;
      int _aal = 0;
      // Extensions go in untagged as the last content bytes, so they are written first.
      if (extElem1 != null) {
        _aal = extElem1.Encode(buffer,false);
        totalEncodedLen += _aal;
      }
      _aal = u8slistCallerIDs.Encode(buffer,true);
      totalEncodedLen += _aal;
      _aal = u8sDestinationSC.Encode(buffer,true);
      totalEncodedLen += _aal;
      _aal = iNoAnswerTime.Encode(buffer,true);
      totalEncodedLen += _aal;
      _aal = iBackEndSpecific.Encode(buffer,true);
      totalEncodedLen += _aal;
      _aal = iForwardMode.Encode(buffer,true);
      totalEncodedLen += _aal;
      _aal = iForwardController.Encode(buffer,true);
      totalEncodedLen += _aal;
      _aal = iInternalID.Encode(buffer,true);
      totalEncodedLen += _aal;
      // With explicitTagging false, only the content is written and the caller adds its own tag.
      if (explicitTagging) {
        totalEncodedLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE,totalEncodedLen);
      }
      return totalEncodedLen;
    }

    /// <summary>
    /// Writes the name and an opening brace at _level, each non-null field one level deeper, then
    /// the closing brace; unset fields are omitted, not printed as empty.
    /// </summary>
    public override void Print(TextWriter _out, string _varName, int _level) {
      Indent(_out,_level);
      _out.WriteLine(_varName + " {");

      if (iInternalID != null) {
        iInternalID.Print(_out,"iInternalID",_level+1);
      }
      if (iForwardController != null) {
        iForwardController.Print(_out,"iForwardController",_level+1);
      }
      if (iForwardMode != null) {
        iForwardMode.Print(_out,"iForwardMode",_level+1);
      }
      if (iBackEndSpecific != null) {
        iBackEndSpecific.Print(_out,"iBackEndSpecific",_level+1);
      }
      if (iNoAnswerTime != null) {
        iNoAnswerTime.Print(_out,"iNoAnswerTime",_level+1);
      }
      if (u8sDestinationSC != null) {
        u8sDestinationSC.Print(_out,"u8sDestinationSC",_level+1);
      }
      if (u8slistCallerIDs != null) {
        u8slistCallerIDs.Print(_out,"u8slistCallerIDs",_level+1);
      }
      if (extElem1 != null) {
        extElem1.Print(_out,"extElem1",_level+1);
      }

      Indent(_out,_level);
      _out.WriteLine("}");
    }

  }  // end of sequence AsnMgmtCtiForwardEntry

} // end of namespace BradaZa
