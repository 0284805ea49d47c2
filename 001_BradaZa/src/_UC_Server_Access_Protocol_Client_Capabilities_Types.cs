/*
 * Four ASN.1 SEQUENCE types for the client capabilities request and result, each converting
 * between public fields and BER bytes through the runtime base class. Decode reads the SEQUENCE
 * header unless the caller passed its length in, clears the fields with Init, then matches each
 * element in declared order and hands the matched length to that element's own Decode. Encode
 * writes the elements last-first and then adds the SEQUENCE tag and length, so the bytes read
 * front to back in declared order. The V2 types carry no optional parameters; any trailing
 * components after the required element are kept in an open extension and encoded after it.
 */
using System;
using System.IO;
using System.Text;
using Com.Garlabex.Asn1.Runtime;
using Com.Garlabex.Asn1.Runtime.Interfaces;


namespace BradaZa
{
  /// <summary>
  /// Request holding a required contact ID list and optional extra parameters; both elements are
  /// encoded with the same universal SEQUENCE tag, so Decode tells them apart only by position.
  /// </summary>
  public class AsnGetClientCapabilitiesArgument : Asn1Type {

    /// <summary>
    /// Required; Encode dereferences it without a null check, so it must be set before encoding.
    /// </summary>
    public UTF8StringList u8slistContactIDs;
    /// <summary>
    /// Optional; null means the element is left out when encoding and was absent when decoding.
    /// </summary>
    public AsnOptionalParameters optionalParams;

    /// <summary>
    ///  Default constructor
    /// </summary>
    public AsnGetClientCapabilitiesArgument () : base ()
    {
      // Every other constructor chains here through this(), so the runtime key is set for each
      // instance however it is built.
      SetKey (_UC_Server_Access_Protocol_ClientCapabilitiesValues._rtkey);
    }
    public AsnGetClientCapabilitiesArgument (UTF8StringList u8slistContactIDs_, AsnOptionalParameters optionalParams_) : this ()
    {
      u8slistContactIDs = u8slistContactIDs_;
      optionalParams = optionalParams_;
    }
    /// <summary>
    /// Leaves optionalParams null, so Encode omits it.
    /// </summary>
    public AsnGetClientCapabilitiesArgument (UTF8StringList u8slistContactIDs_) : this ()
    {
      u8slistContactIDs = u8slistContactIDs_;
    }

    /// <summary>
    /// Decode calls this first so that a reused instance keeps no values from an earlier decode,
    /// for example an optionalParams from a previous message that lacks one.
    /// </summary>
    public void Init () {
      u8slistContactIDs = null;
      optionalParams = null;
    }


    /// <summary>
    /// Decoding function for AsnGetClientCapabilitiesArgument.
    /// This function overrides the base class.
    /// </summary>
    public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
      int tlen;
      Asn1BerDecodeContext seqContext;
      IntHolder lenVal = new IntHolder();

      // With explicit tagging the SEQUENCE header is read here and its length taken; otherwise the
      // caller has already consumed the header and supplies the length.
      tlen = (explicitTagging)? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;

      Init ();
      // The context bounds element matching to the tlen bytes of this sequence.
      seqContext = new Asn1BerDecodeContext (buffer, tlen);
      // Universal class (0), constructed (0x20), tag number 16 is SEQUENCE; the first such element
      // is always taken as the contact ID list.
      if (seqContext.MatchElemTag ((short)0, (short)0x20, 16, lenVal, false)) {

    u8slistContactIDs = new UTF8StringList();
    u8slistContactIDs.Decode (buffer, true, lenVal.mValue);

      } else {
        // The first element is required, so a sequence that does not start with a SEQUENCE element
        // is rejected.
        throw new Asn1MissingRequiredException (buffer);
      } // end if/else

      // A second SEQUENCE element, if present, is taken as the optional parameters; if it is
      // absent the field stays null from Init.
      if (seqContext.MatchElemTag ((short)0, (short)0x20, 16, lenVal, false)) {

        optionalParams = new AsnOptionalParameters();
        optionalParams.Decode (buffer, true, lenVal.mValue);

      } // end if

      // For the length value tested here the sequence is closed by an end-of-contents marker,
      // which is matched so the buffer is left just after it.
      if (explicitTagging) {
        if (tlen == -9999)
          MatchTag(buffer, Asn1Tag.EOC);
      } // end if

    } // end Decode

    /// <summary>
    /// Encoding function for AsnGetClientCapabilitiesArgument.
    /// This function overrides the base class.
    /// </summary>
    public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging) {
      int encodedLength = 0;
      int encodedLength2;

    // The optional element is written first because elements are written last-first; a null field
    // adds nothing to the length.
    if (optionalParams != null) {
      encodedLength2 = optionalParams.Encode(buffer, true);
      encodedLength += encodedLength2;

    } // end if



      // The required list is written after the optional element and so ends up before it in the
      // output.
      encodedLength2 = u8slistContactIDs.Encode(buffer, true);
      encodedLength += encodedLength2;

    // The header is added last, so it lands in front of the contents. For example, a 10-byte list
    // plus 6 bytes of parameters gives 16, and a one-byte tag and one-byte length bring the return
    // value to 18.
    if (explicitTagging) {
      encodedLength += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, encodedLength);
    } // end if

    // Returns only the bytes this call added, which lets a parent sequence add this count to its
    // own length.
    return encodedLength;
    } // end Encode

    /// <summary>
    /// Writes the name and an opening brace at _level, each non-null field one level deeper, then
    /// the closing brace; null fields are skipped rather than printed as empty.
    /// </summary>
    public override void Print (TextWriter _out, string _varName, int _level) {
      Indent (_out, _level);
      _out.WriteLine (_varName + " {");

    if (u8slistContactIDs != null) u8slistContactIDs.Print (_out, "u8slistContactIDs", _level + 1);
    if (optionalParams != null) optionalParams.Print (_out, "optionalParams", _level + 1);
      Indent (_out, _level);
      _out.WriteLine ("}");
    } // end Print

  } // end AsnGetClientCapabilitiesArgument



  /// <summary>
  /// Result counterpart of the request: a required capabilities entry list and optional parameters,
  /// decoded and encoded the same way.
  /// </summary>
  public class AsnGetClientCapabilitiesResult : Asn1Type {

    /// <summary>
    /// Required; Encode dereferences it without a check.
    /// </summary>
    public AsnClientCapabilitiesEntryList listClientCapabilities;
    public AsnOptionalParameters optionalParams;

    /// <summary>
    ///  Default constructor
    /// </summary>
    public AsnGetClientCapabilitiesResult () : base ()
    {
      SetKey (_UC_Server_Access_Protocol_ClientCapabilitiesValues._rtkey);
    }
    public AsnGetClientCapabilitiesResult (AsnClientCapabilitiesEntryList listClientCapabilities_, AsnOptionalParameters optionalParams_) : this ()
    {
      listClientCapabilities = listClientCapabilities_;
      optionalParams = optionalParams_;
    }
    public AsnGetClientCapabilitiesResult (AsnClientCapabilitiesEntryList listClientCapabilities_) : this ()
    {
      listClientCapabilities = listClientCapabilities_;
    }

    public void Init () {
      listClientCapabilities = null;
      optionalParams = null;
    }


    /// <summary>
    /// Decoding function for AsnGetClientCapabilitiesResult.
    /// This function overrides the base class.
    /// </summary>
    public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
      int tlen;
      Asn1BerDecodeContext seqContext;
      IntHolder lenVal = new IntHolder();

      tlen = (explicitTagging)? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;

      Init ();
      seqContext = new Asn1BerDecodeContext (buffer, tlen);
      if (seqContext.MatchElemTag ((short)0, (short)0x20, 16, lenVal, false)) {

    listClientCapabilities = new AsnClientCapabilitiesEntryList();
    listClientCapabilities.Decode (buffer, true, lenVal.mValue);

      } else {
        throw new Asn1MissingRequiredException (buffer);
      } // end if/else

      // As in the request, a second SEQUENCE element is taken as the optional parameters purely by
      // position.
      if (seqContext.MatchElemTag ((short)0, (short)0x20, 16, lenVal, false)) {

        optionalParams = new AsnOptionalParameters();
        optionalParams.Decode (buffer, true, lenVal.mValue);

      } // end if

      if (explicitTagging) {
        if (tlen == -9999)
          MatchTag(buffer, Asn1Tag.EOC);
      } // end if

    } // end Decode

    /// <summary>
    /// Encoding function for AsnGetClientCapabilitiesResult.
    /// This function overrides the base class.
    /// </summary>
    public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging) {
      int encodedLength = 0;
      int encodedLength2;

    if (optionalParams != null) {
      encodedLength2 = optionalParams.Encode(buffer, true);
      encodedLength += encodedLength2;

    } // end if



      // Written after the optional parameters, so it comes first in the output.
      encodedLength2 = listClientCapabilities.Encode(buffer, true);
      encodedLength += encodedLength2;

    if (explicitTagging) {
      encodedLength += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, encodedLength);
    } // end if

    return encodedLength;
    } // end Encode

    public override void Print (TextWriter _out, string _varName, int _level) {
      Indent (_out, _level);
      _out.WriteLine (_varName + " {");

    if (listClientCapabilities != null) listClientCapabilities.Print (_out, "listClientCapabilities", _level + 1);
    if (optionalParams != null) optionalParams.Print (_out, "optionalParams", _level + 1);
      Indent (_out, _level);
      _out.WriteLine ("}");
    } // end Print

  } // end AsnGetClientCapabilitiesResult



  /// <summary>
  /// V2 request: the required contact ID list followed by any number of extension components
  /// instead of optional parameters.
  /// </summary>
  public class AsnGetClientCapabilitiesV2Argument : Asn1Type {

    public UTF8StringList u8slistContactIDs;
    /// <summary>
    /// Holds whatever components follow the list; null when none were present or none were set.
    /// </summary>
    public Asn1OpenExt extElem1;


    /// <summary>
    ///  Default constructor
    /// </summary>
    public AsnGetClientCapabilitiesV2Argument () : base ()
    {
      SetKey (_UC_Server_Access_Protocol_ClientCapabilitiesValues._rtkey);
    }
    public AsnGetClientCapabilitiesV2Argument (UTF8StringList u8slistContactIDs_) : this ()
    {
      u8slistContactIDs = u8slistContactIDs_;
    }

    public void Init () {
      u8slistContactIDs = null;
      extElem1 = null;
    }


    /// <summary>
    /// Decoding function for AsnGetClientCapabilitiesV2Argument.
    /// This function overrides the base class.
    /// </summary>
    public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
      int tlen;
      Asn1BerDecodeContext seqContext;
      IntHolder lenVal = new IntHolder();

      tlen = (explicitTagging)? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;

      Init ();
      seqContext = new Asn1BerDecodeContext (buffer, tlen);
      if (seqContext.MatchElemTag ((short)0, (short)0x20, 16, lenVal, false)) {

    u8slistContactIDs = new UTF8StringList();
    u8slistContactIDs.Decode (buffer, true, lenVal.mValue);

      } else {
        throw new Asn1MissingRequiredException (buffer);
      } // end if/else

      // Bytes left in the sequence after the required list are treated as extension components.
      if (! seqContext.Expired()) {
        Asn1Tag nextTag = buffer.PeekTag();

        // Another universal SEQUENCE here would be a repeat of the known element type, so it is
        // rejected as out of order instead of being absorbed into the extension.
        if (nextTag.Equals ((short)0, (short)0x20, 16)) {
          throw new Asn1SeqOrderException ();
        } else {

          // Decode object set extension elements and builtin type
          extElem1 = new Asn1OpenExt();
          // Every remaining component up to the end of the sequence goes into the one open
          // extension object.
          while (! seqContext.Expired()) {
            extElem1.DecodeComponent(buffer);
          } // end while

        } // end if/else
      } else {
        extElem1 = null;
      } // end if/else

      if (explicitTagging) {
        if (tlen == -9999)
          MatchTag(buffer, Asn1Tag.EOC);
      } // end if

    } // end Decode

    /// <summary>
    /// Encoding function for AsnGetClientCapabilitiesV2Argument.
    /// This function overrides the base class.
    /// </summary>
    public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging) {
      int encodedLength = 0;
      int encodedLength2;

    // The extension is written first without its own tag, so its components follow the list
    // directly in the output.
    if (extElem1 != null) {
      encodedLength2 = extElem1.Encode (buffer, false);
      encodedLength += encodedLength2;

    } // end if


      encodedLength2 = u8slistContactIDs.Encode(buffer, true);
      encodedLength += encodedLength2;

    if (explicitTagging) {
      encodedLength += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, encodedLength);
    } // end if

    return encodedLength;
    } // end Encode

    public override void Print (TextWriter _out, string _varName, int _level) {
      Indent (_out, _level);
      _out.WriteLine (_varName + " {");

    if (u8slistContactIDs != null) u8slistContactIDs.Print (_out, "u8slistContactIDs", _level + 1);
    if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
      Indent (_out, _level);
      _out.WriteLine ("}");
    } // end Print

  } // end AsnGetClientCapabilitiesV2Argument



  /// <summary>
  /// V2 result: a required list of capabilities by ID followed by optional extension components,
  /// handled exactly like the V2 request.
  /// </summary>
  public class AsnGetClientCapabilitiesV2Result : Asn1Type {

    /// <summary>
    /// Required; Encode dereferences it without a check.
    /// </summary>
    public AsnClientCapabilitiesV2ByIDList capabilities;
    public Asn1OpenExt extElem1;


    /// <summary>
    ///  Default constructor
    /// </summary>
    public AsnGetClientCapabilitiesV2Result () : base ()
    {
      SetKey (_UC_Server_Access_Protocol_ClientCapabilitiesValues._rtkey);
    }
    public AsnGetClientCapabilitiesV2Result (AsnClientCapabilitiesV2ByIDList capabilities_) : this ()
    {
      capabilities = capabilities_;
    }

    public void Init () {
      capabilities = null;
      extElem1 = null;
    }


    /// <summary>
    /// Decoding function for AsnGetClientCapabilitiesV2Result.
    /// This function overrides the base class.
    /// </summary>
    public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
      int tlen;
      Asn1BerDecodeContext seqContext;
      IntHolder lenVal = new IntHolder();

      tlen = (explicitTagging)? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;

      Init ();
      seqContext = new Asn1BerDecodeContext (buffer, tlen);
      if (seqContext.MatchElemTag ((short)0, (short)0x20, 16, lenVal, false)) {

    capabilities = new AsnClientCapabilitiesV2ByIDList();
    capabilities.Decode (buffer, true, lenVal.mValue);

      } else {
        throw new Asn1MissingRequiredException (buffer);
      } // end if/else

      if (! seqContext.Expired()) {
        Asn1Tag nextTag = buffer.PeekTag();

        // A further SEQUENCE after the required list is treated as an ordering error, not as an
        // extension.
        if (nextTag.Equals ((short)0, (short)0x20, 16)) {
          throw new Asn1SeqOrderException ();
        } else {

          // Decode object set extension elements and builtin type
          extElem1 = new Asn1OpenExt();
          while (! seqContext.Expired()) {
            extElem1.DecodeComponent(buffer);
          } // end while

        } // end if/else
      } else {
        extElem1 = null;
      } // end if/else

      if (explicitTagging) {
        if (tlen == -9999)
          MatchTag(buffer, Asn1Tag.EOC);
      } // end if

    } // end Decode

    /// <summary>
    /// Encoding function for AsnGetClientCapabilitiesV2Result.
    /// This function overrides the base class.
    /// </summary>
    public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging) {
      int encodedLength = 0;
      int encodedLength2;

    if (extElem1 != null) {
      encodedLength2 = extElem1.Encode (buffer, false);
      encodedLength += encodedLength2;

    } // end if


      // Written after the extension, so it precedes it in the output, matching the order Decode
      // expects.
      encodedLength2 = capabilities.Encode(buffer, true);
      encodedLength += encodedLength2;

    if (explicitTagging) {
      encodedLength += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, encodedLength);
    } // end if

    return encodedLength;
    } // end Encode

    public override void Print (TextWriter _out, string _varName, int _level) {
      Indent (_out, _level);
      _out.WriteLine (_varName + " {");

    if (capabilities != null) capabilities.Print (_out, "capabilities", _level + 1);
    if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
      Indent (_out, _level);
      _out.WriteLine ("}");
    } // end Print

  } // end AsnGetClientCapabilitiesV2Result


}
