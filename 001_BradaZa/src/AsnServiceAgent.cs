/*
 * Holds one agent record as a BER-encoded ASN.1 SEQUENCE and converts it to and from bytes. Decode
 * reads two required UTF8String identifiers, then up to four optional context-tagged fields [0] to
 * [3], and gathers any unknown trailing components into extElem1. Encode writes the same parts in
 * reverse order and returns the total byte count, and Print dumps the fields that are set as
 * indented text. Decode calls Init first, so one instance can be reused across several decodes.
 * All fields are public and nullable, and null means an optional field is absent.
 */
namespace BradaZa {
  using System;

  using Com.Garlabex.Asn1.Runtime;

  /// <summary>
  /// Field names, tags and order must stay in step across Decode, Encode and Print; adding a known
  /// field also means adding its tag to the out-of-order check in Decode.
  /// </summary>
  public class AsnServiceAgent : Asn1Type {
    public Asn1UTF8String u8sGroupID;
    public Asn1UTF8String u8sAgentID;
    public Asn1UTF8String u8sAgentDisplayName;
    public Asn1Integer iAgentState;
    public Asn1Integer iPossibleAgentStates;
    public Asn1Integer iRequiredLoginLogoutParams;
    /// <summary>
    /// Unknown trailing components found after the known fields, kept so that Encode writes them
    /// back; null when the message had none.
    /// </summary>
    public Asn1OpenExt extElem1;

    public AsnServiceAgent () : base()
    {
        this.SetKey(_UC_Server_Access_Protocol_AgentServicesValues._rtkey);
    }

    public AsnServiceAgent (
      Asn1UTF8String u8sGroupID_, 
      Asn1UTF8String u8sAgentID_, 
      Asn1UTF8String u8sAgentDisplayName_, 
      Asn1Integer iAgentState_, 
      Asn1Integer iPossibleAgentStates_, 
      Asn1Integer iRequiredLoginLogoutParams_) : base()
    {
        u8sGroupID = u8sGroupID_;
        u8sAgentID = u8sAgentID_;
        u8sAgentDisplayName = u8sAgentDisplayName_;
        iAgentState = iAgentState_;
        iPossibleAgentStates = iPossibleAgentStates_;
        iRequiredLoginLogoutParams = iRequiredLoginLogoutParams_;
        this.SetKey(_UC_Server_Access_Protocol_AgentServicesValues._rtkey);
    }

    /// <summary>
    /// Sets only the two required identifiers, so the optional fields stay null and are left out of
    /// the encoding.
    /// </summary>
    public AsnServiceAgent (
      Asn1UTF8String u8sGroupID_, 
      Asn1UTF8String u8sAgentID_) : base()
    {
        u8sGroupID = u8sGroupID_;
        u8sAgentID = u8sAgentID_;
        this.SetKey(_UC_Server_Access_Protocol_AgentServicesValues._rtkey);
    }

    /// <summary>
    /// Wraps plain values: each string becomes an Asn1UTF8String and each Int64 an Asn1Integer.
    /// </summary>
    public AsnServiceAgent (
      string u8sGroupID_, 
      string u8sAgentID_, 
      string u8sAgentDisplayName_, 
      Int64 iAgentState_, 
      Int64 iPossibleAgentStates_, 
      Int64 iRequiredLoginLogoutParams_) : base()
    {
        u8sGroupID = new Asn1UTF8String(u8sGroupID_);
        u8sAgentID = new Asn1UTF8String(u8sAgentID_);
        u8sAgentDisplayName = new Asn1UTF8String(u8sAgentDisplayName_);
        iAgentState = new Asn1Integer(iAgentState_);
        iPossibleAgentStates = new Asn1Integer(iPossibleAgentStates_);
        iRequiredLoginLogoutParams = new Asn1Integer(iRequiredLoginLogoutParams_);
        this.SetKey(_UC_Server_Access_Protocol_AgentServicesValues._rtkey);
    }

    public AsnServiceAgent (
      string u8sGroupID_, 
      string u8sAgentID_) : base()
    {
        u8sGroupID = new Asn1UTF8String(u8sGroupID_);
        u8sAgentID = new Asn1UTF8String(u8sAgentID_);
        this.SetKey(_UC_Server_Access_Protocol_AgentServicesValues._rtkey);
    }

    /// <summary>
    /// Clears every field, extElem1 included, so that Decode on a reused object keeps no values
    /// from an earlier message.
    /// </summary>
    public void Init ()
    {
      u8sGroupID = null;
      u8sAgentID = null;
      u8sAgentDisplayName = null;
      iAgentState = null;
      iPossibleAgentStates = null;
      iRequiredLoginLogoutParams = null;
      extElem1 = null;
    }

    public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
    {
      // With explicit tagging the outer SEQUENCE tag is read here and MatchTag's result becomes
      // the bound for the decode context; otherwise the caller has already read the tag and passes
      // the content length in implicitLength.
      int bufInitPos = explicitTagging ?
        MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

      Init();

      Asn1BerDecodeContext context = 
        new Asn1BerDecodeContext(buffer, bufInitPos);
      IntHolder lenHolder = new IntHolder();
    
      // The required fields carry their universal UTF8String tag (12) and are decoded with
      // explicitTagging true, so Decode reads that tag itself; a missing or different tag throws
      // Asn1MissingRequiredException.
      if (context.MatchElemTag(
        (short)(0), (short)(0), 12, lenHolder, false)) {
        u8sGroupID = new Asn1UTF8String ();
        ((Asn1Type)u8sGroupID).Decode(buffer, true, lenHolder.mValue); 
      }
      else {
        throw new Asn1MissingRequiredException(buffer);
      }

      if (context.MatchElemTag(
        (short)(0), (short)(0), 12, lenHolder, false)) {
        u8sAgentID = new Asn1UTF8String ();
        ((Asn1Type)u8sAgentID).Decode(buffer, true, lenHolder.mValue); 
      }
      else {
        throw new Asn1MissingRequiredException(buffer);
      }

      // Optional fields use context-specific tags (class bit 0x80) [0] to [3] in place of their
      // own type tag, so they are decoded with explicitTagging false; if the next tag does not
      // match, the field stays null and decoding moves on.
      if (context.MatchElemTag(
        (short)(0 | 0x80), (short)(0), 0, lenHolder, true)) {
        u8sAgentDisplayName = new Asn1UTF8String ();
        ((Asn1Type)u8sAgentDisplayName).Decode(buffer, false, lenHolder.mValue); 
      }

      if (context.MatchElemTag(
        (short)(0 | 0x80), (short)(0), 1, lenHolder, true)) {
        iAgentState = new Asn1Integer ();
        ((Asn1Type)iAgentState).Decode(buffer, false, lenHolder.mValue); 
      }

      if (context.MatchElemTag(
        (short)(0 | 0x80), (short)(0), 2, lenHolder, true)) {
        iPossibleAgentStates = new Asn1Integer ();
        ((Asn1Type)iPossibleAgentStates).Decode(buffer, false, lenHolder.mValue); 
      }

      if (context.MatchElemTag(
        (short)(0 | 0x80), (short)(0), 3, lenHolder, true)) {
        iRequiredLoginLogoutParams = new Asn1Integer ();
        ((Asn1Type)iRequiredLoginLogoutParams).Decode(buffer, false, lenHolder.mValue); 
      }


      // Once the known fields are read, any remaining tag that belongs to a known field means a
      // field came out of order or twice, for example a second [0] display name, and this throws
      // Asn1SeqOrderException; any other tag starts the extension part.
      if (!context.Expired()) {
        Asn1Tag tag = buffer.PeekTag();
        if (tag.Equals((short)(0), (short)(0), 12) ||
            tag.Equals((short)(0 | 0x80), (short)(0), 0) ||
            tag.Equals((short)(0 | 0x80), (short)(0), 1) ||
            tag.Equals((short)(0 | 0x80), (short)(0), 2) ||
            tag.Equals((short)(0 | 0x80), (short)(0), 3)) {
          throw new Asn1SeqOrderException();
        }
        extElem1 = new Asn1OpenExt ();
        // Reads every remaining component into the same Asn1OpenExt until the content bound is
        // reached.
        while (!context.Expired()) {
          extElem1.DecodeComponent(buffer);
        }
      }
      else extElem1 = null;



      // After a -9999 result from the outer tag match, the closing end-of-contents marker is read
      // here so that the buffer is left just past this value.
      if (explicitTagging && (bufInitPos == -9999)) {
        MatchTag(buffer, Asn1Tag.EOC);
      }
    }
  
    public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
    {
      // Components are written last to first, the reverse of Decode, so the finished bytes read in
      // field order; totLen sums the lengths returned for each part.
      int totLen = 0;
      int encLen;

      if (extElem1 != null) {
        encLen = ((Asn1Type)extElem1).Encode (buffer, false);
        totLen += encLen;
      }

      // Each optional field is encoded without its own tag and then prefixed with its context tag
      // and length, which matches the explicitTagging false path in Decode.
      if (iRequiredLoginLogoutParams != null) {
        encLen = ((Asn1Type)iRequiredLoginLogoutParams).Encode (buffer, false);
        totLen += encLen;
        totLen += buffer.EncodeTagAndLength (0 | 0x80, 0, 3, encLen);
      }

      if (iPossibleAgentStates != null) {
        encLen = ((Asn1Type)iPossibleAgentStates).Encode (buffer, false);
        totLen += encLen;
        totLen += buffer.EncodeTagAndLength (0 | 0x80, 0, 2, encLen);
      }

      // For example, iAgentState = 5 gives one content byte, so encLen is 1; under BER the [1] tag
      // 0x81 and length 0x01 add 2 more bytes, so totLen grows by 3.
      if (iAgentState != null) {
        encLen = ((Asn1Type)iAgentState).Encode (buffer, false);
        totLen += encLen;
        totLen += buffer.EncodeTagAndLength (0 | 0x80, 0, 1, encLen);
      }

      if (u8sAgentDisplayName != null) {
        encLen = ((Asn1Type)u8sAgentDisplayName).Encode (buffer, false);
        totLen += encLen;
        totLen += buffer.EncodeTagAndLength (0 | 0x80, 0, 0, encLen);
      }

      // u8sAgentID and u8sGroupID are encoded unconditionally with their own UTF8String tags, so
      // both must be set before Encode; a null one raises a NullReferenceException.
      encLen = ((Asn1Type)u8sAgentID).Encode (buffer, true);
      totLen += encLen;

      encLen = ((Asn1Type)u8sGroupID).Encode (buffer, true);
      totLen += encLen;

      // Without explicit tagging only the content is written and the caller adds the tag, which
      // matches the implicitLength path of Decode.
      if (explicitTagging) {
        totLen += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totLen);
      }
      return totLen;
    }

    /// <summary>
    /// Null fields are skipped, so absent optional fields print no line; nested values are printed
    /// one level deeper, between the name line and the closing brace.
    /// </summary>
    public override void Print(System.IO.TextWriter _out, string _varName, int _level)
    {
      Indent(_out, _level);
      _out.WriteLine (_varName + " {");
      if (u8sGroupID != null)
        ((Asn1Type)u8sGroupID).Print (_out, "u8sGroupID", _level+1);
      if (u8sAgentID != null)
        ((Asn1Type)u8sAgentID).Print (_out, "u8sAgentID", _level+1);
      if (u8sAgentDisplayName != null)
        ((Asn1Type)u8sAgentDisplayName).Print (_out, "u8sAgentDisplayName", _level+1);
      if (iAgentState != null)
        ((Asn1Type)iAgentState).Print (_out, "iAgentState", _level+1);
      if (iPossibleAgentStates != null)
        ((Asn1Type)iPossibleAgentStates).Print (_out, "iPossibleAgentStates", _level+1);
      if (iRequiredLoginLogoutParams != null)
        ((Asn1Type)iRequiredLoginLogoutParams).Print (_out, "iRequiredLoginLogoutParams", _level+1);
      if (extElem1 != null)
        ((Asn1Type)extElem1).Print (_out, "extElem1", _level+1);
      Indent(_out, _level);
      _out.WriteLine ("}");

    }

  }
}
