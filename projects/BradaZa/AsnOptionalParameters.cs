namespace BradaZa
{
  using System.IO;
  using System.Collections;
  using Com.Garlabex.Asn1.Runtime;

/**
 * Definition of AsnOptionalParameters.
 * 
 * 
 * <br><br>
 * @version UC & Server Access Protocol Common typedefs
 *          (UC_Server_Access_Protocol_CommonValues.asn1)
 *          Mon 7-Oct-2024 2:26:57 PM
 */
  [System.Runtime.InteropServices.ComVisible(false)]
  public class AsnOptionalParameters : Asn1Type {

    /// <summary>
    /// Null after the default constructor until Decode or a caller fills it; Encode reads its
    /// Length, so it must be set before encoding, while Print tolerates null.
    /// </summary>
    public AsnOptionalParam []elements;

    /// <summary>
    /// Default constructor
    /// </summary>
    public AsnOptionalParameters() {
      elements = null;
      SetKey(_UC_Server_Access_Protocol_CommonValues._rtkey);
    }

    /// <summary>
    /// Overloaded constructor
    /// </summary>
    /// <param name="numRecords">the number of array elements to be allocated for
    /// this instance.</param>
    public AsnOptionalParameters(int numRecords) {
      elements = new AsnOptionalParam[numRecords];
      SetKey(_UC_Server_Access_Protocol_CommonValues._rtkey);
    }

    /// <summary>
    /// Overloaded constructor
    /// </summary>
    /// <param name="elements_">the value to which this instance is to be
    /// initialized.</param>
    public AsnOptionalParameters(AsnOptionalParam [] elements_) {
      elements = elements_;
      SetKey(_UC_Server_Access_Protocol_CommonValues._rtkey);
    }

    public override void Decode
      (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
    {
      // With explicit tagging the SEQUENCE tag is matched here and its length drives the loop;
      // otherwise the caller has already consumed the tag and passes the length in.
      int seqLen = (explicitTagging ?
        MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength);
      ArrayList elemList = new ArrayList ();
      Asn1BerDecodeContext ctxt = new Asn1BerDecodeContext (buffer, seqLen);
      int valueLength = 0;

      // Each element decodes its own tag, so the zero valueLength passed in is never used as a
      // length; an empty sequence yields an empty array rather than null.
      while (!ctxt.Expired ()) {
        AsnOptionalParam elem_ = new AsnOptionalParam ();
        elem_.Decode (buffer, true, valueLength);

        elemList.Add (elem_);
      }

      elements = new AsnOptionalParam[elemList.Count];

      ArrayList listVar_ = elemList;
      object[] arrayVar_ = elements;

      Asn1Util.ToArray (listVar_, arrayVar_);

      //// Check if not a huge sequence and read EOC octets in the case of
      //// indefinite length tag.

      if (explicitTagging && (seqLen == -9999))
        MatchTag (buffer, Asn1Tag.EOC);
    }

    //// Encode

    public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
    {
      int totalLen = 0;

      // BER encode buffers fill from the end backwards, so elements are written last to first to
      // come out in their original order.
      for (int i = elements.Length - 1; i >= 0; i--) {
        int elemLen_ = elements[i].Encode (buffer, true);
        totalLen += elemLen_;
      }

      // The SEQUENCE header can only be written after the contents, because its length is the sum
      // of the element lengths.
      if (explicitTagging)
        totalLen +=
          buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalLen);

      return totalLen;
    }

    //// Print

    public override void Print (TextWriter _out, string _varName, int _level)
    {
      if (elements != null) {
        for (int i_ = 0; i_ < elements.Length; i_++) {
          string namedElemId_ = _varName + "[" + i_ + "]";

          elements[i_].Print (_out, namedElemId_, _level);
        }
      }
    }
  }
}
