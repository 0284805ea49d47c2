/*
 * Maps a BER SEQUENCE holding an optional string-pair list under context tag [0], plus any
 * extension data, to public fields. Decode fills the fields, Encode writes them back in reverse
 * order, and Print dumps the non-null ones. When the list is absent from the input it stays null,
 * because Decode calls Init before reading.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {

public class AsnMgmtTestConfigurationManagerDBArgument : Asn1Type {

  public AsnMgmtTestConfigurationManagerDBArgument() 
  {
    SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
  }

  public AsnMgmtTestConfigurationManagerDBArgument
      (AsnStringPairList mapRemoteDBProperties_) 
  {
    mapRemoteDBProperties = mapRemoteDBProperties_;
    SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
  }

  public AsnStringPairList mapRemoteDBProperties;
  public Asn1OpenExt extElem1;

  public void Init() 
  {
    
    mapRemoteDBProperties = null;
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
    // The list uses a context-specific constructed tag [0] (class 128, constructed flag 32, number
    // 0). It is decoded with explicitTagging false and the length from lenHolder; when that length
    // is indefinite, the end-of-contents marker is matched right after.
    if (context.MatchElemTag ((short)128,(short)32,0, lenHolder, true)) {
      mapRemoteDBProperties = new AsnStringPairList();
      mapRemoteDBProperties.Decode (buffer, false, lenHolder.mValue);
      if (lenHolder.mValue == INDEFINITE_LENGTH)
        MatchTag (buffer, Asn1Tag.EOC);
    }
    
    if (!context.Expired ())
    {
      Asn1Tag _tag = buffer.PeekTag();
      // A second [0] element after the optional one is treated as out of order, not as extension
      // data.
      if (_tag.Equals((short)128,(short)32,0)){
        throw new Asn1SeqOrderException();
      }
      	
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
    // The list is written first and its [0] tag and length are added afterwards, since that header
    // needs the list's encoded length. Both counts go into encodedLength.
    if (null != mapRemoteDBProperties) {
      _level_encodedLength = mapRemoteDBProperties.Encode (buffer, false);
        encodedLength += _level_encodedLength;
        encodedLength += 
          buffer.EncodeTagAndLength ((short)128,(short)32,0, _level_encodedLength);
    }
    
    // The SEQUENCE header wraps the extension bytes and the tagged list together, so its length
    // covers everything counted above.
    if (explicitTagging) {
      encodedLength += 
        buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, encodedLength);
    }
    return encodedLength;
  }

  public override void Print (System.IO.TextWriter _out, String _varName, int _level)
  {
    Indent (_out, _level);  _out.WriteLine (_varName + " {");
    if (null != mapRemoteDBProperties) mapRemoteDBProperties.Print (_out,"mapRemoteDBProperties", _level + 1);
    if (null != extElem1) extElem1.Print (_out,"extElem1", _level + 1);
    Indent (_out, _level);  _out.WriteLine ("}");
  }
} // AsnMgmtTestConfigurationManagerDBArgument

}
