namespace BradaZa
{
	using System;
	using System.Text;
	using System.IO;
	using System.Runtime.InteropServices;
	using Com.Garlabex.Asn1.Runtime;

  /// <summary>
  /// ASN.1 C# class corresponding to ASN.1 defined type:
  ///  <br/>  AsnCtiConferenceResult ::=
  /// <br/><table cellspacing=3 cellpadding=0 border=0> <tr> <td nowrap=""></td>
  /// <td valign=bottom>SEQUENCE</td></tr></table>
  /// <br/><blockquote><table cellspacing=3 cellpadding=0 border=0> <tr> <td
  /// nowrap=""><var> { bSuccess</var></td> <td valign=bottom><var>Asn1Boolean</var></td></tr> <tr> <td
  /// nowrap=""></td> <td></td><td nowrap=""><var> ...,</var></td></tr> <tr>
  /// <td nowrap=""><var> ...
  ///  <br/>    }
  /// </var></td></tr></table></blockquote>
  ///  <br/>
  /// </summary>
  [ComVisible(false)]
  public class AsnCtiConferenceResult : Asn1Type
  {
    /// <summary/>
    public Asn1Boolean bSuccess;
    
    /// <summary/>
    public Asn1OpenExt extElem1;

    /// <summary>
    /// No argument constructor.
    /// </summary>
    public AsnCtiConferenceResult ()
    {
      SetKey (_UC_Server_Access_Protocol_CTIValues._rtkey);
    }

    /// <summary>
    /// Initializing constructor.
    /// </summary>
    /// <param name="bSuccess_"><em>Asn1Boolean</em> value to assign
    /// to this component.</param>
    public AsnCtiConferenceResult (Asn1Boolean bSuccess_)
    {
      bSuccess = bSuccess_;
      SetKey (_UC_Server_Access_Protocol_CTIValues._rtkey);
    }

    /// <summary>
    /// Initializing constructor.
    /// </summary>
    /// <param name="bSuccess_"><em>Boolean</em> value to assign to
    /// the <em>Asn1Boolean</em> component of this type.</param>
    public AsnCtiConferenceResult (bool bSuccess_) :
    this (new Asn1Boolean (bSuccess_))
    {
    }

    /// <summary>
    /// Initialize all ASN.1 and primitive fields to NULL.
    /// </summary>
    public void Init ()
    {
      bSuccess = null;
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

      { // decode bSuccess field
        // Tag class 0, form 0, number 1 is the universal BOOLEAN tag; bSuccess is required.
        if (context.MatchElemTag (0, 0, 1, elemLength, false))
        {
          bSuccess = new Asn1Boolean ();
          bSuccess.Decode (buffer, true, elemLength.mValue);
        }
        else
          throw new Asn1MissingRequiredException (buffer);
      }

      // Any remaining components belong to the extension marker and are kept undecoded.
      if (!context.Expired ())
      {
        peekTag = buffer.PeekTag ();
        // A second BOOLEAN would repeat the root field, so it is rejected as out of order.
        if (peekTag.Equals (0, 0, 1))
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
      // Written first because the buffer fills backwards, which puts extensions after bSuccess on
      // the wire.
      if (extElem1 != null) // encode extension
      {
        extLength1 = extElem1.Encode (buffer, false);
        encodedLength += extLength1;
      }

      int totalLength;

      { // encode bSuccess field
        // bSuccess must be set before encoding; a null value throws here.
        totalLength = bSuccess.Encode (buffer, true);
        encodedLength += totalLength;
      }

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
      if (bSuccess != null)
      {
        bSuccess.Print (_out, "bSuccess", _level + 1);
      }
      if (extElem1 != null)
      {
        extElem1.Print (_out, "extElem1", _level + 1);
      }
      Indent (_out, _level);
      _out.WriteLine ("}");
    }
  } // AsnCtiConferenceResult
}
