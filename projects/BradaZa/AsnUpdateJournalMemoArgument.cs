/*
 * Carries a request made of a list of UTF-8 connection IDs and a UTF-8 memo text, and converts it
 * to and from BER. Decode reads both parts in order and keeps any later unknown components in
 * extElem1. Encode writes them back to front and adds the SEQUENCE header last.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using Com.Garlabex.Asn1.Runtime;

// ------------------------------------------------------------
// AsnUpdateJournalMemoArgument type


namespace BradaZa {
[ComVisible(false)]
public class AsnUpdateJournalMemoArgument : Asn1Type {

  public   UTF8StringList u8sConnectionIDList = null;
  public   Asn1UTF8String u8sMemo = null;

  /// <summary>
  /// Holds all components that follow the two required ones, so they survive a decode and
  /// re-encode.
  /// </summary>
  public Asn1OpenExt extElem1 = null;

  /** Constructor */
  public AsnUpdateJournalMemoArgument()
      {
    this.SetKey(_UC_Server_Access_Protocol_JournalValues._rtkey);
    }

  /** Constructor */
  public AsnUpdateJournalMemoArgument(UTF8StringList u8sConnectionIDList_, Asn1UTF8String u8sMemo_)
      {
    u8sConnectionIDList = u8sConnectionIDList_;
    u8sMemo = u8sMemo_;
    this.SetKey(_UC_Server_Access_Protocol_JournalValues._rtkey);
    }

  /** Constructor */
  public AsnUpdateJournalMemoArgument(UTF8StringList u8sConnectionIDList_, string u8sMemo_)
      {
    u8sConnectionIDList = u8sConnectionIDList_;
    u8sMemo = new Asn1UTF8String(u8sMemo_);
    this.SetKey(_UC_Server_Access_Protocol_JournalValues._rtkey);
    }

  /** Initialize all contained fields to their default value */
  public void Init()
      {
    u8sConnectionIDList = null;
    u8sMemo = null;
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
    // Clears earlier values so a reused instance keeps nothing from a previous decode.
    Init();
    Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, explicitLength);
    IntHolder seqLen = new IntHolder();
    
    // Tag 16, universal and constructed, is SEQUENCE; a missing list throws instead of leaving the
    // field null.
    if (context.MatchElemTag(0, 0x20, 16, seqLen, false))
      {
      u8sConnectionIDList = new UTF8StringList();
      u8sConnectionIDList.Decode(buffer, true, seqLen.mValue);
      }
    else
      {
      throw new Asn1MissingRequiredException(buffer);
      }

    if (context.MatchElemTag(0, 0, 12, seqLen, false))
      {
      u8sMemo = new Asn1UTF8String();
      u8sMemo.Decode(buffer, true, seqLen.mValue);
      }
    else
      {
      throw new Asn1MissingRequiredException(buffer);
      }
    if (context.Expired() == false)
      {
      Asn1Tag tag = buffer.PeekTag();
      // A known tag appearing again after both required parts means the components are reordered
      // or repeated, so it is rejected rather than taken as extension data.
      if (tag.Equals (0, 0x20, 16) ||
                tag.Equals (0, 0, 12))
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
    // When the length is -9999, the sequence ends with an end-of-contents tag, which is consumed
    // here so the buffer stands after this value.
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
    
    // Parts go in the reverse of Decode's order, and both required fields must be non-null, since
    // neither is checked.
    if (extElem1 != null)
    {
      encodeLength = extElem1.Encode(buffer, false);
      totalLength += encodeLength;
    }

    encodeLength = u8sMemo.Encode(buffer, true);
    totalLength += encodeLength;

    encodeLength = u8sConnectionIDList.Encode(buffer, true);
    totalLength += encodeLength;

    if (explicitTagging)
      {
      // For a 7-byte memo and a 12-byte list, totalLength is 19; the tag and a one-byte length add
      // 2, giving 21.
      totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
      }


    return totalLength;
    }

  /** Print method */
  public override  void Print(TextWriter _out, string _varName, int _level)
      {
    Indent(_out, _level);
    _out.WriteLine(_varName + " {");

    if (u8sConnectionIDList != null)
    {
      u8sConnectionIDList.Print (_out, "u8sConnectionIDList", _level + 1);
    }
		
    if (u8sMemo != null)
    {
      u8sMemo.Print (_out, "u8sMemo", _level + 1);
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
