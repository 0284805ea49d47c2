namespace BradaZa
{
	using System;
	using System.Text;
	using System.Collections;
	using System.IO;
	using System.Runtime.InteropServices;
	using Com.Garlabex.Asn1.Runtime;

  /// <summary>
  /// ASN.1 C# class corresponding to ASN.1 defined type:
  ///  <br/>  AsnCtiCallInformationList ::=
  /// <br/><table cellspacing=3 cellpadding=0 border=0> <tr> <td nowrap=""></td>
  /// <td valign=bottom>SEQUENCE</td> <td valign=bottom>OF</td> <td rowspan=2
  /// valign=baseline><var>AsnCtiCallInformation</var></td></tr></table>
  ///  <br/>
  /// </summary>
  [ComVisible(false)]
  public class AsnCtiCallInformationList : Asn1Type
  {
    /// <summary/>
    public AsnCtiCallInformation [] elements;

    /// <summary>
    /// No argument constructor.
    /// </summary>
    public AsnCtiCallInformationList ()
    {
      elements = null;
      SetKey (_UC_Server_Access_Protocol_CTIValues._rtkey);
    }

    /// <summary>
    /// Initializing constructor.
    /// </summary>
    /// <param name="numRecords">the number of records to contain in the
    /// <em>elements</em> array.</param>
    public AsnCtiCallInformationList (int numRecords)
    {
      elements = new AsnCtiCallInformation [numRecords];
      SetKey (_UC_Server_Access_Protocol_CTIValues._rtkey);
    }

    /// <summary>
    /// Initializing constructor.
    /// </summary>
    /// <param name="elements_">an array of <em>AsnCtiCallInformation</em>
    /// to contain in this collection.</param>
    public AsnCtiCallInformationList (AsnCtiCallInformation [] elements_)
    {
      elements = elements_;
      SetKey (_UC_Server_Access_Protocol_CTIValues._rtkey);
    }

    /// <summary>
    /// Decodes a value for this ASN.1 type from the specified decode buffer.
    /// </summary>
    /// <exception cref="Com.Garlabex.Asn1.Runtime.Asn1Exception">Exception thrown
    /// if unable to successfully decode a value from the buffer.</exception>
    public override void Decode (Asn1BerDecodeBuffer buffer,
          bool explicitTagging, int implicitLength)
    {
      // When explicitTagging is true the SEQUENCE tag is read here and its length drives the loop;
      // otherwise the caller has already read the tag and passes the length in.
      int sequenceLength = explicitTagging ?
        MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;

      ArrayList elements_ = new ArrayList ();
      Asn1BerDecodeContext context =
        new Asn1BerDecodeContext (buffer, sequenceLength);

      // Passed as the implicit length to each element, but each element is decoded with explicit
      // tagging and reads its own tag and length.
      Int32 since_var = 0;

      { // decode elements_ field
        // Reads elements until the enclosing length is used up, so an empty SEQUENCE OF decodes to
        // a zero-length array, not null.
        while (!context.Expired ())
        {
          AsnCtiCallInformation item_ = new AsnCtiCallInformation ();
          item_.Decode (buffer, true, since_var);
          elements_.Add (item_);
        }
      }
      // Decoded items are gathered in a growable list first because the count is known only after
      // the loop ends.
      elements = new AsnCtiCallInformation [elements_.Count];
      Asn1Util.ToArray(elements_, elements);
      // A length of -9999 marks an indefinite-length SEQUENCE, which ends with an end-of-contents
      // marker that must be consumed here so the next read starts after it.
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

      { // encode elements_ field
        // The BER encode buffer fills from the end towards the front, so elements are written last
        // to first to come out in array order. A null elements array throws here, although Print
        // accepts it.
        for (int i_ = elements.Length - 1; i_ >= 0; i_--)
        {
          int encLength_;
          encLength_ = elements [i_].Encode (buffer, true);
          encodedLength += encLength_;
        }
      }

      // The tag and length go in front of the content and can be written only once the total
      // content length is known.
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
      // Each element prints at the caller's indent level under a name like "list[0]", with no
      // surrounding braces.
      if (elements != null)
      {
        for (int i_ = 0; i_ < elements.Length; i_++)
        {
          String elementName = _varName + "[" + ((i_).ToString ()) + "]";
          elements[i_].Print (_out, elementName, _level);
        }
      }
    }
  } // AsnCtiCallInformationList
}
