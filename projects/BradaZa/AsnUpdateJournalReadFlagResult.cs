/*
 * Carries the BOOLEAN success flag answering a read-flag update and converts it to and from BER.
 * Decode requires the flag first and collects anything after it into extElem1. Encode produces the
 * same layout by writing extensions, then the flag, then the SEQUENCE header.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using Com.Garlabex.Asn1.Runtime;

// ------------------------------------------------------------
// AsnUpdateJournalReadFlagResult type


namespace BradaZa {
[ComVisible(false)]
public class AsnUpdateJournalReadFlagResult : Asn1Type {

  public   Asn1Boolean bSuccess = null;

  /// <summary>
  /// Components after the flag, kept so they are encoded again; null when none were present.
  /// </summary>
  public Asn1OpenExt extElem1 = null;

  /** Constructor */
  public AsnUpdateJournalReadFlagResult()
      {
    this.SetKey(_UC_Server_Access_Protocol_JournalValues._rtkey);
    }

  /** Constructor */
  public AsnUpdateJournalReadFlagResult(Asn1Boolean bSuccess_)
      {
    bSuccess = bSuccess_;
    this.SetKey(_UC_Server_Access_Protocol_JournalValues._rtkey);
    }

  /** Constructor */
  public AsnUpdateJournalReadFlagResult(bool bSuccess_)
      {
    // Wraps the bool in the runtime BOOLEAN type used by Encode and Print.
    bSuccess = new Asn1Boolean(bSuccess_);
    this.SetKey(_UC_Server_Access_Protocol_JournalValues._rtkey);
    }

  /** Initialize all contained fields to their default value */
  public void Init()
      {
    bSuccess = null;
    extElem1 = null;
    }

  /** Decode method */
  public override  void Decode(
    Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
      {
    int explicitLength =
        explicitTagging ?
        MatchTag (buffer, Asn1Tag.SEQUENCE) :
        implicitLength;
    // Resets the fields so values from an earlier decode are not kept.
    Init();
    Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, explicitLength);
    IntHolder seqLen = new IntHolder();
    
    // Tag 1, universal and primitive, is BOOLEAN; a missing flag throws.
    if (context.MatchElemTag(0, 0, 1, seqLen, false))
      {
      bSuccess = new Asn1Boolean();
      bSuccess.Decode(buffer, true, seqLen.mValue);
      }
    else
      {
      throw new Asn1MissingRequiredException(buffer);
      }
    if (context.Expired() == false)
      {
      Asn1Tag tag = buffer.PeekTag();
      // A second BOOLEAN is an order error, not extension data.
      if (tag.Equals (0, 0, 1))
        {
        throw new Asn1SeqOrderException();
        }

      extElem1 = new Asn1OpenExt();
      while (context.Expired () == false)
        {
        extElem1.DecodeComponent(buffer);
        }
      }
    else
      {
      extElem1 = null;
      }
    // A -9999 length is ended by an end-of-contents tag, which is read here so the buffer moves
    // past this value.
    if (explicitTagging && explicitLength == -9999)
      {
      MatchTag(buffer, Asn1Tag.EOC);
      }
    }

  /** Encode method */
  public override  int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
      {
    int totalLength=0;
    int encodeLength;
    
    if (extElem1 != null)
    {
      encodeLength = extElem1.Encode(buffer, false);
      totalLength += encodeLength;
    }

    // bSuccess must be non-null, because Encode does not check it.
    encodeLength = bSuccess.Encode(buffer, true);
    totalLength += encodeLength;

    if (explicitTagging)
      {
      // A 3-byte flag plus a 2-byte header gives 5; any extension bytes are added before this.
      totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
      }


    return totalLength;
    }

  /** Print method */
  public override  void Print(TextWriter _out, string _varName, int _level)
      {
    Indent(_out, _level);
    _out.WriteLine(_varName + " {");

    if (bSuccess != null)
    {
      bSuccess.Print (_out, "bSuccess", _level + 1);
    }

    if (extElem1 != null)
    {
      extElem1.Print (_out, "extElem1", _level + 1);
    }

    Indent(_out, _level);
    _out.WriteLine("}");
    }
}

}
