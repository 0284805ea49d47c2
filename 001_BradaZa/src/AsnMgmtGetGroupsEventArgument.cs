/*
 * Carries one required group profile as a BER SEQUENCE, and keeps any unknown elements that follow
 * it in extElem1. Decode matches the outer tag and reads the profile. It then either rejects a
 * second profile tag or collects everything left in the bounded span. Encode mirrors this back to
 * front and sums the bytes it writes.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
 {
public  class AsnMgmtGetGroupsEventArgument:Com.Garlabex.Asn1.Runtime.Asn1Type
{
  public AsnGroupProfile groupProfile;
  public Com.Garlabex.Asn1.Runtime.Asn1OpenExt extElem1;

  public AsnMgmtGetGroupsEventArgument()
  {
    SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
  }

   public AsnMgmtGetGroupsEventArgument(AsnGroupProfile groupProfile_)
  {
    groupProfile = groupProfile_;
    SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
  }


  public void Init()
  {
    groupProfile = null;
    extElem1 = null;
  }

  public override void Decode
  (Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
  {
    int mark1 = explicitTagging ?
      this.MatchTag (buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE) : implicitLength;

    // Init clears both fields first, so a reused instance never keeps a profile or extension from
    // an earlier message.
    Init ();
    Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext context1 =
      new Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext (buffer, mark1);
    Com.Garlabex.Asn1.Runtime.IntHolder lenVal1 = new Com.Garlabex.Asn1.Runtime.IntHolder ();

    if (context1.MatchElemTag
      ((short)0, (short)32, 16,
      lenVal1, false))
    {
      groupProfile = new AsnGroupProfile ();
      groupProfile.Decode (buffer, true, lenVal1.mValue);
    }
    else
    {
      throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException (buffer);
    }


    // Expired reports when the span bounded by mark1 is used up. If nothing follows the profile,
    // extElem1 stays null.
    if (!context1.Expired ())
    {
      Com.Garlabex.Asn1.Runtime.Asn1Tag tag1 = buffer.PeekTag ();
      if (tag1.Equals
        ((short)0, (short)32, 16))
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
      // The EOC tag is consumed only when mark1 came back as -9999. When explicitTagging is false,
      // no closing tag is read here at all.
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

    encodedBytes = groupProfile.Encode (buffer, true);
    totalEncoded += encodedBytes;

    if (explicitTagging)
    {
      // The SEQUENCE header is sized from totalEncoded, so it covers the extension and profile
      // bytes. For example, 40 content bytes get a one-byte tag and a one-byte short-form length,
      // and 42 is returned.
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

    if (groupProfile != null)
      groupProfile.Print (_out, "groupProfile", _level + 1);

    if (extElem1 != null)
      extElem1.Print (_out, "extElem1", _level + 1);

    Indent (_out, _level);
    _out.WriteLine ("}");
  }


}
}
