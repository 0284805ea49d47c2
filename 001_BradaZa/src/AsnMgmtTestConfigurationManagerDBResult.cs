/*
 * Maps a BER SEQUENCE of one required BOOLEAN plus optional extension data to public fields.
 * Decode reads the fields, Encode writes them in reverse order, and Print dumps the non-null ones
 * as indented text. Decode resets the fields through Init before reading, so a shorter message
 * never leaves values from an earlier decode.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {

public class AsnMgmtTestConfigurationManagerDBResult : Asn1Type {

  public AsnMgmtTestConfigurationManagerDBResult() 
  {
    SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
  }

  public AsnMgmtTestConfigurationManagerDBResult
      (Asn1Boolean bFilledWithConfigurationSettings_) 
  {
    bFilledWithConfigurationSettings = bFilledWithConfigurationSettings_;
    SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
  }

  public AsnMgmtTestConfigurationManagerDBResult
      (bool bFilledWithConfigurationSettings_) 
  {
    bFilledWithConfigurationSettings = new Asn1Boolean (bFilledWithConfigurationSettings_);
    SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
  }

  public Asn1Boolean bFilledWithConfigurationSettings;
  public Asn1OpenExt extElem1;

  public void Init() 
  {
    
    bFilledWithConfigurationSettings = null;
    extElem1 = null;
  }

  public override void Decode (Asn1BerDecodeBuffer buffer, 
    bool explicitTagging, int implicitLength) 
  {
    int bytesDecoded = 
      explicitTagging ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;
    
    Init();
    Asn1BerDecodeContext context = 
      new Asn1BerDecodeContext (buffer, bytesDecoded);
    IntHolder lenHolder = new IntHolder();
    // The required flag must carry the universal BOOLEAN tag (class 0, primitive, number 1);
    // without it, Asn1MissingRequiredException is thrown.
    if (context.MatchElemTag ((short)0,(short)0,1, lenHolder, false)) {
      bFilledWithConfigurationSettings = new Asn1Boolean();
      bFilledWithConfigurationSettings.Decode (buffer, true , lenHolder.mValue);
    }
    else throw new Asn1MissingRequiredException (buffer);
    
    if (!context.Expired ())
    {
      Asn1Tag _tag = buffer.PeekTag();
      // A second BOOLEAN where extension data would begin is rejected with Asn1SeqOrderException.
      if (_tag.Equals((short)0,(short)0,1)){
        throw new Asn1SeqOrderException();
      }
      	
      // Every remaining component up to the end of the sequence is collected into extElem1, and
      // Encode writes it back, so unknown trailing components survive a decode-encode round trip.
      extElem1 = new Asn1OpenExt();
      while (!context.Expired()) extElem1.DecodeComponent (buffer);
    }
    else
      extElem1 = null;
    
    if (explicitTagging && bytesDecoded == Asn1Type.INDEFINITE_LENGTH)
      MatchTag (buffer, Asn1Tag.EOC);
  }
  
  public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
  {
    
    int encodedLength = 0;
    int _level_encodedLength;
    if(null != extElem1) {
      _level_encodedLength = extElem1.Encode (buffer, false);
      encodedLength += _level_encodedLength;
    }
    // bFilledWithConfigurationSettings must be set before Encode, because a null value fails here.
    // Example: one BOOLEAN encodes as 3 bytes (tag, length 1, value), so with explicit tagging the
    // two-byte SEQUENCE header brings the returned length to 5.
    _level_encodedLength = bFilledWithConfigurationSettings.Encode (buffer, true);
    encodedLength += _level_encodedLength;
    
    if (explicitTagging) {
      encodedLength += 
        buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, encodedLength);
    }
    return encodedLength;
  }

  public override void Print (System.IO.TextWriter _out, String _varName, int _level)
  {
    Indent (_out, _level);  _out.WriteLine (_varName + " {");
    if (null != bFilledWithConfigurationSettings) bFilledWithConfigurationSettings.Print (_out,"bFilledWithConfigurationSettings", _level + 1);
    if (null != extElem1) extElem1.Print (_out,"extElem1", _level + 1);
    Indent (_out, _level);  _out.WriteLine ("}");
  }
} // AsnMgmtTestConfigurationManagerDBResult

}
