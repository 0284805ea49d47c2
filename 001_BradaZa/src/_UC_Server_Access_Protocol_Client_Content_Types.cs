/*
 * ASN.1 SEQUENCE types for the client content request and result, converting between public fields
 * and BER bytes. Decode matches elements in declared order by universal tag: INTEGER for the
 * request filter, then UTF8String, two SEQUENCEs and an optional SEQUENCE for the result, and
 * collects any trailing components into an open extension. Encode writes fields last-first and
 * adds the SEQUENCE header at the end, so the output reads in declared order and the returned
 * count covers only this call's bytes.
 */
using System;
using System.IO;
using System.Text;
using Com.Garlabex.Asn1.Runtime;
using Com.Garlabex.Asn1.Runtime.Interfaces;


namespace BradaZa
{
  /// <summary>
  /// Request carrying a required integer contact filter plus any extension components.
  /// </summary>
  public class AsnGetClientContentArgument : Asn1Type {

    /// <summary>
    /// Required; Encode dereferences it without a null check.
    /// </summary>
    public Asn1Integer iContactFilter;
    public Asn1OpenExt extElem1;


    /// <summary>
    ///  Default constructor
    /// </summary>
    public AsnGetClientContentArgument () : base ()
    {
      SetKey (_UC_Server_Access_Protocol_ClientContentValues._rtkey);
    }
    public AsnGetClientContentArgument (Asn1Integer iContactFilter_) : this ()
    {
      iContactFilter = iContactFilter_;
    }
    /// <summary>
    /// Wraps a plain number so callers need not build the integer type themselves.
    /// </summary>
    public AsnGetClientContentArgument (long iContactFilter_) : this ()
    {
      iContactFilter = new Asn1Integer (iContactFilter_);
    }

    public void Init () {
      iContactFilter = null;
      extElem1 = null;
    }


    /// <summary>
    /// Decoding function for AsnGetClientContentArgument.
    /// This function overrides the base class.
    /// </summary>
    public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
      int tlen;
      Asn1BerDecodeContext seqContext;
      IntHolder lenVal = new IntHolder();

      tlen = (explicitTagging)? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;

      Init ();
      seqContext = new Asn1BerDecodeContext (buffer, tlen);
      // Universal, primitive (0x00), tag number 2 is INTEGER; without it the request is rejected.
      if (seqContext.MatchElemTag ((short)0, (short)0x00, 2, lenVal, false)) {

    iContactFilter = new Asn1Integer();
    iContactFilter.Decode (buffer, true, lenVal.mValue);

      } else {
        throw new Asn1MissingRequiredException (buffer);
      } // end if/else

      // Anything left after the filter is treated as extension data.
      if (! seqContext.Expired()) {
        Asn1Tag nextTag = buffer.PeekTag();

        // A second INTEGER at this point is a repeat of the known field and is rejected as out of
        // order.
        if (nextTag.Equals ((short)0, (short)0x00, 2)) {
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
    /// Encoding function for AsnGetClientContentArgument.
    /// This function overrides the base class.
    /// </summary>
    public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging) {
      int encodedLength = 0;
      int encodedLength2;

    // Extension components are written first, untagged, so they end up after the filter.
    if (extElem1 != null) {
      encodedLength2 = extElem1.Encode (buffer, false);
      encodedLength += encodedLength2;

    } // end if


      // The filter is written last of the elements and so appears first.
      encodedLength2 = iContactFilter.Encode(buffer, true);
      encodedLength += encodedLength2;

    if (explicitTagging) {
      encodedLength += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, encodedLength);
    } // end if

    return encodedLength;
    } // end Encode

    public override void Print (TextWriter _out, string _varName, int _level) {
      Indent (_out, _level);
      _out.WriteLine (_varName + " {");

    if (iContactFilter != null) iContactFilter.Print (_out, "iContactFilter", _level + 1);
    if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
      Indent (_out, _level);
      _out.WriteLine ("}");
    } // end Print

  } // end AsnGetClientContentArgument



  /// <summary>
  /// Result with a content revision, a contact list and a content structure (all required),
  /// optional parameters, and any extension components.
  /// </summary>
  public class AsnGetClientContentResult : Asn1Type {

    public Asn1UTF8String u8sContentRevision;
    public AsnNetDatabaseContactList contactList;
    /// <summary>
    /// Required; decoded from the third element, the second SEQUENCE.
    /// </summary>
    public AsnClientContentStructure contentstructure;
    public AsnOptionalParameters optionalParams;
    public Asn1OpenExt extElem1;


    /// <summary>
    ///  Default constructor
    /// </summary>
    public AsnGetClientContentResult () : base ()
    {
      SetKey (_UC_Server_Access_Protocol_ClientContentValues._rtkey);
    }
    public AsnGetClientContentResult (Asn1UTF8String u8sContentRevision_, AsnNetDatabaseContactList contactList_, AsnClientContentStructure contentstructure_, AsnOptionalParameters optionalParams_) : this ()
    {
      u8sContentRevision = u8sContentRevision_;
      contactList = contactList_;
      contentstructure = contentstructure_;
      optionalParams = optionalParams_;
    }
    public AsnGetClientContentResult (Asn1UTF8String u8sContentRevision_, AsnNetDatabaseContactList contactList_, AsnClientContentStructure contentstructure_) : this ()
    {
      u8sContentRevision = u8sContentRevision_;
      contactList = contactList_;
      contentstructure = contentstructure_;
    }
    /// <summary>
    /// Takes the revision as a plain string and wraps it in the UTF8String type.
    /// </summary>
    public AsnGetClientContentResult (String u8sContentRevision_, AsnNetDatabaseContactList contactList_, AsnClientContentStructure contentstructure_, AsnOptionalParameters optionalParams_) : this ()
    {
      u8sContentRevision = new Asn1UTF8String (u8sContentRevision_);
      contactList = contactList_;
      contentstructure = contentstructure_;
      optionalParams = optionalParams_;
    }
    public AsnGetClientContentResult (String u8sContentRevision_, AsnNetDatabaseContactList contactList_, AsnClientContentStructure contentstructure_) : this ()
    {
      u8sContentRevision = new Asn1UTF8String (u8sContentRevision_);
      contactList = contactList_;
      contentstructure = contentstructure_;
    }

    public void Init () {
      u8sContentRevision = null;
      contactList = null;
      contentstructure = null;
      optionalParams = null;
      extElem1 = null;
    }


    /// <summary>
    /// Decoding function for AsnGetClientContentResult.
    /// This function overrides the base class.
    /// </summary>
    public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
      int tlen;
      Asn1BerDecodeContext seqContext;
      IntHolder lenVal = new IntHolder();

      tlen = (explicitTagging)? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;

      // Clears all five fields, so any element not present in this message stays null.
      Init ();
      seqContext = new Asn1BerDecodeContext (buffer, tlen);
      // Tag number 12 is UTF8String; the revision must come first.
      if (seqContext.MatchElemTag ((short)0, (short)0x00, 12, lenVal, false)) {

    u8sContentRevision = new Asn1UTF8String();
    u8sContentRevision.Decode (buffer, true, lenVal.mValue);

      } else {
        throw new Asn1MissingRequiredException (buffer);
      } // end if/else

      // The contact list, content structure and optional parameters all use the SEQUENCE tag, so
      // they are assigned by position: first, second, third.
      if (seqContext.MatchElemTag ((short)0, (short)0x20, 16, lenVal, false)) {

    contactList = new AsnNetDatabaseContactList();
    contactList.Decode (buffer, true, lenVal.mValue);

      } else {
        throw new Asn1MissingRequiredException (buffer);
      } // end if/else

      // A missing second SEQUENCE means the content structure is absent, which is an error.
      if (seqContext.MatchElemTag ((short)0, (short)0x20, 16, lenVal, false)) {

    contentstructure = new AsnClientContentStructure();
    contentstructure.Decode (buffer, true, lenVal.mValue);

      } else {
        throw new Asn1MissingRequiredException (buffer);
      } // end if/else

      // A third SEQUENCE, if any, becomes the optional parameters.
      if (seqContext.MatchElemTag ((short)0, (short)0x20, 16, lenVal, false)) {

        optionalParams = new AsnOptionalParameters();
        optionalParams.Decode (buffer, true, lenVal.mValue);

      } // end if

      if (! seqContext.Expired()) {
        Asn1Tag nextTag = buffer.PeekTag();

        // Any further UTF8String or SEQUENCE would duplicate a known element type, so either one
        // is rejected rather than kept as extension data.
        if (nextTag.Equals ((short)0, (short)0x00, 12) || nextTag.Equals ((short)0, (short)0x20, 16)) {
          throw new Asn1SeqOrderException ();
        } else {

          // Decode object set extension elements and builtin type
          extElem1 = new Asn1OpenExt();
          // All bytes remaining in the sequence are read as extension components.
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
    /// Encoding function for AsnGetClientContentResult.
    /// This function overrides the base class.
    /// </summary>
    public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging) {
      int encodedLength = 0;
      int encodedLength2;

    // Written in reverse of decode order: extension, optional parameters, structure, list,
    // revision.
    if (extElem1 != null) {
      encodedLength2 = extElem1.Encode (buffer, false);
      encodedLength += encodedLength2;

    } // end if


    // When present, the optional parameters come before the extension in the output.
    if (optionalParams != null) {
      encodedLength2 = optionalParams.Encode(buffer, true);
      encodedLength += encodedLength2;

    } // end if

      encodedLength2 = contentstructure.Encode(buffer, true);
      encodedLength += encodedLength2;


      encodedLength2 = contactList.Encode(buffer, true);
      encodedLength += encodedLength2;


      // The revision is written last of the elements, so it is first in the output, where Decode
      // requires it.
      encodedLength2 = u8sContentRevision.Encode(buffer, true);
      encodedLength += encodedLength2;

    // For example, elements totalling 40 bytes plus a one-byte tag and one-byte length give a
    // return value of 42.
    if (explicitTagging) {
      encodedLength += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, encodedLength);
    } // end if

    return encodedLength;
    } // end Encode

    /// <summary>
    /// Prints the non-null fields in declared order, one indent level deeper than the enclosing
    /// braces.
    /// </summary>
    public override void Print (TextWriter _out, string _varName, int _level) {
      Indent (_out, _level);
      _out.WriteLine (_varName + " {");

    if (u8sContentRevision != null) u8sContentRevision.Print (_out, "u8sContentRevision", _level + 1);
    if (contactList != null) contactList.Print (_out, "contactList", _level + 1);
    if (contentstructure != null) contentstructure.Print (_out, "contentstructure", _level + 1);
    if (optionalParams != null) optionalParams.Print (_out, "optionalParams", _level + 1);
    if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
      Indent (_out, _level);
      _out.WriteLine ("}");
    } // end Print

  } // end AsnGetClientContentResult


}
