namespace BradaZa
{
	using System;
	using System.Text;
	using System.IO;
	using System.Runtime.InteropServices;
	using Com.Garlabex.Asn1.Runtime;

  /// <summary>
  /// ASN.1 C# class corresponding to ASN.1 defined type:
  ///  <br/>  AsnCtiDialDigitsArgument ::=
  /// <br/><table cellspacing=3 cellpadding=0 border=0> <tr> <td nowrap=""></td>
  /// <td valign=bottom>SEQUENCE</td></tr></table>
  /// <br/><blockquote><table cellspacing=3 cellpadding=0 border=0> <tr> <td
  /// nowrap=""><var> { u8sConnectionID</var></td> <td valign=bottom><var>Asn1UTF8String</var></td></tr> <tr> <td
  /// nowrap=""><var> iDigitMode</var></td> <td valign=bottom><var>Asn1Integer</var></td></tr> <tr> <td
  /// nowrap=""><var> iDigitDuration</var></td> <td valign=bottom><var>Asn1Integer</var></td></tr> <tr> <td
  /// nowrap=""><var> u8sDigitsToDial</var></td> <td valign=bottom><var>Asn1UTF8String</var></td></tr> <tr>
  /// <td nowrap=""></td> <td></td><td nowrap=""><var> ...,</var></td></tr> <tr>
  /// <td nowrap=""><var> ...
  ///  <br/>    }
  /// </var></td></tr></table></blockquote>
  ///  <br/>
  /// </summary>
  [ComVisible(false)]
  public class AsnCtiDialDigitsArgument : Asn1Type
  {
    /// <summary/>
    public Asn1UTF8String u8sConnectionID;
    
    /// <summary/>
    public Asn1Integer iDigitMode;
    
    /// <summary/>
    public Asn1Integer iDigitDuration;
    
    /// <summary/>
    public Asn1UTF8String u8sDigitsToDial;
    
    /// <summary/>
    public Asn1OpenExt extElem1;

    /// <summary>
    /// No argument constructor.
    /// </summary>
    public AsnCtiDialDigitsArgument ()
    {
      SetKey (_UC_Server_Access_Protocol_CTIValues._rtkey);
    }

    /// <summary>
    /// Initializing constructor.
    /// </summary>
    /// <param name="u8sConnectionID_"><em>Asn1UTF8String</em> value to assign
    /// to the <em>u8sConnectionID</em> component.</param>
    /// <param name="iDigitMode_"><em>Asn1Integer</em> value to assign
    /// to the <em>iDigitMode</em> component.</param>
    /// <param name="iDigitDuration_"><em>Asn1Integer</em> value to assign
    /// to the <em>iDigitDuration</em> component.</param>
    /// <param name="u8sDigitsToDial_"><em>Asn1UTF8String</em> value to assign
    /// to the <em>u8sDigitsToDial</em> component.</param>
    public AsnCtiDialDigitsArgument (Asn1UTF8String u8sConnectionID_,Asn1Integer iDigitMode_,Asn1Integer iDigitDuration_,Asn1UTF8String u8sDigitsToDial_)
    {
      u8sConnectionID = u8sConnectionID_;
      iDigitMode = iDigitMode_;
      iDigitDuration = iDigitDuration_;
      u8sDigitsToDial = u8sDigitsToDial_;
      SetKey (_UC_Server_Access_Protocol_CTIValues._rtkey);
    }

    /// <summary>
    /// Initializing constructor.
    /// </summary>
    /// <param name="u8sConnectionID_"><em>String</em> value to assign to
    /// the <em>u8sConnectionID</em> component.</param>
    /// <param name="iDigitMode_"><em>long</em> value to assign to
    /// the <em>iDigitMode</em> component.</param>
    /// <param name="iDigitDuration_"><em>long</em> value to assign to
    /// the <em>iDigitDuration</em> component.</param>
    /// <param name="u8sDigitsToDial_"><em>String</em> value to assign to
    /// the <em>u8sDigitsToDial</em> component.</param>
    public AsnCtiDialDigitsArgument (String u8sConnectionID_,long iDigitMode_,long iDigitDuration_,String u8sDigitsToDial_) :
    this (new Asn1UTF8String (u8sConnectionID_),new Asn1Integer (iDigitMode_),new Asn1Integer (iDigitDuration_),new Asn1UTF8String (u8sDigitsToDial_))
    {
    }

    /// <summary>
    /// Initialize all ASN.1 and primitive fields to NULL.
    /// </summary>
    public void Init ()
    {
      u8sConnectionID = null;
      iDigitMode = null;
      iDigitDuration = null;
      u8sDigitsToDial = null;
      extElem1 = null;
    }
    
    /// <summary>
    /// Decodes a value for this ASN.1 type from the specified decode buffer.
    /// </summary>
    /// <exception cref="Com.Garlabex.Asn1.Runtime.Asn1Exception">Exception thrown
    /// if unable to successfully decode a value from the buffer.</exception>
    public override void Decode (Asn1BerDecodeBuffer buffer,
          bool explicitTagging, int implicitLength)
    {
      // When explicitTagging is true the SEQUENCE tag and length are read here; otherwise the
      // caller passes the content length.
      int sequenceLength = explicitTagging ?
        MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;

      // Clears every field, so a reused instance keeps no values from an earlier decode.
      Init ();
      Asn1BerDecodeContext context =
        new Asn1BerDecodeContext (buffer, sequenceLength);

      IntHolder elemLength = new IntHolder ();

      Asn1Tag peekTag;

      { // decode u8sConnectionID field
        // Universal tag 12 (UTF8String): the connection ID must come first.
        if (context.MatchElemTag (0, 0, 12, elemLength, false))
        {
          u8sConnectionID = new Asn1UTF8String ();
          u8sConnectionID.Decode (buffer, true, elemLength.mValue);
        }
        else
          throw new Asn1MissingRequiredException (buffer);
      }

      { // decode iDigitMode field
        // Universal tag 2 (INTEGER). The mode and the duration share this tag, so position alone
        // decides which is which: mode comes first.
        if (context.MatchElemTag (0, 0, 2, elemLength, false))
        {
          iDigitMode = new Asn1Integer ();
          iDigitMode.Decode (buffer, true, elemLength.mValue);
        }
        else
          throw new Asn1MissingRequiredException (buffer);
      }

      { // decode iDigitDuration field
        // The second INTEGER is always taken as the duration; if it is missing, decoding fails.
        if (context.MatchElemTag (0, 0, 2, elemLength, false))
        {
          iDigitDuration = new Asn1Integer ();
          iDigitDuration.Decode (buffer, true, elemLength.mValue);
        }
        else
          throw new Asn1MissingRequiredException (buffer);
      }

      { // decode u8sDigitsToDial field
        // The digits string is the second UTF8String and closes the root fields.
        if (context.MatchElemTag (0, 0, 12, elemLength, false))
        {
          u8sDigitsToDial = new Asn1UTF8String ();
          u8sDigitsToDial.Decode (buffer, true, elemLength.mValue);
        }
        else
          throw new Asn1MissingRequiredException (buffer);
      }

      // Any remaining components belong to the extension marker and are kept undecoded.
      if (!context.Expired ())
      {
        peekTag = buffer.PeekTag ();
        // Both root tag types are checked, because another UTF8String or INTEGER would look like a
        // repeated root field instead of an extension.
        if (peekTag.Equals (0, 0, 12) ||
              peekTag.Equals (0, 0, 2))
          throw new Asn1SeqOrderException ();
        extElem1 = new Asn1OpenExt ();
        while (!context.Expired ())
          extElem1.DecodeComponent (buffer);
      }
      else
        extElem1 = null;

      // -9999 marks indefinite length, so the closing end-of-contents marker is consumed here.
      if (explicitTagging && sequenceLength == -9999)
        MatchTag (buffer, Asn1Tag.EOC);
    }
    
    /// <summary>
    /// Encodes this ASN.1 value according to the ASN.1 Basic Encoding Rules (BER).
    /// </summary>
    /// <exception cref="Com.Garlabex.Asn1.Runtime.Asn1Exception">Exception thrown
    /// if unable to successfully encode a value to the buffer.</exception>
    public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
    {
      int encodedLength = 0;

      int extLength1;
      // Written first because the buffer fills backwards, which puts extensions last on the wire.
      if (extElem1 != null) // encode extension
      {
        extLength1 = extElem1.Encode (buffer, false);
        encodedLength += extLength1;
      }

      int totalLength;

      { // encode u8sDigitsToDial field
        // Fields are written in exact reverse of the decode order. Because mode and duration share
        // a tag, and the two strings share a tag, any change of order here silently swaps values
        // for the receiver. Every field must be non-null or the encode throws.
        totalLength = u8sDigitsToDial.Encode (buffer, true);
        encodedLength += totalLength;
      }

      { // encode iDigitDuration field
        totalLength = iDigitDuration.Encode (buffer, true);
        encodedLength += totalLength;
      }

      { // encode iDigitMode field
        totalLength = iDigitMode.Encode (buffer, true);
        encodedLength += totalLength;
      }

      { // encode u8sConnectionID field
        totalLength = u8sConnectionID.Encode (buffer, true);
        encodedLength += totalLength;
      }

      // The SEQUENCE header is prepended only after all content is written.
      if (explicitTagging)
        encodedLength += buffer.EncodeTagAndLength
          (Asn1Tag.SEQUENCE, encodedLength);

      return encodedLength;
    }

    /// <summary>
    /// This method provides a mechanism to output the values of a decoded ASN.1
    /// value in human-readable format. It is especially useful for debugging
    /// purposes.
    /// </summary>
    /// <param name="_out">The TextWriter class to use for outputing the decoded value
    /// information.</param>
    /// <param name="_varName">A label to use to identify the output from this value.</param>
    /// <param name="_level">How far to indent the textual output.</param>
    public override void Print (TextWriter _out, String _varName, int _level)
    {
      Indent (_out, _level);
      _out.WriteLine (_varName + " {");
      // Null fields are skipped, so a partly built value still prints.
      if (u8sConnectionID != null)
      {
        u8sConnectionID.Print (_out, "u8sConnectionID", _level + 1);
      }
      if (iDigitMode != null)
      {
        iDigitMode.Print (_out, "iDigitMode", _level + 1);
      }
      if (iDigitDuration != null)
      {
        iDigitDuration.Print (_out, "iDigitDuration", _level + 1);
      }
      if (u8sDigitsToDial != null)
      {
        u8sDigitsToDial.Print (_out, "u8sDigitsToDial", _level + 1);
      }
      if (extElem1 != null)
      {
        extElem1.Print (_out, "extElem1", _level + 1);
      }
      Indent (_out, _level);
      _out.WriteLine ("}");
    }
  } // AsnCtiDialDigitsArgument
}
