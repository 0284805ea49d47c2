/*
 * Maps a BER SEQUENCE of one required INTEGER, iType, plus optional extension data to public
 * fields. Decode reads the fields, Encode writes them back last-first, and Print dumps the
 * non-null ones as indented text.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {

public class AsnMgmtTestUMInterfaceArgument : Asn1Type {

  public AsnMgmtTestUMInterfaceArgument() 
  {
    SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
  }

  public AsnMgmtTestUMInterfaceArgument
      (Asn1Integer iType_) 
  {
    iType = iType_;
    SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
  }

  /// <summary>
  /// Wraps the long in a new Asn1Integer for callers holding a plain number.
  /// </summary>
  public AsnMgmtTestUMInterfaceArgument
      (long iType_) 
  {
    iType = new Asn1Integer (iType_);
    SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
  }

  public Asn1Integer iType;
  public Asn1OpenExt extElem1;

  public void Init() 
  {
    
    iType = null;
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
    // iType must be the first element and carry the universal INTEGER tag; otherwise
    // Asn1MissingRequiredException is thrown.
    if (context.MatchElemTag ((short)0,(short)0,2, lenHolder, false)) {
      iType = new Asn1Integer();
      iType.Decode (buffer, true , lenHolder.mValue);
    }
    else throw new Asn1MissingRequiredException (buffer);
    
    if (!context.Expired ())
    {
      Asn1Tag _tag = buffer.PeekTag();
      // A second INTEGER where extension data would start is rejected with Asn1SeqOrderException.
      if (_tag.Equals((short)0,(short)0,2)){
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
    // Example: iType = 5 encodes as 3 bytes (tag 2, length 1, value 5). With no extension and
    // explicitTagging true, the SEQUENCE tag and one-byte length add 2, so Encode returns 5.
    _level_encodedLength = iType.Encode (buffer, true);
    encodedLength += _level_encodedLength;
    
    if (explicitTagging) {
      encodedLength += 
        buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, encodedLength);
    }
    // The returned count includes the SEQUENCE header only when explicitTagging is true, so an
    // implicitly tagged caller must add its own tag and length.
    return encodedLength;
  }

  public override void Print (System.IO.TextWriter _out, String _varName, int _level)
  {
    Indent (_out, _level);  _out.WriteLine (_varName + " {");
    if (null != iType) iType.Print (_out,"iType", _level + 1);
    if (null != extElem1) extElem1.Print (_out,"extElem1", _level + 1);
    Indent (_out, _level);  _out.WriteLine ("}");
  }
} // AsnMgmtTestUMInterfaceArgument

}
