/*
 * Defines BER encode, decode and print support for a small agent-group exchange: two enumerations,
 * a request carrying one UTF-8 URI, a result wrapping a list of group records, and the record and
 * list types themselves. Decoding walks a SEQUENCE one component at a time through an
 * Asn1BerDecodeContext, throws when a required component is absent, and gathers any trailing
 * unknown components into an open extension. Encoding writes components last-to-first into the
 * encode buffer, then adds the SEQUENCE tag when explicit tagging is requested. The result
 * delegates to the list, and the list delegates each entry to the group record. Every constructor
 * passes the same _rtkey value to SetKey.
 */
using System;
using System.Collections;
using Com.Garlabex.Asn1.Runtime;


namespace BradaZa {
  //-----------------------------------------
  // AsnAgentBroadcastTypeEnum
  //-----------------------------------------
  public class AsnAgentBroadcastTypeEnum : Asn1Enumerated {

    /// <summary>
    /// The parameterless form leaves the enumerated value at the base default, ready for Decode to
    /// fill it in.
    /// </summary>
    public AsnAgentBroadcastTypeEnum () 
    {
      SetKey (_UC_Server_Access_Protocol_AgentValues._rtkey);
    }

    public AsnAgentBroadcastTypeEnum (int value_) : base (value_) 
    {
      SetKey (_UC_Server_Access_Protocol_AgentValues._rtkey);
    }

    /// <summary>
    /// The two named values are 1 and 2; anything else read off the wire is still stored but prints
    /// as UNDEFINED.
    /// </summary>
    public const int general = 1;
    public const int requestoverdue = 2;

    public override void Decode (Asn1BerDecodeBuffer buffer,
       bool explicitTagging, int implicitLength)
    { 
      // The base class reads the value unchanged; the override only mirrors the Encode override.
      base.Decode (buffer, explicitTagging, implicitLength);
    }

    public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
    { 
      // The content is encoded without a tag first. The tag and length are added only when
      // explicitTagging is set, and their size is included in the returned total.
      int encodedLength = base.Encode (buffer, false);

      if (explicitTagging)
        encodedLength += buffer.EncodeTagAndLength (_TAG, encodedLength);

      return encodedLength;
    }

    public override string ToString ()
    { 
      // An exact match on the stored integer picks the name, so for example 3 matches neither case
      // and falls through to UNDEFINED.
      switch (mValue) {
        case general : return "general";
        case requestoverdue : return "requestoverdue";
      }
      return "UNDEFINED";
    }

    public override void Print (System.IO.TextWriter _out, string _varName, int _level)
    { 
      // Prints a single line at the given indent level, for example "x = general".
      Indent (_out, _level);
      _out.WriteLine (_varName + " = " + ToString ());
    }


  } // End AsnAgentBroadcastTypeEnum
  //-----------------------------------------
  // AsnAgentGetAgentGroupsForAnonymousArgument
  //-----------------------------------------
  public class AsnAgentGetAgentGroupsForAnonymousArgument : Asn1Type {
    //constructors
    public AsnAgentGetAgentGroupsForAnonymousArgument ()
    {
// Both fields stay null until a constructor argument or Decode sets them.
SetKey (_UC_Server_Access_Protocol_AgentValues._rtkey);
    }

    public AsnAgentGetAgentGroupsForAnonymousArgument (
      Asn1UTF8String u8sAnonymousUserURI_)
    {
    u8sAnonymousUserURI = u8sAnonymousUserURI_;

      SetKey (_UC_Server_Access_Protocol_AgentValues._rtkey);
    }

    public AsnAgentGetAgentGroupsForAnonymousArgument (
      string u8sAnonymousUserURI_)

    {
    // The string overload wraps the text in a new Asn1UTF8String, so callers can pass a plain
    // string.
    u8sAnonymousUserURI = new Asn1UTF8String (u8sAnonymousUserURI_);

      SetKey (_UC_Server_Access_Protocol_AgentValues._rtkey);
    }

   //fields
    public Asn1UTF8String u8sAnonymousUserURI;
    /// <summary>
    /// Receives any components found after the known field, so that unknown trailing data is kept
    /// rather than lost.
    /// </summary>
    public Asn1OpenExt extElem1;

    /// <summary>
    /// Decode calls this first, so a reused instance keeps nothing from an earlier decode.
    /// </summary>
    public void Init ()
    {
    u8sAnonymousUserURI = null;

      extElem1 = null;
    }

    public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging,
       int implicitLength)
    {
      // With explicit tagging the SEQUENCE tag is matched here and its content length is taken
      // from the wire. Otherwise the caller has already consumed the tag and supplies the length.
      int llen = explicitTagging ?
	MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;

      Init ();

      // The context bounds every later match to this SEQUENCE's content, including the
      // indefinite-length case.
      Asn1BerDecodeContext tmpctxt = new Asn1BerDecodeContext (buffer, llen);
      IntHolder lenHolder = new IntHolder();

      // The URI is mandatory: a UNIVERSAL UTF8String must come first, or decoding stops with
      // Asn1MissingRequiredException.
      if (tmpctxt.MatchElemTag (0x0, 0x0, TagId.UTF8String, lenHolder, false)) { // fixed tag, do nothing
        u8sAnonymousUserURI = new Asn1UTF8String ();
        u8sAnonymousUserURI.Decode (buffer, true, lenHolder.mValue);
      }
      else {
        throw new Asn1MissingRequiredException (buffer);
      }

      // extension check
      if (!tmpctxt.Expired()) {
        Asn1Tag tmptag = buffer.PeekTag();
        // A second UTF8String here would repeat a root component in the wrong position, so it is
        // rejected as an ordering error instead of being swallowed as an extension.
        if (tmptag.Equals (0x0, 0x0, TagId.UTF8String)) {
          throw new Asn1SeqOrderException ();
        }
        else { // skip extension
          extElem1 = new Asn1OpenExt ();
          // Every remaining component up to the end of the content is appended to extElem1.
          while (!tmpctxt.Expired()) {
            extElem1.DecodeComponent (buffer);
          }
        }
      }
      else extElem1 = null;

      // An explicitly tagged SEQUENCE with indefinite length ends in an end-of-contents marker,
      // and that marker must be consumed here so the caller's position is correct.
      if (explicitTagging && llen == Asn1Type.Indefinite) {
        MatchTag (buffer, Asn1Tag.EOC);
      }

    }


    public override int Encode (Asn1BerEncodeBuffer buffer,
       bool explicitTagging)
    {
      int totalLen = 0;
      int encodedLen;

      // The buffer is filled from the end toward the front, so the extension is written first in
      // order to land last in the output.
      if (extElem1 != null) { // pushback extension data
        encodedLen = extElem1.Encode (buffer, false);
        totalLen += encodedLen;
      }

    // This is a required field, dereferenced without a null check, so it must be set before Encode
    // is called.
    encodedLen = u8sAnonymousUserURI.Encode (buffer, true);
      totalLen += encodedLen;

      // The SEQUENCE tag and length wrap everything written so far, and totalLen is the content
      // length they describe.
      if (explicitTagging)
        totalLen += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalLen);

      return totalLen;

    }


    public override void Print (System.IO.TextWriter _out, string _varName, int _level)
    {
      // Prints a braced block; each field that is present goes one indent level deeper.
      Indent (_out, _level); _out.WriteLine (_varName + " {");
if (u8sAnonymousUserURI != null) u8sAnonymousUserURI.Print (_out, "u8sAnonymousUserURI", _level + 1);
      if (extElem1 != null) extElem1.Print (_out, "extElem1", _level + 1);
      Indent (_out, _level); _out.WriteLine ("}");
    }
  } // End AsnAgentGetAgentGroupsForAnonymousArgument
  //-----------------------------------------
  // AsnAgentGetAgentGroupsForAnonymousResult
  //-----------------------------------------
  public class AsnAgentGetAgentGroupsForAnonymousResult : Asn1Type {
    //constructors
    public AsnAgentGetAgentGroupsForAnonymousResult ()
    {
SetKey (_UC_Server_Access_Protocol_AgentValues._rtkey);
    }

    public AsnAgentGetAgentGroupsForAnonymousResult (
      AsnAgentGroupInfoList listGroups_)
    {
    // The list is stored by reference; no copy of its array is made.
    listGroups = listGroups_;

      SetKey (_UC_Server_Access_Protocol_AgentValues._rtkey);
    }

   //fields
    public AsnAgentGroupInfoList listGroups;
    public Asn1OpenExt extElem1;

    public void Init ()
    {
    listGroups = null;

      extElem1 = null;
    }

    public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging,
       int implicitLength)
    {
      int llen = explicitTagging ?
	MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;

      Init ();

      Asn1BerDecodeContext tmpctxt = new Asn1BerDecodeContext (buffer, llen);
      IntHolder lenHolder = new IntHolder();

      // The tag is class 0, the constructed form 0x20 and number 16, which is a UNIVERSAL
      // SEQUENCE. The required list must open the content, or decoding fails.
      if (tmpctxt.MatchElemTag (0x0, 0x20, 16, lenHolder, false)) { // fixed tag, do nothing
        listGroups = new AsnAgentGroupInfoList ();
        // Passing true lets the list match the SEQUENCE tag itself, reading its length from
        // lenHolder's position in the buffer.
        listGroups.Decode (buffer, true, lenHolder.mValue);
      }
      else {
        throw new Asn1MissingRequiredException (buffer);
      }

      // extension check
      if (!tmpctxt.Expired()) {
        Asn1Tag tmptag = buffer.PeekTag();
        // A second SEQUENCE at this point would mean the root list repeated out of order, so it
        // raises Asn1SeqOrderException.
        if (tmptag.Equals (0x0, 0x20, 16)) {
          throw new Asn1SeqOrderException ();
        }
        else { // skip extension
          extElem1 = new Asn1OpenExt ();
          while (!tmpctxt.Expired()) {
            extElem1.DecodeComponent (buffer);
          }
        }
      }
      else extElem1 = null;

      if (explicitTagging && llen == Asn1Type.Indefinite) {
        MatchTag (buffer, Asn1Tag.EOC);
      }

    }


    public override int Encode (Asn1BerEncodeBuffer buffer,
       bool explicitTagging)
    {
      int totalLen = 0;
      int encodedLen;

      if (extElem1 != null) { // pushback extension data
        encodedLen = extElem1.Encode (buffer, false);
        totalLen += encodedLen;
      }

    // The list is required and is dereferenced without a check, so a null listGroups cannot be
    // encoded.
    encodedLen = listGroups.Encode (buffer, true);
      totalLen += encodedLen;

      if (explicitTagging)
        totalLen += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalLen);

      return totalLen;

    }


    public override void Print (System.IO.TextWriter _out, string _varName, int _level)
    {
      Indent (_out, _level); _out.WriteLine (_varName + " {");
// The list prints its entries one level deeper than the opening brace line.
if (listGroups != null) listGroups.Print (_out, "listGroups", _level + 1);
      if (extElem1 != null) extElem1.Print (_out, "extElem1", _level + 1);
      Indent (_out, _level); _out.WriteLine ("}");
    }
  } // End AsnAgentGetAgentGroupsForAnonymousResult
  //-----------------------------------------
  // AsnAgentGroupCapabilitiesEnum
  //-----------------------------------------
  public class AsnAgentGroupCapabilitiesEnum : Asn1Enumerated {

    public AsnAgentGroupCapabilitiesEnum () 
    {
      SetKey (_UC_Server_Access_Protocol_AgentValues._rtkey);
    }

    public AsnAgentGroupCapabilitiesEnum (int value_) : base (value_) 
    {
      SetKey (_UC_Server_Access_Protocol_AgentValues._rtkey);
    }

    /// <summary>
    /// Each named capability is a single bit (0x1 through 0x20, then 0x20000000 and 0x40000000),
    /// and 0xFF spans the low byte that holds the request bits.
    /// </summary>
    public const int eAGENTCAPSUPPORTEDAGENTREQUESTSLOGIN = 0x1;
    public const int eAGENTCAPSUPPORTEDAGENTREQUESTSLOGOUT = 0x2;
    public const int eAGENTCAPSUPPORTEDAGENTREQUESTSNOTREADY = 0x4;
    public const int eAGENTCAPSUPPORTEDAGENTREQUESTSREADY = 0x8;
    public const int eAGENTCAPSUPPORTEDAGENTREQUESTSBUSY = 0x10;
    public const int eAGENTCAPSUPPORTEDAGENTREQUESTSWORKINGAFTERCALL = 0x20;
    public const int eAGENTCAPSUPPORTEDAGENTREQUESTSMASK = 0xFF;
    public const int eAGENTCAPISPORTALGROUP = 0x20000000;
    public const int eAGENTCAPISPUBLICCHATGROUP = 0x40000000;

    public override void Decode (Asn1BerDecodeBuffer buffer,
       bool explicitTagging, int implicitLength)
    { 
      base.Decode (buffer, explicitTagging, implicitLength);
    }

    public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
    { 
      // This follows the same pattern as the other enumeration: the content is written first, and
      // the tag is prepended only for explicit tagging.
      int encodedLength = base.Encode (buffer, false);

      if (explicitTagging)
        encodedLength += buffer.EncodeTagAndLength (_TAG, encodedLength);

      return encodedLength;
    }

    public override string ToString ()
    { 
      // Only an exact single constant gets a name. A combined value such as 0x3 (LOGIN together
      // with LOGOUT) prints UNDEFINED, while 0xFF prints as the MASK name.
      switch (mValue) {
        case eAGENTCAPSUPPORTEDAGENTREQUESTSLOGIN : return "eAGENTCAPSUPPORTEDAGENTREQUESTSLOGIN";
        case eAGENTCAPSUPPORTEDAGENTREQUESTSLOGOUT : return "eAGENTCAPSUPPORTEDAGENTREQUESTSLOGOUT";
        case eAGENTCAPSUPPORTEDAGENTREQUESTSNOTREADY : return "eAGENTCAPSUPPORTEDAGENTREQUESTSNOTREADY";
        case eAGENTCAPSUPPORTEDAGENTREQUESTSREADY : return "eAGENTCAPSUPPORTEDAGENTREQUESTSREADY";
        case eAGENTCAPSUPPORTEDAGENTREQUESTSBUSY : return "eAGENTCAPSUPPORTEDAGENTREQUESTSBUSY";
        case eAGENTCAPSUPPORTEDAGENTREQUESTSWORKINGAFTERCALL : return "eAGENTCAPSUPPORTEDAGENTREQUESTSWORKINGAFTERCALL";
        case eAGENTCAPSUPPORTEDAGENTREQUESTSMASK : return "eAGENTCAPSUPPORTEDAGENTREQUESTSMASK";
        case eAGENTCAPISPORTALGROUP : return "eAGENTCAPISPORTALGROUP";
        case eAGENTCAPISPUBLICCHATGROUP : return "eAGENTCAPISPUBLICCHATGROUP";
      }
      return "UNDEFINED";
    }

    public override void Print (System.IO.TextWriter _out, string _varName, int _level)
    { 
      Indent (_out, _level);
      _out.WriteLine (_varName + " = " + ToString ());
    }


  } // End AsnAgentGroupCapabilitiesEnum

  //-----------------------------------------
  // AsnAgentGroupInfo
  //-----------------------------------------
  public class AsnAgentGroupInfo : Asn1Type {
    //constructors
    public AsnAgentGroupInfo ()
    {
SetKey (_UC_Server_Access_Protocol_AgentValues._rtkey);
    }

    /// <summary>
    /// The six-argument forms set optionalParams, and the five-argument forms leave it null, so it
    /// is omitted when encoding.
    /// </summary>
    public AsnAgentGroupInfo (
      Asn1UTF8String u8sAgentURI_, 
      Asn1UTF8String u8sGroupURI_, 
      Asn1UTF8String u8sDisplayName_, 
      Asn1Integer iGroupCapabilities_, 
      Asn1Integer iAgentState_, 
      AsnOptionalParameters optionalParams_)
    {
    u8sAgentURI = u8sAgentURI_;
    u8sGroupURI = u8sGroupURI_;
    u8sDisplayName = u8sDisplayName_;
    iGroupCapabilities = iGroupCapabilities_;
    iAgentState = iAgentState_;
    optionalParams = optionalParams_;

      SetKey (_UC_Server_Access_Protocol_AgentValues._rtkey);
    }

    public AsnAgentGroupInfo (
      Asn1UTF8String u8sAgentURI_, 
      Asn1UTF8String u8sGroupURI_, 
      Asn1UTF8String u8sDisplayName_, 
      Asn1Integer iGroupCapabilities_, 
      Asn1Integer iAgentState_)
    {
    u8sAgentURI = u8sAgentURI_;
    u8sGroupURI = u8sGroupURI_;
    u8sDisplayName = u8sDisplayName_;
    iGroupCapabilities = iGroupCapabilities_;
    iAgentState = iAgentState_;

      SetKey (_UC_Server_Access_Protocol_AgentValues._rtkey);
    }

    /// <summary>
    /// The string and long overloads wrap each primitive in a new Asn1UTF8String or Asn1Integer.
    /// </summary>
    public AsnAgentGroupInfo (
      string u8sAgentURI_, 
      string u8sGroupURI_, 
      string u8sDisplayName_, 
      long iGroupCapabilities_, 
      long iAgentState_, 
      AsnOptionalParameters optionalParams_)

    {
    u8sAgentURI = new Asn1UTF8String (u8sAgentURI_);
    u8sGroupURI = new Asn1UTF8String (u8sGroupURI_);
    u8sDisplayName = new Asn1UTF8String (u8sDisplayName_);
    iGroupCapabilities = new Asn1Integer (iGroupCapabilities_);
    iAgentState = new Asn1Integer (iAgentState_);
    optionalParams = optionalParams_;

      SetKey (_UC_Server_Access_Protocol_AgentValues._rtkey);
    }

    public AsnAgentGroupInfo (
      string u8sAgentURI_, 
      string u8sGroupURI_, 
      string u8sDisplayName_, 
      long iGroupCapabilities_, 
      long iAgentState_)
    {
    u8sAgentURI = new Asn1UTF8String (u8sAgentURI_);
    u8sGroupURI = new Asn1UTF8String (u8sGroupURI_);
    u8sDisplayName = new Asn1UTF8String (u8sDisplayName_);
    iGroupCapabilities = new Asn1Integer (iGroupCapabilities_);
    iAgentState = new Asn1Integer (iAgentState_);

      SetKey (_UC_Server_Access_Protocol_AgentValues._rtkey);
    }

   //fields
    public Asn1UTF8String u8sAgentURI;
    public Asn1UTF8String u8sGroupURI;
    public Asn1UTF8String u8sDisplayName;
    public Asn1Integer iGroupCapabilities;
    public Asn1Integer iAgentState;
    /// <summary>
    /// This is the only optional root field. It is carried under a context-specific constructed [0]
    /// tag, and its absence is allowed.
    /// </summary>
    public AsnOptionalParameters optionalParams;
    public Asn1OpenExt extElem1;

    public void Init ()
    {
    u8sAgentURI = null;
    u8sGroupURI = null;
    u8sDisplayName = null;
    iGroupCapabilities = null;
    iAgentState = null;
    optionalParams = null;
      extElem1 = null;
    }

    public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging,
       int implicitLength)
    {
      int llen = explicitTagging ?
	MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;

      Init ();

      Asn1BerDecodeContext tmpctxt = new Asn1BerDecodeContext (buffer, llen);
      IntHolder lenHolder = new IntHolder();

      // The three UTF8Strings and two INTEGERs are matched strictly in declaration order. Any one
      // of them missing or out of place raises Asn1MissingRequiredException.
      if (tmpctxt.MatchElemTag (0x0, 0x0, TagId.UTF8String, lenHolder, false)) { // fixed tag, do nothing
        u8sAgentURI = new Asn1UTF8String ();
        u8sAgentURI.Decode (buffer, true, lenHolder.mValue);
      }
      else {
        throw new Asn1MissingRequiredException (buffer);
      }

      if (tmpctxt.MatchElemTag (0x0, 0x0, TagId.UTF8String, lenHolder, false)) { // fixed tag, do nothing
        u8sGroupURI = new Asn1UTF8String ();
        u8sGroupURI.Decode (buffer, true, lenHolder.mValue);
      }
      else {
        throw new Asn1MissingRequiredException (buffer);
      }

      if (tmpctxt.MatchElemTag (0x0, 0x0, TagId.UTF8String, lenHolder, false)) { // fixed tag, do nothing
        u8sDisplayName = new Asn1UTF8String ();
        u8sDisplayName.Decode (buffer, true, lenHolder.mValue);
      }
      else {
        throw new Asn1MissingRequiredException (buffer);
      }

      if (tmpctxt.MatchElemTag (0x0, 0x0, TagId.INTEGER, lenHolder, false)) { // fixed tag, do nothing
        iGroupCapabilities = new Asn1Integer ();
        iGroupCapabilities.Decode (buffer, true, lenHolder.mValue);
      }
      else {
        throw new Asn1MissingRequiredException (buffer);
      }

      if (tmpctxt.MatchElemTag (0x0, 0x0, TagId.INTEGER, lenHolder, false)) { // fixed tag, do nothing
        iAgentState = new Asn1Integer ();
        iAgentState.Decode (buffer, true, lenHolder.mValue);
      }
      else {
        throw new Asn1MissingRequiredException (buffer);
      }

      // This matches context-specific class 0x80, constructed form 0x20, tag 0. If the tag is
      // absent, optionalParams simply stays null from Init.
      if (tmpctxt.MatchElemTag (0x80, 0x20, 0x0, lenHolder, true)) {
        optionalParams = new AsnOptionalParameters();
        // The [0] wrapper has already been matched, so the inner value is decoded with
        // explicitTagging false and uses the wrapper's content length.
        optionalParams.Decode (buffer, false, lenHolder.mValue);
        // When the [0] wrapper has indefinite length, its own end-of-contents marker is consumed
        // here, separately from the outer SEQUENCE's marker.
        if (lenHolder.mValue == Asn1Type.Indefinite) {
          MatchTag (buffer, Asn1Tag.EOC);
        }
      }

      // extension check
      if (!tmpctxt.Expired()) {
        Asn1Tag tmptag = buffer.PeekTag();
        // Any tag that belongs to the root components showing up after them counts as misordered
        // input rather than an extension.
        if (tmptag.Equals (0x0, 0x0, TagId.UTF8String) ||
            tmptag.Equals (0x0, 0x0, TagId.INTEGER) ||
            tmptag.Equals (0x80, 0x20, 0x0)) {
          throw new Asn1SeqOrderException ();
        }
        else { // skip extension
          extElem1 = new Asn1OpenExt ();
          while (!tmpctxt.Expired()) {
            extElem1.DecodeComponent (buffer);
          }
        }
      }
      else extElem1 = null;

      if (explicitTagging && llen == Asn1Type.Indefinite) {
        MatchTag (buffer, Asn1Tag.EOC);
      }

    }


    public override int Encode (Asn1BerEncodeBuffer buffer,
       bool explicitTagging)
    {
      int totalLen = 0;
      int encodedLen;

      if (extElem1 != null) { // pushback extension data
        encodedLen = extElem1.Encode (buffer, false);
        totalLen += encodedLen;
      }

      // The value is written untagged first. Its [0] constructed tag and length then wrap exactly
      // encodedLen bytes, and both sizes are added to the total.
      if (optionalParams != null) {    
        encodedLen = optionalParams.Encode (buffer, false);
        totalLen += encodedLen;
        totalLen += buffer.EncodeTagAndLength ((short)0x80, (short)0x20, 0x0, encodedLen);
      }

      // The remaining fields are written in reverse declaration order because the buffer grows
      // toward the front; u8sAgentURI, written last, therefore appears first on the wire. All five
      // are required and are dereferenced without null checks.
      encodedLen = iAgentState.Encode (buffer, true);
      totalLen += encodedLen;

      encodedLen = iGroupCapabilities.Encode (buffer, true);
      totalLen += encodedLen;

    encodedLen = u8sDisplayName.Encode (buffer, true);
      totalLen += encodedLen;

    encodedLen = u8sGroupURI.Encode (buffer, true);
      totalLen += encodedLen;

    encodedLen = u8sAgentURI.Encode (buffer, true);
      totalLen += encodedLen;

      if (explicitTagging)
        totalLen += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalLen);

      return totalLen;

    }


    public override void Print (System.IO.TextWriter _out, string _varName, int _level)
    {
      // Fields that are null, such as an absent optionalParams, are skipped and not printed.
      Indent (_out, _level); _out.WriteLine (_varName + " {");
      if (u8sAgentURI != null) u8sAgentURI.Print (_out, "u8sAgentURI", _level + 1);
      if (u8sGroupURI != null) u8sGroupURI.Print (_out, "u8sGroupURI", _level + 1);
      if (u8sDisplayName != null) u8sDisplayName.Print (_out, "u8sDisplayName", _level + 1);
      if (iGroupCapabilities != null) iGroupCapabilities.Print (_out, "iGroupCapabilities", _level + 1);
      if (iAgentState != null) iAgentState.Print (_out, "iAgentState", _level + 1);
      if (optionalParams != null) optionalParams.Print (_out, "optionalParams", _level + 1);
      if (extElem1 != null) extElem1.Print (_out, "extElem1", _level + 1);
      Indent (_out, _level); _out.WriteLine ("}");
    }
  } // End AsnAgentGroupInfo
  //-----------------------------------------
  // AsnAgentGroupInfoList
  //-----------------------------------------
  public class AsnAgentGroupInfoList : Asn1Type {

    //constructors
    public AsnAgentGroupInfoList ()
    {
      // The default form leaves elements null; Decode replaces it, but Encode needs a non-null
      // array.
      elements = null;
      SetKey (_UC_Server_Access_Protocol_AgentValues._rtkey);
    }

    public AsnAgentGroupInfoList (int numRecords)
    {
      // The slots start out null and must each be filled before Encode, which calls Encode on
      // every entry.
      elements = new AsnAgentGroupInfo [numRecords];
      SetKey (_UC_Server_Access_Protocol_AgentValues._rtkey);
    }

    public AsnAgentGroupInfoList (AsnAgentGroupInfo[] elements_)
    {
      elements = elements_;
      SetKey (_UC_Server_Access_Protocol_AgentValues._rtkey);
    }
    /// <summary>
    /// Holds the entries in wire order. Decode always replaces this with a new array.
    /// </summary>
    public AsnAgentGroupInfo[] elements;

    public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging,
       int implicitLength)
    {
      int llen = explicitTagging ?
	MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;

      // Entries are gathered in a growable list because their count is known only once the content
      // is used up.
      System.Collections.ArrayList vList = new System.Collections.ArrayList();
      Asn1BerDecodeContext tmpctxt = new Asn1BerDecodeContext (buffer, llen);
      AsnAgentGroupInfo tmpval; int i = 0;
      // Each iteration decodes one full tagged record. An empty SEQUENCE skips the loop and yields
      // a zero-length array, not null.
      while (!tmpctxt.Expired()) {
        tmpval = new AsnAgentGroupInfo();
        // Explicit tagging means each record matches its own SEQUENCE tag and takes its length
        // from the wire.
        tmpval.Decode (buffer, true, i);
        vList.Add (tmpval);
      }

      elements = new AsnAgentGroupInfo[vList.Count];
      // The collected entries are copied into a fixed array sized by the count, preserving decode
      // order.
      Asn1Util.ToArray (vList, elements);

      if (explicitTagging && llen == Asn1Type.Indefinite) {
        MatchTag (buffer, Asn1Tag.EOC);
      }

    }


    public override int Encode (Asn1BerEncodeBuffer buffer,
       bool explicitTagging)
    {
      int totalLen = 0;
      int encodedLen;

      // Walking from the last index down is needed because the buffer is written front-ward; this
      // way elements[0] ends up first in the output.
      for (int i = elements.Length-1; i >= 0; i--) {
        encodedLen = elements[i].Encode (buffer, true);
        totalLen += encodedLen;
      }

      // When the outer tag is written, its length covers the combined length of all entries.
      if (explicitTagging)
        totalLen += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalLen);

      return totalLen;

    }


    public override void Print (System.IO.TextWriter _out, string _varName, int _level)
    {
      // A null array prints nothing. Otherwise entries print at the caller's level with names such
      // as listGroups[0] and listGroups[1], and no enclosing braces are added.
      if (elements != null) {
        for (int i0 = 0; i0 < elements.Length; i0++) {
          string tmpvname = _varName + "[" + i0.ToString() + "]";
          elements[i0].Print (_out, tmpvname, _level);
        }
      }
    }

  } // AsnAgentGroupInfoList
}
