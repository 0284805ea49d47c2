/*
 * Decodes and encodes a SEQUENCE whose single required element is a list of UTF8 strings for the
 * IP interfaces, followed by optional unknown elements in extElem1. The list is itself a
 * constructed SEQUENCE, so it is matched by the SEQUENCE tag. Encode and Decode walk the parts in
 * opposite directions.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
 {
public  class AsnMgmtGetIPInterfaceListResult:Com.Garlabex.Asn1.Runtime.Asn1Type
{
  public UTF8StringList u8slistIPInterfaces;
  public Com.Garlabex.Asn1.Runtime.Asn1OpenExt extElem1;

  public AsnMgmtGetIPInterfaceListResult()
  {
    SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
  }

   public AsnMgmtGetIPInterfaceListResult(UTF8StringList u8slistIPInterfaces_)
  {
    u8slistIPInterfaces = u8slistIPInterfaces_;
    SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
  }


  public void Init()
  {
    u8slistIPInterfaces = null;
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

    // (0, 32, 16) is the universal constructed SEQUENCE tag that the nested list starts with.
    // Without it the required list is reported missing.
    if (context1.MatchElemTag
      ((short)0, (short)32, 16,
      lenVal1, false))
    {
      u8slistIPInterfaces = new UTF8StringList ();
      u8slistIPInterfaces.Decode (buffer, true, lenVal1.mValue);
    }
    else
    {
      throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException (buffer);
    }


    if (!context1.Expired ())
    {
      Com.Garlabex.Asn1.Runtime.Asn1Tag tag1 = buffer.PeekTag ();
      // A second SEQUENCE-tagged element after the list counts as out of order rather than as
      // extension data.
      if (tag1.Equals
        ((short)0, (short)32, 16))
      {
        throw new Com.Garlabex.Asn1.Runtime.Asn1SeqOrderException ();
      }
      else
      {
        extElem1 = new Com.Garlabex.Asn1.Runtime.Asn1OpenExt ();
        // Whatever remains inside mark1's span is collected here, one component per call, into the
        // single extElem1 holder.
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

    // The list is written after the extension, since parts go in last to first.
    // u8slistIPInterfaces must be non-null.
    encodedBytes = u8slistIPInterfaces.Encode (buffer, true);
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

    // Print skips null fields, so an instance fresh from Init prints only the enclosing braces.
    if (u8slistIPInterfaces != null)
      u8slistIPInterfaces.Print (_out, "u8slistIPInterfaces", _level + 1);

    if (extElem1 != null)
      extElem1.Print (_out, "extElem1", _level + 1);

    Indent (_out, _level);
    _out.WriteLine ("}");
  }


}
}
