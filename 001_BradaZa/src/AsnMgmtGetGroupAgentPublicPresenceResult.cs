/*
 * Holds one BER SEQUENCE whose only required element is a list of agent presence items. Any
 * unrecognised trailing elements are kept in extElem1, so they survive a decode followed by an
 * encode. Decode clears the fields, requires the list first, rejects a repeat of the list's tag
 * and gathers whatever remains. Encode writes the same parts back to front and returns the byte
 * count. Print dumps the parts that are set.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
 {
public  class AsnMgmtGetGroupAgentPublicPresenceResult:Com.Garlabex.Asn1.Runtime.Asn1Type
{
  public AsnMgmtAgentPublicPresenceItemList listAgentPresence;
  public Com.Garlabex.Asn1.Runtime.Asn1OpenExt extElem1;

  public AsnMgmtGetGroupAgentPublicPresenceResult()
  {
    SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
  }

   public AsnMgmtGetGroupAgentPublicPresenceResult(AsnMgmtAgentPublicPresenceItemList listAgentPresence_)
  {
    listAgentPresence = listAgentPresence_;
    SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
  }


  public void Init()
  {
    listAgentPresence = null;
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

    // Tag (0, 32, 16) is the universal constructed SEQUENCE tag that the list's own encoding
    // begins with. Its length is left in lenVal1 and handed to the nested Decode.
    if (context1.MatchElemTag
      ((short)0, (short)32, 16,
      lenVal1, false))
    {
      listAgentPresence = new AsnMgmtAgentPublicPresenceItemList ();
      listAgentPresence.Decode (buffer, true, lenVal1.mValue);
    }
    else
    {
      throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException (buffer);
    }


    if (!context1.Expired ())
    {
      Com.Garlabex.Asn1.Runtime.Asn1Tag tag1 = buffer.PeekTag ();
      // A leftover element carrying the list's SEQUENCE tag counts as out of order, not as
      // extension data, so a message with two lists fails here.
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

    // Parts are written last to first, the reverse of Decode's reading order, so the extension
    // goes in before the list. listAgentPresence must be non-null, or calling Encode on it throws
    // NullReferenceException.
    if (extElem1 != null)
    {
      encodedBytes = extElem1.Encode (buffer, false);
      totalEncoded += encodedBytes;
    }

    encodedBytes = listAgentPresence.Encode (buffer, true);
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

    if (listAgentPresence != null)
      listAgentPresence.Print (_out, "listAgentPresence", _level + 1);

    if (extElem1 != null)
      extElem1.Print (_out, "extElem1", _level + 1);

    Indent (_out, _level);
    _out.WriteLine ("}");
  }


}
}
