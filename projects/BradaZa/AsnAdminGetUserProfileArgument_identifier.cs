/*
 * Implements a two-way BER CHOICE carried under implicit context tags. Tag [0] selects an empty
 * NULL for the default profile, and tag [1] selects a UTF-8 user name. Decode reads the tag and
 * length, picks the alternative and decodes only its content. Encode writes the content and then
 * the matching context tag, and Print labels the chosen alternative through ElemName.
 */
namespace BradaZa {
  using Com.Garlabex.Asn1.Runtime;
  using System;
  using System.Runtime.InteropServices;
  using System.IO;
  using System.Xml.Serialization;

  [System.Runtime.InteropServices.ComVisible(false)]
  public class AsnAdminGetUserProfileArgument_identifier : Com.Garlabex.Asn1.Runtime.Asn1Choice {
    /// <summary>
    /// These are the choiceID values stored by SetElement. Each one is its context tag number plus
    /// one.
    /// </summary>
    public const byte _DEFAULTPROFILE = 1;
    public const byte _U8SCLIENTUSERNAME = 2;
    public AsnAdminGetUserProfileArgument_identifier() {
      this.SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
    }
    
    public AsnAdminGetUserProfileArgument_identifier(byte choiceId_, Com.Garlabex.Asn1.Runtime.Asn1Type element_) {
      base.SetElement(choiceId_, element_);
      this.SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
    }
    
    public override String ElemName {
      get {
        // An unset or unknown choiceID yields UNDEFINED, which Print then uses as the label.
        switch (choiceID) {
          case 1:  return "defaultprofile";
          case 2:  return "u8sClientUsername";
        }
        return "UNDEFINED";
      }
    }

    public void Set_defaultprofile() {
      base.SetElement((byte) 1, Com.Garlabex.Asn1.Runtime.Asn1Null.NULL_VALUE);
    }

    public void Set_u8sClientUsername(Com.Garlabex.Asn1.Runtime.Asn1UTF8String value) {
      base.SetElement((byte) 2, value);
    }
    
    public override void Decode(
         Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer
        , bool explicitTagging
        , int implicitLength) {

      // Neither parameter changes the outcome. The tag is always read from the buffer here,
      // because a CHOICE has no header of its own.
      int totalLength = implicitLength;
      Asn1Tag tag = new Asn1Tag();

      buffer.Mark();
      int subLen = buffer.DecodeTagAndLength(tag);
      if (tag.Equals((short)(128), (short)(0), (int)(0))) {
        // The shared NULL_VALUE instance is stored instead of a new object.
        element = Com.Garlabex.Asn1.Runtime.Asn1Null.NULL_VALUE;
        SetElement((byte) 1, (Com.Garlabex.Asn1.Runtime.Asn1Null) element);
        element.Decode(buffer, false, subLen);
      }
      else if (tag.Equals((short)(128), (short)(0), (int)(1))) {
        element = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String();
        SetElement((byte) 2, (Com.Garlabex.Asn1.Runtime.Asn1UTF8String) element);
        element.Decode(buffer, false, subLen);
      }
      else {
        // Any other tag, including a plain universal UTF8String tag, throws
        // Asn1InvalidChoiceOptionException.
        throw new Com.Garlabex.Asn1.Runtime.Asn1InvalidChoiceOptionException(buffer, tag);
      }
    }
    
    public override int Encode(Com.Garlabex.Asn1.Runtime.Asn1BerEncodeBuffer buffer, bool explicitTagging) {
      int totalLength = 0;

      int sublen;

      switch (choiceID) {
        case 1: {
          Com.Garlabex.Asn1.Runtime.Asn1Null x = (Com.Garlabex.Asn1.Runtime.Asn1Null) element;
          sublen = x.Encode(buffer, false);
          totalLength += sublen;
          // Example: NULL has no content bytes, so sublen is 0, and tag 0x80 with length 0 brings
          // the total to 2.
          totalLength += buffer.EncodeTagAndLength((short)(128), (short)(0), 0, sublen);
        break;
        }
        case 2: {
          Com.Garlabex.Asn1.Runtime.Asn1UTF8String x = (Com.Garlabex.Asn1.Runtime.Asn1UTF8String) element;
          sublen = x.Encode(buffer, false);
          totalLength += sublen;
          // Example: the name "abc" gives 3 content bytes, then tag 0x81 and length 3 are added,
          // for a total of 5.
          totalLength += buffer.EncodeTagAndLength((short)(128), (short)(0), 1, sublen);
        break;
        }
        // Any choiceID other than 1 or 2, as on an object with no choice set, cannot be encoded.
        default: {
          throw new Com.Garlabex.Asn1.Runtime.Asn1InvalidChoiceOptionException();
        }
      }
      return totalLength;
    }

    public override void Print(System.IO.TextWriter _out, System.String _varName, int _level) {
      Indent(_out, _level);
      _out.WriteLine(_varName + " {");
      if (element != null) {
        element.Print(_out, ElemName, _level + 1);
      }
      Indent(_out, _level);
      _out.WriteLine("}");
    }
  }
}
