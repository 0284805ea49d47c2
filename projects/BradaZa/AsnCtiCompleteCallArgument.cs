namespace BradaZa
{
	using System;
	using System.Text;
	using System.IO;
	using System.Runtime.InteropServices;
	using Com.Garlabex.Asn1.Runtime;

  /// <summary>
  /// ASN.1 C# class corresponding to ASN.1 defined type:
  ///  <br/>  AsnCtiCompleteCallArgument ::=
  /// <br/><table cellspacing=3 cellpadding=0 border=0> <tr> <td nowrap=""></td>
  /// <td valign=bottom>SEQUENCE</td></tr></table>
  /// <br/><blockquote><table cellspacing=3 cellpadding=0 border=0> <tr> <td
  /// nowrap=""><var> { u8sConnectionID</var></td> <td valign=bottom>Asn1UTF8String</td></tr> <tr> <td
  /// nowrap=""></td> <td></td><td nowrap=""><var> ...,</var></td></tr> <tr>
  /// <td nowrap=""><var> ...
  ///  <br/>    }
  /// </var></td></tr></table></blockquote>
  ///  <br/>
  /// </summary>
  [ComVisible(false)]
  public class AsnCtiCompleteCallArgument : Asn1Type
  {
    /// <summary/>
    public Asn1UTF8String u8sConnectionID;
    
    /// <summary/>
    public Asn1OpenExt extElem1;

    /// <summary>
    /// No argument constructor.
    /// </summary>
    public AsnCtiCompleteCallArgument ()
    {
      SetKey (_UC_Server_Access_Protocol_CTIValues._rtkey);
    }

    /// <summary>
    /// Initializing constructor.
    /// </summary>
    /// <param name="u8sConnectionID_"><em>Asn1UTF8String</em> value to assign
    /// to this component.</param>
    public AsnCtiCompleteCallArgument (Asn1UTF8String u8sConnectionID_)
    {
      u8sConnectionID = u8sConnectionID_;
      SetKey (_UC_Server_Access_Protocol_CTIValues._rtkey);
    }

    /// <summary>
    /// Initializing constructor.
    /// </summary>
    /// <param name="u8sConnectionID_"><em>String</em> value to assign to
    /// the <em>Asn1UTF8String</em> component of this type.</param>
    public AsnCtiCompleteCallArgument (String u8sConnectionID_) :
    this (new Asn1UTF8String (u8sConnectionID_))
    {
    }

    /// <summary>
    /// Initialize all ASN.1 and primitive fields to NULL.
    /// </summary>
    public void Init ()
    {
      u8sConnectionID = null;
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
        // Tag class 0, form 0, number 12 is the universal UTF8String tag; the connection ID is
        // required and must come first.
        if (context.MatchElemTag (0, 0, 12, elemLength, false))
        {
          u8sConnectionID = new Asn1UTF8String ();
          u8sConnectionID.Decode (buffer, true, elemLength.mValue);
        }
        else
          throw new Asn1MissingRequiredException (buffer);
      }

      // Anything left inside the SEQUENCE after the known field belongs to the extension marker
      // and is kept as raw components.
      if (!context.Expired ())
      {
        peekTag = buffer.PeekTag ();
        // A second UTF8String here would be a repeated root field rather than an extension, so it
        // is rejected as out of order.
        if (peekTag.Equals (0, 0, 12))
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
      // Extensions are written first because the buffer fills backwards, which puts them after the
      // root field on the wire.
      if (extElem1 != null) // encode extension
      {
        extLength1 = extElem1.Encode (buffer, false);
        encodedLength += extLength1;
      }

      int totalLength;

      { // encode u8sConnectionID field
        // u8sConnectionID must be set before encoding; a null value throws here.
        totalLength = u8sConnectionID.Encode (buffer, true);
        encodedLength += totalLength;
      }

      // The SEQUENCE header is prepended only after the content length is known.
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
      if (u8sConnectionID != null)
      {
        u8sConnectionID.Print (_out, "u8sConnectionID", _level + 1);
      }
      if (extElem1 != null)
      {
        extElem1.Print (_out, "extElem1", _level + 1);
      }
      Indent (_out, _level);
      _out.WriteLine ("}");
    }
  } // AsnCtiCompleteCallArgument
}
