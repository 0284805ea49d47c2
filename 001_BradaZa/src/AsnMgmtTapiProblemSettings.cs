/*
 * Maps a BER SEQUENCE of three required INTEGER components plus optional extension data to public
 * fields. Decode fills the fields from a buffer, Encode writes them back, and Print dumps them as
 * indented text. Decode clears all fields through Init, reads the three integers in a fixed order,
 * and gathers anything left inside the sequence into extElem1. Encode visits the same components
 * in reverse order. When explicitly tagged, it adds the SEQUENCE header last, because the header
 * needs the summed content length. Every constructor calls SetKey with the same shared key.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {

public class AsnMgmtTapiProblemSettings : Asn1Type {

  public AsnMgmtTapiProblemSettings() 
  {
    SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
  }

  public AsnMgmtTapiProblemSettings
      (Asn1Integer iReinitAutorestart_, Asn1Integer iLineOpenFailedAction_, Asn1Integer iLineOpenDelayTime_) 
  {
    iReinitAutorestart = iReinitAutorestart_;
    iLineOpenFailedAction = iLineOpenFailedAction_;
    iLineOpenDelayTime = iLineOpenDelayTime_;
    SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
  }

  /// <summary>
  /// Wraps each long in a new Asn1Integer, so callers can pass plain numbers.
  /// </summary>
  public AsnMgmtTapiProblemSettings
      (long iReinitAutorestart_, long iLineOpenFailedAction_, long iLineOpenDelayTime_) 
  {
    iReinitAutorestart = new Asn1Integer (iReinitAutorestart_);
    iLineOpenFailedAction = new Asn1Integer (iLineOpenFailedAction_);
    iLineOpenDelayTime = new Asn1Integer (iLineOpenDelayTime_);
    SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
  }

  public Asn1Integer iReinitAutorestart;
  public Asn1Integer iLineOpenFailedAction;
  public Asn1Integer iLineOpenDelayTime;
  /// <summary>
  /// Holds the components found after the three integers, and is null when the sequence ends right
  /// after iLineOpenDelayTime.
  /// </summary>
  public Asn1OpenExt extElem1;

  public void Init() 
  {
    
    iReinitAutorestart = null;
    iLineOpenFailedAction = null;
    iLineOpenDelayTime = null;
    extElem1 = null;
  }

  public override void Decode (Asn1BerDecodeBuffer buffer, 
    bool explicitTagging, int implicitLength) 
  {
    int bytesDecoded = 
      explicitTagging ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;
    
    // Clears the fields first so that a reused instance keeps nothing from an earlier decode.
    Init();
    Asn1BerDecodeContext context = 
      new Asn1BerDecodeContext (buffer, bytesDecoded);
    IntHolder lenHolder = new IntHolder();
    // Each required component must carry the universal INTEGER tag (class 0, primitive, number 2).
    // If one is missing, decoding stops with Asn1MissingRequiredException, so all three integers
    // are mandatory and must appear in this order.
    if (context.MatchElemTag ((short)0,(short)0,2, lenHolder, false)) {
      iReinitAutorestart = new Asn1Integer();
      iReinitAutorestart.Decode (buffer, true , lenHolder.mValue);
    }
    else throw new Asn1MissingRequiredException (buffer);
    
    if (context.MatchElemTag ((short)0,(short)0,2, lenHolder, false)) {
      iLineOpenFailedAction = new Asn1Integer();
      iLineOpenFailedAction.Decode (buffer, true , lenHolder.mValue);
    }
    else throw new Asn1MissingRequiredException (buffer);
    
    if (context.MatchElemTag ((short)0,(short)0,2, lenHolder, false)) {
      iLineOpenDelayTime = new Asn1Integer();
      iLineOpenDelayTime.Decode (buffer, true , lenHolder.mValue);
    }
    else throw new Asn1MissingRequiredException (buffer);
    
    if (!context.Expired ())
    {
      Asn1Tag _tag = buffer.PeekTag();
      // A fourth INTEGER after the three known ones is rejected as out of order rather than taken
      // as extension data.
      if (_tag.Equals((short)0,(short)0,2)){
        throw new Asn1SeqOrderException();
      }
      	
      extElem1 = new Asn1OpenExt();
      while (!context.Expired()) extElem1.DecodeComponent (buffer);
    }
    else
      extElem1 = null;
    
    // With explicit tagging and an indefinite length, the end-of-contents marker is consumed here;
    // an implicitly tagged caller has to match it itself.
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
    // Components are encoded last-first, the reverse of Decode. A null required field fails here
    // with a NullReferenceException, so all three must be set before Encode is called.
    _level_encodedLength = iLineOpenDelayTime.Encode (buffer, true);
    encodedLength += _level_encodedLength;
    _level_encodedLength = iLineOpenFailedAction.Encode (buffer, true);
    encodedLength += _level_encodedLength;
    _level_encodedLength = iReinitAutorestart.Encode (buffer, true);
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
    if (null != iReinitAutorestart) iReinitAutorestart.Print (_out,"iReinitAutorestart", _level + 1);
    if (null != iLineOpenFailedAction) iLineOpenFailedAction.Print (_out,"iLineOpenFailedAction", _level + 1);
    if (null != iLineOpenDelayTime) iLineOpenDelayTime.Print (_out,"iLineOpenDelayTime", _level + 1);
    if (null != extElem1) extElem1.Print (_out,"extElem1", _level + 1);
    Indent (_out, _level);  _out.WriteLine ("}");
  }
} // AsnMgmtTapiProblemSettings

}
