/*
 * Selects one of two state types for an admin right: readwrite with choice id 1 or execute with id
 * 2. Each is carried under its own context-specific constructed tag, [0] or [1]. Decode reads the
 * outer tag itself and builds the matching alternative. Encode writes the alternative's content
 * and then wraps it in the same tag, so the tag-to-id pairing must stay in step across both
 * methods.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {


public class AsnMgmtAdminUserRightChoice : Asn1Choice {

public const byte _READWRITE=1;
public const byte _EXECUTE=2;

  public AsnMgmtAdminUserRightChoice() {
    SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
  }

  public AsnMgmtAdminUserRightChoice(byte choiceId_, Asn1Type element_) {
    SetElement(choiceId_, element_);
    SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
  }

  public override string ElemName {
    get {
      switch (choiceID) {
        case 1:
          return "readwrite";
        case 2:
          return "execute";
      }
      return "UNDEFINED";
    }
  }

  public void Set_readwrite(AsnMgmtAdminUserRightStateReadWrite value) {
    SetElement(1, value);
  }

  public void Set_execute(AsnMgmtAdminUserRightStateExecute value) {
    SetElement(2, value);
  }

  public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
    int len = implicitLength;

    Asn1Tag _xinnertag = new Asn1Tag();
    buffer.Mark();
    // The tag and length read here belong to the chosen alternative, whose content is then decoded
    // implicitly using _xlenval. For example, tag [1] with length 5 selects execute and decodes 5
    // content bytes.
    int _xlenval = buffer.DecodeTagAndLength(_xinnertag);
    if (_xinnertag.Equals(128, 32, 0)) {
      AsnMgmtAdminUserRightStateReadWrite _xuwtmp0000=new AsnMgmtAdminUserRightStateReadWrite();
      SetElement(1, _xuwtmp0000);
        element.Decode(buffer, false, _xlenval);

      // With indefinite length, the content ends with an end-of-contents marker, which must be
      // consumed here.
      if (_xlenval == indefLen) {
        MatchTag(buffer, Asn1Tag.EOC);
      }
    } else if (_xinnertag.Equals(128, 32, 1)) {
      AsnMgmtAdminUserRightStateExecute _xuwtmp0001=new AsnMgmtAdminUserRightStateExecute();
      SetElement(2, _xuwtmp0001);
        element.Decode(buffer, false, _xlenval);

      if (_xlenval == indefLen) {
        MatchTag(buffer, Asn1Tag.EOC);
      }
    } else {
      throw new Asn1InvalidChoiceOptionException(buffer, _xinnertag);
    }
  }

  public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
    int totalLength = 0;
    int encodedLength;

    switch(choiceID) { 
      case 1:
        AsnMgmtAdminUserRightStateReadWrite _xoutsivar0=(AsnMgmtAdminUserRightStateReadWrite)GetElement();
        encodedLength = _xoutsivar0.Encode(buffer, false);
        totalLength += encodedLength;
        // The header uses the alternative's own encoded length, and explicitTagging has no effect
        // on the output.
        totalLength += buffer.EncodeTagAndLength(128, 32, 0, encodedLength);
        break;
      case 2:
        AsnMgmtAdminUserRightStateExecute _xoutsivar1=(AsnMgmtAdminUserRightStateExecute)GetElement();
        encodedLength = _xoutsivar1.Encode(buffer, false);
        totalLength += encodedLength;
        totalLength += buffer.EncodeTagAndLength(128, 32, 1, encodedLength);
        break;
      // Any other choiceID raises an invalid-choice error instead of writing output.
      default:
        throw new Asn1InvalidChoiceOptionException();
    }
    return totalLength;
  }

  public override void Print(TextWriter _out, string _varName, int _level) {
    Indent(_out, _level);
    _out.WriteLine(_varName + " {");
    if (element != null) {
      element.Print(_out, ElemName, _level+1);
    }
    Indent(_out, _level);
    _out.WriteLine("}");
  }
}

}
