namespace BradaZa
{
	using System;
	using System.Text;
	using System.IO;
	using System.Runtime.InteropServices;
	using Com.Garlabex.Asn1.Runtime;

  /// <summary>
  /// ASN.1 C# class corresponding to ASN.1 defined type:
  ///  <br/>  AsnCtiConferenceArgument ::=
  /// <br/><table cellspacing=3 cellpadding=0 border=0> <tr> <td nowrap=""></td>
  /// <td valign=bottom>SEQUENCE</td></tr></table>
  /// <br/><blockquote><table cellspacing=3 cellpadding=0 border=0> <tr> <td
  /// nowrap=""><var> { u8sConnectionID1</var></td> <td valign=bottom>Asn1UTF8String</td></tr> <tr> <td
  /// nowrap=""><var> u8sConnectionID2</var></td> <td valign=bottom>Asn1UTF8String</td></tr> <tr> <td
  /// nowrap=""></td> <td></td><td nowrap=""><var> ...,</var></td></tr> <tr>
  /// <td nowrap=""><var> ...
  ///  <br/>    }
  /// </var></td></tr></table></blockquote>
  ///  <br/>
  /// </summary>
  [ComVisible(false)]
  public class AsnCtiConferenceArgument : Asn1Type
  {
    /// <summary/>
    public Asn1UTF8String u8sConnectionID1;
    
    /// <summary/>
    public Asn1UTF8String u8sConnectionID2;
    
    /// <summary/>
    public Asn1OpenExt extElem1;

    /// <summary>
    /// No argument constructor.
    /// </summary>
    public AsnCtiConferenceArgument ()
    {
      SetKey (_UC_Server_Access_Protocol_CTIValues._rtkey);
    }

    /// <summary>
    /// Initializing constructor.
    /// </summary>
    /// <param name="u8sConnectionID1_"><em>Asn1UTF8String</em> value to assign
    /// to the <em>u8sConnectionID1</em> component.</param>
    /// <param name="u8sConnectionID2_"><em>Asn1UTF8String</em> value to assign
    /// to the <em>u8sConnectionID2</em> component.</param>
    public AsnCtiConferenceArgument (Asn1UTF8String u8sConnectionID1_,Asn1UTF8String u8sConnectionID2_)
    {
      u8sConnectionID1 = u8sConnectionID1_;
      u8sConnectionID2 = u8sConnectionID2_;
      SetKey (_UC_Server_Access_Protocol_CTIValues._rtkey);
    }

    /// <summary>
    /// Initializing constructor.
    /// </summary>
    /// <param name="u8sConnectionID1_"><em>String</em> value to assign to
    /// the <em>u8sConnectionID1</em> component.</param>
    /// <param name="u8sConnectionID2_"><em>String</em> value to assign to
    /// the <em>u8sConnectionID2</em> component.</param>
    public AsnCtiConferenceArgument (String u8sConnectionID1_,String u8sConnectionID2_) :
    this (new Asn1UTF8String (u8sConnectionID1_),new Asn1UTF8String (u8sConnectionID2_))
    {
    }

    /// <summary>
    /// Initialize all ASN.1 and primitive fields to NULL.
    /// </summary>
    public void Init ()
    {
      u8sConnectionID1 = null;
      u8sConnectionID2 = null;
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

      { // decode u8sConnectionID1 field
        // Both IDs carry the same UTF8String tag, so they are told apart only by position: the
        // first one read is u8sConnectionID1.
        if (context.MatchElemTag (0, 0, 12, elemLength, false))
        {
          u8sConnectionID1 = new Asn1UTF8String ();
          u8sConnectionID1.Decode (buffer, true, elemLength.mValue);
        }
        else
          throw new Asn1MissingRequiredException (buffer);
      }

      { // decode u8sConnectionID2 field
        // The second required UTF8String; if it is missing, decoding fails instead of leaving
        // u8sConnectionID2 null.
        if (context.MatchElemTag (0, 0, 12, elemLength, false))
        {
          u8sConnectionID2 = new Asn1UTF8String ();
          u8sConnectionID2.Decode (buffer, true, elemLength.mValue);
        }
        else
          throw new Asn1MissingRequiredException (buffer);
      }

      // Any remaining components belong to the extension marker and are kept undecoded.
      if (!context.Expired ())
      {
        peekTag = buffer.PeekTag ();
        // A third UTF8String would look like a repeated root field, so it is rejected as out of
        // order.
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
      // Written first because the buffer fills backwards, which puts extensions last on the wire.
      if (extElem1 != null) // encode extension
      {
        extLength1 = extElem1.Encode (buffer, false);
        encodedLength += extLength1;
      }

      int totalLength;

      { // encode u8sConnectionID2 field
        // Fields are encoded in reverse order, ID2 before ID1, so that ID1 comes first on the wire
        // as the decoder expects. Swapping these two calls would swap the IDs for the receiver.
        totalLength = u8sConnectionID2.Encode (buffer, true);
        encodedLength += totalLength;
      }

      { // encode u8sConnectionID1 field
        totalLength = u8sConnectionID1.Encode (buffer, true);
        encodedLength += totalLength;
      }

      // The SEQUENCE header is prepended only after both IDs and any extensions are written.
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
      if (u8sConnectionID1 != null)
      {
        u8sConnectionID1.Print (_out, "u8sConnectionID1", _level + 1);
      }
      if (u8sConnectionID2 != null)
      {
        u8sConnectionID2.Print (_out, "u8sConnectionID2", _level + 1);
      }
      if (extElem1 != null)
      {
        extElem1.Print (_out, "extElem1", _level + 1);
      }
      Indent (_out, _level);
      _out.WriteLine ("}");
    }
  } // AsnCtiConferenceArgument
}
