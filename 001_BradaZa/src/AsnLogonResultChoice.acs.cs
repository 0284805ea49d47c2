/*
 * Holds one of two logon outcomes as an ASN.1 CHOICE. In memory the alternative is selected by
 * choiceID 1 or 2, and on the wire by context tags [0] and [1]. Decode reads the tag, builds the
 * matching element and decodes its content under that tag. Encode does the reverse: it writes the
 * element content and then prefixes the tag. Any other tag or choiceID throws
 * Asn1InvalidChoiceOptionException.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	public class AsnLogonResultChoice : Asn1Choice {
	
  /// <summary>
  /// These are in-memory choice ids. The wire tags are [0] for _SUCCESS and [1] for _RENEGOTIATION,
  /// one lower than the ids.
  /// </summary>
  public const byte _SUCCESS = 1;
  public const byte _RENEGOTIATION = 2;

  public AsnLogonResultChoice () {
    SetKey (_UC_Server_Access_Protocol_AuthValues._rtkey);
  }

  public AsnLogonResultChoice (byte choiceId_, Asn1Type element_) {
    SetElement (choiceId_, element_);
    SetKey (_UC_Server_Access_Protocol_AuthValues._rtkey);
  }

  /// <summary>
  /// Supplies the label that Print uses for the selected alternative.
  /// </summary>
  public override String ElemName {
    get {
      switch (choiceID) {
        case _SUCCESS : return "success";
        case _RENEGOTIATION : return "renegotiation";
        default        : return "UNDEFINED";
      }
    }
  }

  public void Set_success (AsnLogonResultSuccess value) {
    SetElement (_SUCCESS, value);
  } 
  public void Set_renegotiation (AsnAuthenticationSimpleCrypt value) {
    SetElement (_RENEGOTIATION, value);
  } 

	public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
    int len = implicitLength;
    Asn1Tag passedInTag = new Asn1Tag ();
    buffer.Mark ();
    // Reads the alternative's tag and length directly, without consulting explicitTagging, because
    // the context tag itself identifies the choice.
    int chlen = buffer.DecodeTagAndLength (passedInTag);

      if (passedInTag.Equals ((short)128, (short)32, 0)) {
        AsnLogonResultSuccess _success = new AsnLogonResultSuccess ();
        SetElement (_SUCCESS, _success);
        element.Decode (buffer, false, chlen);
        // An indefinite length leaves an end-of-contents marker that has to be consumed.
        if (chlen == Asn1Type.indefiniteLen) {
          MatchTag (buffer, Asn1Tag.EOC);
      }

    }
    else if (passedInTag.Equals ((short)128, (short)32, 1)) {
        AsnAuthenticationSimpleCrypt _renegotiation = new AsnAuthenticationSimpleCrypt ();
        SetElement (_RENEGOTIATION, _renegotiation);
        element.Decode (buffer, false, chlen);
        if (chlen == Asn1Type.indefiniteLen) {
          MatchTag (buffer, Asn1Tag.EOC);
      }

    }
    else {
      throw new Asn1InvalidChoiceOptionException (buffer, passedInTag);
    }
  }

  public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging) {
    int totalLen = 0, encodedLen;
    // The cast must match the choice id that was set. For example, choiceID 1 holding an
    // AsnLogonResultSuccess encodes its content and then puts a [0] header in front of it.
    switch (choiceID) {
      case _SUCCESS :
        AsnLogonResultSuccess success = (AsnLogonResultSuccess) GetElement ();
        encodedLen = success.Encode (buffer, false);
        totalLen += encodedLen;
        totalLen += buffer.EncodeTagAndLength ((short)128, (short)32, 0,encodedLen);


      break;
      case _RENEGOTIATION :
          AsnAuthenticationSimpleCrypt renegotiation = (AsnAuthenticationSimpleCrypt ) GetElement ();
          encodedLen = renegotiation.Encode (buffer, false);
          totalLen += encodedLen;
          totalLen += buffer.EncodeTagAndLength ((short)128, (short)32, 1,encodedLen);


        break;
      // Reached when no alternative has been selected.
      default : 
      throw new Asn1InvalidChoiceOptionException ();
    }
    return totalLen;
  }

  public override void Print (System.IO.TextWriter _out, String _varName, int _level) {
    Indent (_out, _level);
    _out.WriteLine (_varName + " {");
    // An unset choice prints as empty braces.
    if (element != null) {
      element.Print (_out, ElemName, _level + 1);
    }
    Indent (_out, _level);
    _out.WriteLine ("}");
  }

}
}
