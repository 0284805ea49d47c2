/*
 * Wraps a required INTEGER user count in a SEQUENCE, keeping any unknown elements after it in
 * extElem1. Decode checks the outer tag or takes the given length, reads the integer, and then
 * sorts the remainder. Encode rebuilds the sequence in reverse and reports its size.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
 {
public  class AsnMgmtGetHasCurrentVersionLicensesResult:Com.Garlabex.Asn1.Runtime.Asn1Type
{
  public Com.Garlabex.Asn1.Runtime.Asn1Integer iNumUsers;
  public Com.Garlabex.Asn1.Runtime.Asn1OpenExt extElem1;

  public AsnMgmtGetHasCurrentVersionLicensesResult()
  {
    SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
  }

   public AsnMgmtGetHasCurrentVersionLicensesResult(Com.Garlabex.Asn1.Runtime.Asn1Integer iNumUsers_)
  {
    iNumUsers = iNumUsers_;
    SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
  }

   /// <summary>
   /// Builds the Asn1Integer from a long, so callers do not need to construct the runtime type
   /// themselves.
   /// </summary>
   public AsnMgmtGetHasCurrentVersionLicensesResult(long iNumUsers_)
  {
    iNumUsers = new Com.Garlabex.Asn1.Runtime.Asn1Integer(iNumUsers_);
    SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
  }


  public void Init()
  {
    iNumUsers = null;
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

    // Only the universal INTEGER tag (0, 0, 2) is accepted in first place. lenVal1 then carries
    // the element's length into iNumUsers.Decode.
    if (context1.MatchElemTag
      ((short)0, (short)0,
      2, lenVal1, false))
    {
      iNumUsers = new Com.Garlabex.Asn1.Runtime.Asn1Integer ();
      iNumUsers.Decode (buffer, true, lenVal1.mValue);
    }
    else
    {
      throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException (buffer);
    }


    // If the context has expired right after the count, the message had no extension and extElem1
    // is set to null.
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
        // The loop reads components one by one until the bounded span is used up. Each read is
        // added to the same Asn1OpenExt.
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

    encodedBytes = iNumUsers.Encode (buffer, true);
    totalEncoded += encodedBytes;

    if (explicitTagging)
    {
      // Only with explicitTagging is the SEQUENCE tag and length written in front of the contents,
      // sized from the running totalEncoded.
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

    if (iNumUsers != null)
      iNumUsers.Print (_out, "iNumUsers", _level + 1);

    if (extElem1 != null)
      extElem1.Print (_out, "extElem1", _level + 1);

    Indent (_out, _level);
    _out.WriteLine ("}");
  }


}
}
