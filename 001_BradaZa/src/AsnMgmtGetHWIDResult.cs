/*
 * Models a SEQUENCE of two required UTF8 strings, a hardware identifier followed by a system
 * identifier, with unknown trailing elements kept in extElem1. Both strings share one tag, so
 * Decode tells them apart only by position. Encode must write them in exactly the reverse order.
 * Print outputs whichever parts are non-null.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
 {
public  class AsnMgmtGetHWIDResult:Com.Garlabex.Asn1.Runtime.Asn1Type
{
  public Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sHWID;
  public Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sSystemIdentifier;
  public Com.Garlabex.Asn1.Runtime.Asn1OpenExt extElem1;

  public AsnMgmtGetHWIDResult()
  {
    SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
  }

   public AsnMgmtGetHWIDResult(Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sHWID_, Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sSystemIdentifier_)
  {
    u8sHWID = u8sHWID_;
    u8sSystemIdentifier = u8sSystemIdentifier_;
    SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
  }

   /// <summary>
   /// Wraps each plain string in its own Asn1UTF8String. Both arguments are taken in wire order:
   /// hardware identifier first, then system identifier.
   /// </summary>
   public AsnMgmtGetHWIDResult(string u8sHWID_, string u8sSystemIdentifier_)
  {
    u8sHWID = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sHWID_);
    u8sSystemIdentifier = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sSystemIdentifier_);
    SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
  }


  public void Init()
  {
    u8sHWID = null;
    u8sSystemIdentifier = null;
    extElem1 = null;
  }

  public override void Decode
  (Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
  {
    int mark1 = explicitTagging ?
      this.MatchTag (buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE) : implicitLength;

    Init ();
    Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext context1 =
      new Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext (buffer, mark1);
    Com.Garlabex.Asn1.Runtime.IntHolder lenVal1 = new Com.Garlabex.Asn1.Runtime.IntHolder ();

    // (0, 0, 12) is the universal UTF8String tag. If the first element does not carry it, the
    // required hardware identifier is reported missing.
    if (context1.MatchElemTag
      ((short)0, (short)0,
      12, lenVal1, false))
    {
      u8sHWID = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String ();
      u8sHWID.Decode (buffer, true, lenVal1.mValue);
    }
    else
    {
      throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException (buffer);
    }

    // The same tag is matched again, so the second UTF8String always becomes u8sSystemIdentifier.
    // Swapping the two Decode blocks would swap the meaning of the fields.
    if (context1.MatchElemTag
      ((short)0, (short)0,
      12, lenVal1, false))
    {
      u8sSystemIdentifier = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String ();
      u8sSystemIdentifier.Decode (buffer, true, lenVal1.mValue);
    }
    else
    {
      throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException (buffer);
    }


    if (!context1.Expired ())
    {
      Com.Garlabex.Asn1.Runtime.Asn1Tag tag1 = buffer.PeekTag ();
      // A third UTF8String after both identifiers is treated as out of order and throws. Any other
      // tag starts the extension data.
      if (tag1.Equals
        ((short)0, (short)0,
        12))
      {
        throw new Com.Garlabex.Asn1.Runtime.Asn1SeqOrderException ();
      }
      else
      {
        extElem1 = new Com.Garlabex.Asn1.Runtime.Asn1OpenExt ();
        // Every remaining component in the bounded span is appended to extElem1 until the context
        // reports it has expired.
        while (!context1.Expired ())
        {
          extElem1.DecodeComponent (buffer);
        }
      }
    }
    else
    {
      extElem1 = null;
    }

    if (explicitTagging)
    {
      if (mark1 == -9999)
      {
        MatchTag (buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.EOC);
      }
    }
  }

  public override int Encode (Com.Garlabex.Asn1.Runtime.Asn1BerEncodeBuffer buffer,
    bool explicitTagging)
  {
    int totalEncoded = 0, encodedBytes;

    if (extElem1 != null)
    {
      encodedBytes = extElem1.Encode (buffer, false);
      totalEncoded += encodedBytes;
    }

    // u8sSystemIdentifier is encoded before u8sHWID because parts are written last to first.
    // Keeping this reversal is what lets Decode read the hardware identifier first. Both fields
    // must be non-null.
    encodedBytes = u8sSystemIdentifier.Encode (buffer, true);
    totalEncoded += encodedBytes;

    encodedBytes = u8sHWID.Encode (buffer, true);
    totalEncoded += encodedBytes;

    if (explicitTagging)
    {
      totalEncoded += buffer.EncodeTagAndLength
        (Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE,
        totalEncoded);
    }

    return totalEncoded;
  }


  public override void Print (System.IO.TextWriter _out, string _varName, int _level)
  {
    Indent (_out, _level);
    _out.WriteLine (_varName + " {");

    if (u8sHWID != null)
      u8sHWID.Print (_out, "u8sHWID", _level + 1);

    if (u8sSystemIdentifier != null)
      u8sSystemIdentifier.Print (_out, "u8sSystemIdentifier", _level + 1);

    if (extElem1 != null)
      extElem1.Print (_out, "extElem1", _level + 1);

    Indent (_out, _level);
    _out.WriteLine ("}");
  }


}
}
