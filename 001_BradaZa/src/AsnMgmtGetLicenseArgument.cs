/*
 * Holds a required INTEGER count as the sole element of a SEQUENCE, plus any unknown trailing
 * elements in extElem1. Decode resets the fields, reads the count, and sorts any leftovers into
 * either an ordering error or extension data. Encode writes those parts in reverse and returns
 * their total length.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
 {
public  class AsnMgmtGetLicenseArgument:Com.Garlabex.Asn1.Runtime.Asn1Type
{
  public Com.Garlabex.Asn1.Runtime.Asn1Integer iCount;
  public Com.Garlabex.Asn1.Runtime.Asn1OpenExt extElem1;

  public AsnMgmtGetLicenseArgument()
  {
    SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
  }

   public AsnMgmtGetLicenseArgument(Com.Garlabex.Asn1.Runtime.Asn1Integer iCount_)
  {
    iCount = iCount_;
    SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
  }

   /// <summary>
   /// Accepts a plain long and wraps it, for example 3 as an Asn1Integer holding 3.
   /// </summary>
   public AsnMgmtGetLicenseArgument(long iCount_)
  {
    iCount = new Com.Garlabex.Asn1.Runtime.Asn1Integer(iCount_);
    SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
  }


  public void Init()
  {
    iCount = null;
    extElem1 = null;
  }

  public override void Decode
  (Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
  {
    int mark1 = explicitTagging ?
      this.MatchTag (buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE) : implicitLength;

    // Init runs after the outer tag is matched but before any field is read, so a failed decode
    // leaves the fields null or partly filled, never stale.
    Init ();
    Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext context1 =
      new Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext (buffer, mark1);
    Com.Garlabex.Asn1.Runtime.IntHolder lenVal1 = new Com.Garlabex.Asn1.Runtime.IntHolder ();

    // The universal INTEGER tag (0, 0, 2) must come first. Its length lands in lenVal1 for
    // iCount.Decode.
    if (context1.MatchElemTag
      ((short)0, (short)0,
      2, lenVal1, false))
    {
      iCount = new Com.Garlabex.Asn1.Runtime.Asn1Integer ();
      iCount.Decode (buffer, true, lenVal1.mValue);
    }
    else
    {
      throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException (buffer);
    }


    // With nothing left after the count, extElem1 stays null. Otherwise the next tag decides
    // between throwing and collecting extensions.
    if (!context1.Expired ())
    {
      Com.Garlabex.Asn1.Runtime.Asn1Tag tag1 = buffer.PeekTag ();
      if (tag1.Equals
        ((short)0, (short)0,
        2))
      {
        throw new Com.Garlabex.Asn1.Runtime.Asn1SeqOrderException ();
      }
      else
      {
        extElem1 = new Com.Garlabex.Asn1.Runtime.Asn1OpenExt ();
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

    // extElem1 is encoded without its own tag, and only when present. Its bytes are counted into
    // totalEncoded before the count is added.
    if (extElem1 != null)
    {
      encodedBytes = extElem1.Encode (buffer, false);
      totalEncoded += encodedBytes;
    }

    encodedBytes = iCount.Encode (buffer, true);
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

    // Each part prints one nesting level deeper than the enclosing braces, and null parts are left
    // out.
    if (iCount != null)
      iCount.Print (_out, "iCount", _level + 1);

    if (extElem1 != null)
      extElem1.Print (_out, "extElem1", _level + 1);

    Indent (_out, _level);
    _out.WriteLine ("}");
  }


}
}
