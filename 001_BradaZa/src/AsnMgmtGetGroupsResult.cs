/*
 * Represents a SEQUENCE holding one required INTEGER group count, with any later unknown elements
 * preserved in extElem1. Decode and Encode are inverse passes over the same layout. Decode reads
 * the count and then the extension; Encode writes the extension and then the count, adding the
 * outer header only under explicit tagging.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
 {
public  class AsnMgmtGetGroupsResult:Com.Garlabex.Asn1.Runtime.Asn1Type
{
  public Com.Garlabex.Asn1.Runtime.Asn1Integer iNumberOfGroups;
  public Com.Garlabex.Asn1.Runtime.Asn1OpenExt extElem1;

  public AsnMgmtGetGroupsResult()
  {
    SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
  }

   public AsnMgmtGetGroupsResult(Com.Garlabex.Asn1.Runtime.Asn1Integer iNumberOfGroups_)
  {
    iNumberOfGroups = iNumberOfGroups_;
    SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
  }

   /// <summary>
   /// Convenience form that wraps a plain long in a new Asn1Integer. For example, 5 becomes an
   /// Asn1Integer holding 5.
   /// </summary>
   public AsnMgmtGetGroupsResult(long iNumberOfGroups_)
  {
    iNumberOfGroups = new Com.Garlabex.Asn1.Runtime.Asn1Integer(iNumberOfGroups_);
    SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
  }


  public void Init()
  {
    iNumberOfGroups = null;
    extElem1 = null;
  }

  public override void Decode
  (Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
  {
    // mark1 bounds the decode context below. It comes from the matched outer tag when
    // explicitTagging is set, otherwise straight from the caller's implicitLength.
    int mark1 = explicitTagging ?
      this.MatchTag (buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE) : implicitLength;

    Init ();
    Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext context1 =
      new Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext (buffer, mark1);
    Com.Garlabex.Asn1.Runtime.IntHolder lenVal1 = new Com.Garlabex.Asn1.Runtime.IntHolder ();

    // (0, 0, 2) is the universal primitive INTEGER tag. Any other tag in first position throws
    // Asn1MissingRequiredException, because the count cannot be left out.
    if (context1.MatchElemTag
      ((short)0, (short)0,
      2, lenVal1, false))
    {
      iNumberOfGroups = new Com.Garlabex.Asn1.Runtime.Asn1Integer ();
      iNumberOfGroups.Decode (buffer, true, lenVal1.mValue);
    }
    else
    {
      throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException (buffer);
    }


    if (!context1.Expired ())
    {
      Com.Garlabex.Asn1.Runtime.Asn1Tag tag1 = buffer.PeekTag ();
      // A second INTEGER after the count is rejected as out of order rather than kept as extension
      // data.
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

    if (extElem1 != null)
    {
      encodedBytes = extElem1.Encode (buffer, false);
      totalEncoded += encodedBytes;
    }

    // Encode has no null check on iNumberOfGroups, unlike Print. The field must be set before
    // encoding.
    encodedBytes = iNumberOfGroups.Encode (buffer, true);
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

    if (iNumberOfGroups != null)
      iNumberOfGroups.Print (_out, "iNumberOfGroups", _level + 1);

    if (extElem1 != null)
      extElem1.Print (_out, "extElem1", _level + 1);

    Indent (_out, _level);
    _out.WriteLine ("}");
  }


}
}
