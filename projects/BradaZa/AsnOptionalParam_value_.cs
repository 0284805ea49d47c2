/*
 * Holds an ASN.1 CHOICE whose value is one of three alternatives: an integer, an octet string or a
 * UTF-8 string. The base class keeps the selected identifier in choiceID and the value in element;
 * SetElement stores both together. Decode reads the next BER tag ahead of time to pick the
 * alternative, then rewinds so that element can decode its own tag, length and contents. Encode
 * casts the stored element back to the type its identifier implies and writes it with its own tag.
 * ElemName turns the identifier into the label that Print uses.
 */
namespace BradaZa
{

using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;


/**
  * Definition of AsnOptionalParam_value_.
  * 
  * 
  * <br><br>
  * @version UC & Server Access Protocol Common typedefs
  *          (UC_Server_Access_Protocol_CommonValues.asn1)
  *          Mon 7-Oct-2024 2:26:57 PM
  */
    [System.Runtime.InteropServices.ComVisible(false)]
    public class AsnOptionalParam_value_ : Asn1Choice {
    /// <summary>
    /// Alternative identifier for integerdata
    /// </summary>
    public const byte _INTEGERDATA = 1;

    /// <summary>
    /// Alternative identifier for binarydata
    /// </summary>
    public const byte _BINARYDATA = 2;

    /// <summary>
    /// Alternative identifier for stringdata
    /// </summary>
    public const byte _STRINGDATA = 3;

    /// <summary>
    /// Default constructor
    /// </summary>
    public AsnOptionalParam_value_ () {
      SetKey (_UC_Server_Access_Protocol_CommonValues._rtkey);
    }

    /// <summary>
    /// Overloaded constructor
    /// </summary>
    /// <param name="choiceId_">the alternative identifier to which this 
    /// instance is to be initialized.</param>
    /// <param name="element_">the value to which this instance is to be
    /// initialized.</param>
    public AsnOptionalParam_value_ (byte choiceId_,
      Asn1Type element_)
    {
      // SetElement does not check that element_ matches choiceId_. A mismatched pair, such as
      // _BINARYDATA with an Asn1Integer, is only caught when Encode's cast throws.
      SetElement (choiceId_, element_);
      SetKey (_UC_Server_Access_Protocol_CommonValues._rtkey);
    }

    /// <summary>
    /// Property to access the name of the currently selected CHOICE value.
    /// </summary>
    public override string ElemName {
      get {
        // Any identifier other than 1, 2 or 3 gives "UNDEFINED", so Print still has a label to
        // write.
        switch (choiceID) {
          case _INTEGERDATA:
            return "integerdata";
          case _BINARYDATA:
            return "binarydata";
          case _STRINGDATA:
            return "stringdata";
          default:
            return "UNDEFINED";
        }
      }
    }

    /// <summary>
    /// Each setter replaces the alternative that was held before, so only the last call counts.
    /// </summary>
    public void Set_integerdata (Asn1Integer value) {
      SetElement (_INTEGERDATA, value);
    }

    public void Set_binarydata (Asn1OctetString value) {
      SetElement (_BINARYDATA, value);
    }

    public void Set_stringdata (Asn1UTF8String value) {
      SetElement (_STRINGDATA, value);
    }

    //// Decode

    public override void Decode
      (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
    {
      int decodedLength_ = implicitLength;
      Asn1Tag tag_ = new Asn1Tag ();

      // Mark and the later Reset make the tag read a look-ahead. Each element is then decoded with
      // explicit tagging and reads that same header again; without the rewind it would take its
      // content bytes as a tag.
      buffer.Mark ();

      decodedLength_ = buffer.DecodeTagAndLength (tag_);
      // Only the universal, primitive form of tag 2 (INTEGER) selects integerdata.
      if (tag_.Equals (Asn1Tag.UNIV, Asn1Tag.PRIM, 2)) {
        buffer.Reset ();

        Asn1Integer element_ = new Asn1Integer ();

        SetElement (_INTEGERDATA, element_);
        element.Decode (buffer, true, decodedLength_);
        return;
      }

      // This matches only primitive tag 4 (OCTET STRING). A constructed octet string has the same
      // number but the constructed form, so it fails all three tests and is rejected.
      if (tag_.Equals (Asn1Tag.UNIV, Asn1Tag.PRIM, 4)) {
        buffer.Reset ();

        Asn1OctetString element_ = new Asn1OctetString ();

        SetElement (_BINARYDATA, element_);
        element.Decode (buffer, true, decodedLength_);
        return;
      }

      if (tag_.Equals (Asn1Tag.UNIV, Asn1Tag.PRIM, 12)) {
        buffer.Reset ();

        Asn1UTF8String element_ = new Asn1UTF8String ();

        SetElement (_STRINGDATA, element_);
        element.Decode (buffer, true, decodedLength_);
        return;
      }

      // Any other tag, for example a BOOLEAN (universal 1), ends decoding with this exception,
      // which carries the buffer and the offending tag.
      throw new Asn1InvalidChoiceOptionException (buffer, tag_);
    }

    //// Encode

    public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
    {
      int encodedLength_ = 0;

      // The CHOICE adds no tag or length of its own. Each alternative writes its universal tag,
      // length and contents, and the byte count it returns is the result. An identifier outside 1
      // to 3 throws.
      switch (choiceID) {
        case _INTEGERDATA:
          Asn1Integer integerdata_ = (Asn1Integer) GetElement ();
          int varLen_ = integerdata_.Encode(buffer, true);

          encodedLength_ += varLen_;
          break;
        case _BINARYDATA:
          Asn1OctetString binarydata_ = (Asn1OctetString) GetElement ();
          varLen_ = binarydata_.Encode(buffer, true);

          encodedLength_ += varLen_;
          break;
        case _STRINGDATA:
          Asn1UTF8String stringdata_ = (Asn1UTF8String) GetElement ();
          varLen_ = stringdata_.Encode(buffer, true);

          encodedLength_ += varLen_;
          break;
        default:
          throw new Asn1InvalidChoiceOptionException ();
      }

      return encodedLength_;
    }

    //// Print

    public override void Print (TextWriter _out, string _varName, int _level)
    {
      Indent (_out, _level);
      _out.WriteLine (_varName + " {");

      // If no element is set, only the opening and closing lines are written.
      if (element != null)
        element.Print (_out, ElemName, _level + 1);

      Indent (_out, _level);
      _out.WriteLine ("}");
    }
  }
}
