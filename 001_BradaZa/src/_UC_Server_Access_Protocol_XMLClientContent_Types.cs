using System;
using System.IO;
using System.Text;
using Com.Garlabex.Asn1.Runtime;
using Com.Garlabex.Asn1.Runtime.Interfaces;

namespace BradaZa
{
  /// <summary>
  /// Request for the XML content, with no root components: its body is made up only of extension
  /// data.
  /// </summary>
  public class AsnGetClientXMLContentArgument : Asn1Type {

    public Asn1OpenExt extElem1;


    /// <summary>
    ///  Default constructor
    /// </summary>
    public AsnGetClientXMLContentArgument () : base ()
    {
      // Uses the main protocol module's runtime key, not the client content key.
      SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
    }

    public void Init () {
      extElem1 = null;
    }


    /// <summary>
    /// Decoding function for AsnGetClientXMLContentArgument.
    /// This function overrides the base class.
    /// </summary>
    public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
      int tlen;
      Asn1BerDecodeContext seqContext;
      IntHolder lenVal = new IntHolder();

      tlen = (explicitTagging)? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;

      Init ();
      seqContext = new Asn1BerDecodeContext (buffer, tlen);
      // An empty SEQUENCE leaves extElem1 null, so re-encoding produces an empty SEQUENCE with
      // length 0.
      if (! seqContext.Expired()) {

          // Decode object set extension elements and builtin type
          extElem1 = new Asn1OpenExt();
          // Since no root component exists, every element in the body is taken as an extension,
          // whatever its tag.
          while (! seqContext.Expired()) {
            extElem1.DecodeComponent(buffer);
          } // end while
      } else {
        extElem1 = null;
      } // end if/else

      if (explicitTagging) {
        if (tlen == -9999)
          MatchTag(buffer, Asn1Tag.EOC);
      } // end if

    } // end Decode

    /// <summary>
    /// Encoding function for AsnGetClientXMLContentArgument.
    /// This function overrides the base class.
    /// </summary>
    public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging) {
      int encodedLength = 0;
      int encodedLength2;

    if (extElem1 != null) {
      encodedLength2 = extElem1.Encode (buffer, false);
      encodedLength += encodedLength2;

    } // end if


    if (explicitTagging) {
      // With no extensions the result is just the SEQUENCE tag and a zero length, two bytes.
      encodedLength += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, encodedLength);
    } // end if

    return encodedLength;
    } // end Encode

    public override void Print (TextWriter _out, string _varName, int _level) {
      Indent (_out, _level);
      _out.WriteLine (_varName + " {");

    if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
      Indent (_out, _level);
      _out.WriteLine ("}");
    } // end Print

  } // end AsnGetClientXMLContentArgument



  /// <summary>
  /// Reply carrying the XML client content as a required SEQUENCE, plus kept extension data.
  /// </summary>
  public class AsnGetClientXMLContentResult : Asn1Type {

    public AsnXMLClientContent content;
    public Asn1OpenExt extElem1;


    /// <summary>
    ///  Default constructor
    /// </summary>
    public AsnGetClientXMLContentResult () : base ()
    {
      SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
    }
    public AsnGetClientXMLContentResult (AsnXMLClientContent content_) : this ()
    {
      content = content_;
    }

    public void Init () {
      content = null;
      extElem1 = null;
    }


    /// <summary>
    /// Decoding function for AsnGetClientXMLContentResult.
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

    content = new AsnXMLClientContent();
    content.Decode (buffer, true, lenVal.mValue);

      } else {
        throw new Asn1MissingRequiredException (buffer);
      } // end if/else

      if (! seqContext.Expired()) {
        Asn1Tag nextTag = buffer.PeekTag();

        // Another SEQUENCE after the content is rejected as out of order.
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
    /// Encoding function for AsnGetClientXMLContentResult.
    /// This function overrides the base class.
    /// </summary>
    public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging) {
      int encodedLength = 0;
      int encodedLength2;

    if (extElem1 != null) {
      encodedLength2 = extElem1.Encode (buffer, false);
      encodedLength += encodedLength2;

    } // end if


      // The content is required; Encode fails when it is null.
      encodedLength2 = content.Encode(buffer, true);
      encodedLength += encodedLength2;

    if (explicitTagging) {
      encodedLength += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, encodedLength);
    } // end if

    return encodedLength;
    } // end Encode

    public override void Print (TextWriter _out, string _varName, int _level) {
      Indent (_out, _level);
      _out.WriteLine (_varName + " {");

    if (content != null) content.Print (_out, "content", _level + 1);
    if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
      Indent (_out, _level);
      _out.WriteLine ("}");
    } // end Print

  } // end AsnGetClientXMLContentResult


}
