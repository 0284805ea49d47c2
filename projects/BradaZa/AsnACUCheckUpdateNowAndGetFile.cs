/*
 * Defines BER codecs for six SEQUENCE messages of the client-update exchange: arguments and
 * results for a check-update-now call, a file-list request and a single-file request. Every class
 * follows one pattern. Decode matches the outer SEQUENCE tag or takes a caller-given length,
 * clears the fields with Init, reads the required fields in fixed order by universal tag and
 * throws when one is absent, then gathers any bytes left in the block into extElem1. Encode writes
 * the same elements last to first, extension data first, and then prefixes the SEQUENCE tag and
 * length, so the buffer is filled from the back. Print writes an indented, brace-delimited dump of
 * the non-null fields.
 */
using System.IO;
using System.Runtime.InteropServices;
using Com.Garlabex.Asn1.Runtime;

#nullable disable
namespace BradaZa;

/// <summary>Encode / Decode Castle to UC CheckUpdateNow</summary>
[ComVisible(false)]
public class AsnACUCheckUpdateNowArgument : Asn1Type
{
  /// <summary>
  /// Required UTF8String element (universal tag 12), the only root field of this sequence.
  /// </summary>
  public Asn1UTF8String u8sClientComputerName;
  /// <summary>
  /// Holds any elements found after the known fields, so later additions to the sequence are kept
  /// and re-encoded instead of rejected; null when none were present.
  /// </summary>
  public Asn1OpenExt extElem1;

  public AsnACUCheckUpdateNowArgument()
  {
    // Each constructor in all six types sets the same runtime key from the ClientUpdateValues
    // class.
    this.SetKey(_UC_Server_Access_Protocol_ClientUpdateValues._rtkey);
  }

  /// <summary>
  /// Stores the given object as is; Encode needs it non-null.
  /// </summary>
  public AsnACUCheckUpdateNowArgument(Asn1UTF8String u8sClientComputerName_)
  {
    this.u8sClientComputerName = u8sClientComputerName_;
    this.SetKey(_UC_Server_Access_Protocol_ClientUpdateValues._rtkey);
  }

  public AsnACUCheckUpdateNowArgument(string u8sClientComputerName_)
  {
    this.u8sClientComputerName = new Asn1UTF8String(u8sClientComputerName_);
    this.SetKey(_UC_Server_Access_Protocol_ClientUpdateValues._rtkey);
  }

  /// <summary>
  /// Clears every field; Decode calls it first so a reused instance keeps nothing from an earlier
  /// message, including stale extension data.
  /// </summary>
  public void Init()
  {
    this.u8sClientComputerName = (Asn1UTF8String) null;
    this.extElem1 = (Asn1OpenExt) null;
  }

  public override void Decode(
    Asn1BerDecodeBuffer buffer,
    bool explicitTagging,
    int implicitLength)
  {
    // With explicit tagging the outer SEQUENCE tag is matched here and its length becomes the
    // block bound; otherwise the caller has already handled the tag and passes the length in.
    int blockLength = explicitTagging ? this.MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
    this.Init();
    // The context bounds reads to this block, so MatchElemTag and Expired stop at the block's end
    // rather than the buffer's end.
    Asn1BerDecodeContext berDecodeContext = new Asn1BerDecodeContext(buffer, blockLength);
    IntHolder elemLength = new IntHolder();
    // Class 0, form 0, id 12 is the universal primitive UTF8String tag; the field is required, so
    // any other tag in this position throws.
    if (berDecodeContext.MatchElemTag((short) 0, (short) 0, 12, elemLength, false))
    {
      this.u8sClientComputerName = new Asn1UTF8String();
      this.u8sClientComputerName.Decode(buffer, true, elemLength.mValue);
    }
    else
    {
      throw new Asn1MissingRequiredException(buffer);
    }
    // Bytes left in the block after the root fields are treated as extension data.
    if (!berDecodeContext.Expired())
    {
      // A second UTF8String here would be a repeated root field, so it is reported as an ordering
      // error instead of being absorbed as an extension.
      if (buffer.PeekTag().Equals((short) 0, (short) 0, 12))
        throw new Asn1SeqOrderException();
      this.extElem1 = new Asn1OpenExt();
      // Every remaining component, whatever its tag, is appended until the block length is used
      // up.
      while (!berDecodeContext.Expired())
      {
        this.extElem1.DecodeComponent(buffer);
      }
    }
    else
      this.extElem1 = (Asn1OpenExt) null;
    // When explicit tagging is on and the matched length equals the -9999 marker, the content is
    // followed by an end-of-contents tag that must also be consumed. In every other case decoding
    // ends here.
    if (!(explicitTagging & blockLength == -9999))
      return;
    this.MatchTag(buffer, Asn1Tag.EOC);
  }

  /// <summary>
  /// Returns the total bytes written, including the SEQUENCE header when explicitTagging is true.
  /// Elements go in reverse of wire order because each one is placed in front of what was written
  /// before it.
  /// </summary>
  public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
  {
    int num1 = 0;
    if (this.extElem1 != null)
    {
      // Written with explicitTagging false, unlike the root fields, and first, so it ends up last
      // on the wire.
      int num2 = this.extElem1.Encode(buffer, false);
      num1 += num2;
    }
    // Required field; it is dereferenced without a null check, so it must be set before Encode.
    int num3 = num1 + this.u8sClientComputerName.Encode(buffer, true);
    if (explicitTagging)
      num3 += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, num3);
    return num3;
  }

  /// <summary>
  /// Writes _varName and an opening brace at _level, then each non-null field under its field name
  /// one level deeper, then the closing brace. Null fields are skipped, not printed.
  /// </summary>
  public override void Print(TextWriter _out, string _varName, int _level)
  {
    this.Indent(_out, _level);
    _out.WriteLine(_varName + " {");
    if (this.u8sClientComputerName != null)
      this.u8sClientComputerName.Print(_out, nameof (u8sClientComputerName), _level + 1);
    if (this.extElem1 != null)
      this.extElem1.Print(_out, nameof (extElem1), _level + 1);
    this.Indent(_out, _level);
    _out.WriteLine("}");
  }
}

/// <summary>Encode / Decode Castle to UC CheckUpdateNow</summary>
[ComVisible(false)]
public class AsnACUCheckUpdateNowResult : Asn1Type
{
  /// <summary>
  /// Required BOOLEAN (universal tag 1), first on the wire.
  /// </summary>
  public Asn1Boolean bUpdateNow;
  /// <summary>
  /// Required INTEGER (universal tag 2), second on the wire.
  /// </summary>
  public Asn1Integer iMaxWaitTimeInMinutes;
  public Asn1OpenExt extElem1;

  public AsnACUCheckUpdateNowResult()
  {
    this.SetKey(_UC_Server_Access_Protocol_ClientUpdateValues._rtkey);
  }

  public AsnACUCheckUpdateNowResult(
    Asn1Boolean bUpdateNow_,
    Asn1Integer iMaxWaitTimeInMinutes_)
  {
    this.bUpdateNow = bUpdateNow_;
    this.iMaxWaitTimeInMinutes = iMaxWaitTimeInMinutes_;
    this.SetKey(_UC_Server_Access_Protocol_ClientUpdateValues._rtkey);
  }

  /// <summary>
  /// Convenience overload that wraps plain values in their ASN.1 types.
  /// </summary>
  public AsnACUCheckUpdateNowResult(bool bUpdateNow_, long iMaxWaitTimeInMinutes_)
  {
    this.bUpdateNow = new Asn1Boolean(bUpdateNow_);
    this.iMaxWaitTimeInMinutes = new Asn1Integer(iMaxWaitTimeInMinutes_);
    this.SetKey(_UC_Server_Access_Protocol_ClientUpdateValues._rtkey);
  }

  public void Init()
  {
    this.bUpdateNow = (Asn1Boolean) null;
    this.iMaxWaitTimeInMinutes = (Asn1Integer) null;
    this.extElem1 = (Asn1OpenExt) null;
  }

  public override void Decode(
    Asn1BerDecodeBuffer buffer,
    bool explicitTagging,
    int implicitLength)
  {
    int blockLength = explicitTagging ? this.MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
    this.Init();
    Asn1BerDecodeContext berDecodeContext = new Asn1BerDecodeContext(buffer, blockLength);
    IntHolder elemLength = new IntHolder();
    // The BOOLEAN must come first; a missing or differently tagged first element throws before the
    // INTEGER is examined.
    if (berDecodeContext.MatchElemTag((short) 0, (short) 0, 1, elemLength, false))
    {
      this.bUpdateNow = new Asn1Boolean();
      this.bUpdateNow.Decode(buffer, true, elemLength.mValue);
    }
    else
    {
      throw new Asn1MissingRequiredException(buffer);
    }
    // Second required element; the INTEGER tag must follow the BOOLEAN directly.
    if (berDecodeContext.MatchElemTag((short) 0, (short) 0, 2, elemLength, false))
    {
      this.iMaxWaitTimeInMinutes = new Asn1Integer();
      this.iMaxWaitTimeInMinutes.Decode(buffer, true, elemLength.mValue);
    }
    else
    {
      throw new Asn1MissingRequiredException(buffer);
    }
    if (!berDecodeContext.Expired())
    {
      Asn1Tag asn1Tag = buffer.PeekTag();
      // Either root tag appearing after both root fields counts as out of order, so extension data
      // may not begin with a BOOLEAN or an INTEGER.
      if (asn1Tag.Equals((short) 0, (short) 0, 1) || asn1Tag.Equals((short) 0, (short) 0, 2))
        throw new Asn1SeqOrderException();
      this.extElem1 = new Asn1OpenExt();
      while (!berDecodeContext.Expired())
      {
        this.extElem1.DecodeComponent(buffer);
      }
    }
    else
      this.extElem1 = (Asn1OpenExt) null;
    if (!(explicitTagging & blockLength == -9999))
      return;
    this.MatchTag(buffer, Asn1Tag.EOC);
  }

  public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
  {
    int num1 = 0;
    if (this.extElem1 != null)
    {
      int num2 = this.extElem1.Encode(buffer, false);
      num1 += num2;
    }
    // Written INTEGER then BOOLEAN so the BOOLEAN lands first. Under BER, true with 30 minutes
    // takes 3 bytes each, so num3 = 6, and the 2-byte SEQUENCE header makes 8.
    int num3 = num1 + this.iMaxWaitTimeInMinutes.Encode(buffer, true) + this.bUpdateNow.Encode(buffer, true);
    if (explicitTagging)
      num3 += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, num3);
    return num3;
  }

  public override void Print(TextWriter _out, string _varName, int _level)
  {
    this.Indent(_out, _level);
    _out.WriteLine(_varName + " {");
    if (this.bUpdateNow != null)
      this.bUpdateNow.Print(_out, nameof (bUpdateNow), _level + 1);
    if (this.iMaxWaitTimeInMinutes != null)
      this.iMaxWaitTimeInMinutes.Print(_out, nameof (iMaxWaitTimeInMinutes), _level + 1);
    if (this.extElem1 != null)
      this.extElem1.Print(_out, nameof (extElem1), _level + 1);
    this.Indent(_out, _level);
    _out.WriteLine("}");
  }
}

/// <summary>Encode / Decode Castle to UC GetFileAsArray</summary>
[ComVisible(false)]
public class AsnACUGetFileArgument : Asn1Type
{
  public Asn1UTF8String u8sClientComputerName;
  /// <summary>
  /// Required INTEGER that follows the name on the wire.
  /// </summary>
  public Asn1Integer iFileID;
  public Asn1OpenExt extElem1;

  public AsnACUGetFileArgument()
  {
    this.SetKey(_UC_Server_Access_Protocol_ClientUpdateValues._rtkey);
  }

  public AsnACUGetFileArgument(Asn1UTF8String u8sClientComputerName_, Asn1Integer iFileID_)
  {
    this.u8sClientComputerName = u8sClientComputerName_;
    this.iFileID = iFileID_;
    this.SetKey(_UC_Server_Access_Protocol_ClientUpdateValues._rtkey);
  }

  public AsnACUGetFileArgument(string u8sClientComputerName_, long iFileID_)
  {
    this.u8sClientComputerName = new Asn1UTF8String(u8sClientComputerName_);
    this.iFileID = new Asn1Integer(iFileID_);
    this.SetKey(_UC_Server_Access_Protocol_ClientUpdateValues._rtkey);
  }

  public void Init()
  {
    this.u8sClientComputerName = (Asn1UTF8String) null;
    this.iFileID = (Asn1Integer) null;
    this.extElem1 = (Asn1OpenExt) null;
  }

  public override void Decode(
    Asn1BerDecodeBuffer buffer,
    bool explicitTagging,
    int implicitLength)
  {
    int blockLength = explicitTagging ? this.MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
    this.Init();
    Asn1BerDecodeContext berDecodeContext = new Asn1BerDecodeContext(buffer, blockLength);
    IntHolder elemLength = new IntHolder();
    // Name first (UTF8String), then file id (INTEGER); either one absent throws.
    if (berDecodeContext.MatchElemTag((short) 0, (short) 0, 12, elemLength, false))
    {
      this.u8sClientComputerName = new Asn1UTF8String();
      this.u8sClientComputerName.Decode(buffer, true, elemLength.mValue);
    }
    else
    {
      throw new Asn1MissingRequiredException(buffer);
    }
    if (berDecodeContext.MatchElemTag((short) 0, (short) 0, 2, elemLength, false))
    {
      this.iFileID = new Asn1Integer();
      this.iFileID.Decode(buffer, true, elemLength.mValue);
    }
    else
    {
      throw new Asn1MissingRequiredException(buffer);
    }
    if (!berDecodeContext.Expired())
    {
      Asn1Tag asn1Tag = buffer.PeekTag();
      // A root tag after both root fields is rejected, so extensions cannot start with a
      // UTF8String or an INTEGER.
      if (asn1Tag.Equals((short) 0, (short) 0, 12) || asn1Tag.Equals((short) 0, (short) 0, 2))
        throw new Asn1SeqOrderException();
      this.extElem1 = new Asn1OpenExt();
      while (!berDecodeContext.Expired())
      {
        this.extElem1.DecodeComponent(buffer);
      }
    }
    else
      this.extElem1 = (Asn1OpenExt) null;
    if (!(explicitTagging & blockLength == -9999))
      return;
    this.MatchTag(buffer, Asn1Tag.EOC);
  }

  public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
  {
    int num1 = 0;
    if (this.extElem1 != null)
    {
      int num2 = this.extElem1.Encode(buffer, false);
      num1 += num2;
    }
    // Wire order is name then id, so the id is encoded before the name. Both must be non-null.
    int num3 = num1 + this.iFileID.Encode(buffer, true) + this.u8sClientComputerName.Encode(buffer, true);
    if (explicitTagging)
      num3 += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, num3);
    return num3;
  }

  public override void Print(TextWriter _out, string _varName, int _level)
  {
    this.Indent(_out, _level);
    _out.WriteLine(_varName + " {");
    if (this.u8sClientComputerName != null)
      this.u8sClientComputerName.Print(_out, nameof (u8sClientComputerName), _level + 1);
    if (this.iFileID != null)
      this.iFileID.Print(_out, nameof (iFileID), _level + 1);
    if (this.extElem1 != null)
      this.extElem1.Print(_out, nameof (extElem1), _level + 1);
    this.Indent(_out, _level);
    _out.WriteLine("}");
  }
}

/// <summary>Encode / Decode Castle to UC GetFileList</summary>
[ComVisible(false)]
public class AsnACUGetFileListArgument : Asn1Type
{
  public Asn1UTF8String u8sClientVersionXML;
  /// <summary>
  /// Required element, matched by the universal constructed SEQUENCE tag.
  /// </summary>
  public SEQGetFilesList seqFileEntries;
  /// <summary>
  /// Optional element carrying the same universal SEQUENCE tag as seqFileEntries, so only its
  /// position tells them apart.
  /// </summary>
  public AsnOptionalParameters optionalParams;
  public Asn1OpenExt extElem1;

  public AsnACUGetFileListArgument()
  {
    this.SetKey(_UC_Server_Access_Protocol_ClientUpdateValues._rtkey);
  }

  public AsnACUGetFileListArgument(
    Asn1UTF8String u8sClientVersionXML_,
    SEQGetFilesList seqFileEntries_,
    AsnOptionalParameters optionalParams_)
  {
    this.u8sClientVersionXML = u8sClientVersionXML_;
    this.seqFileEntries = seqFileEntries_;
    this.optionalParams = optionalParams_;
    this.SetKey(_UC_Server_Access_Protocol_ClientUpdateValues._rtkey);
  }

  /// <summary>
  /// Leaves optionalParams null, and Encode then omits it.
  /// </summary>
  public AsnACUGetFileListArgument(
    Asn1UTF8String u8sClientVersionXML_,
    SEQGetFilesList seqFileEntries_)
  {
    this.u8sClientVersionXML = u8sClientVersionXML_;
    this.seqFileEntries = seqFileEntries_;
    this.SetKey(_UC_Server_Access_Protocol_ClientUpdateValues._rtkey);
  }

  public AsnACUGetFileListArgument(
    string u8sClientVersionXML_,
    SEQGetFilesList seqFileEntries_,
    AsnOptionalParameters optionalParams_)
  {
    this.u8sClientVersionXML = new Asn1UTF8String(u8sClientVersionXML_);
    this.seqFileEntries = seqFileEntries_;
    this.optionalParams = optionalParams_;
    this.SetKey(_UC_Server_Access_Protocol_ClientUpdateValues._rtkey);
  }

  public AsnACUGetFileListArgument(string u8sClientVersionXML_, SEQGetFilesList seqFileEntries_)
  {
    this.u8sClientVersionXML = new Asn1UTF8String(u8sClientVersionXML_);
    this.seqFileEntries = seqFileEntries_;
    this.SetKey(_UC_Server_Access_Protocol_ClientUpdateValues._rtkey);
  }

  public void Init()
  {
    this.u8sClientVersionXML = (Asn1UTF8String) null;
    this.seqFileEntries = (SEQGetFilesList) null;
    this.optionalParams = (AsnOptionalParameters) null;
    this.extElem1 = (Asn1OpenExt) null;
  }

  public override void Decode(
    Asn1BerDecodeBuffer buffer,
    bool explicitTagging,
    int implicitLength)
  {
    int blockLength = explicitTagging ? this.MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
    this.Init();
    Asn1BerDecodeContext berDecodeContext = new Asn1BerDecodeContext(buffer, blockLength);
    IntHolder elemLength = new IntHolder();
    if (berDecodeContext.MatchElemTag((short) 0, (short) 0, 12, elemLength, false))
    {
      this.u8sClientVersionXML = new Asn1UTF8String();
      this.u8sClientVersionXML.Decode(buffer, true, elemLength.mValue);
    }
    else
    {
      throw new Asn1MissingRequiredException(buffer);
    }
    // Class 0, form 32 (constructed), id 16 is the universal SEQUENCE tag used by both
    // seqFileEntries and optionalParams.
    if (berDecodeContext.MatchElemTag((short) 0, (short) 32, 16, elemLength, false))
    {
      this.seqFileEntries = new SEQGetFilesList();
      this.seqFileEntries.Decode(buffer, true, elemLength.mValue);
    }
    else
    {
      throw new Asn1MissingRequiredException(buffer);
    }
    // Optional, so no throw when it is absent. Any SEQUENCE right after the file entries is taken
    // as optionalParams: name, SEQUENCE, SEQUENCE fills both, while name, SEQUENCE leaves
    // optionalParams null.
    if (berDecodeContext.MatchElemTag((short) 0, (short) 32, 16, elemLength, false))
    {
      this.optionalParams = new AsnOptionalParameters();
      this.optionalParams.Decode(buffer, true, elemLength.mValue);
    }
    // Whatever follows the optional element, or the file entries when it is absent, is treated as
    // extension data.
    if (!berDecodeContext.Expired())
    {
      Asn1Tag asn1Tag = buffer.PeekTag();
      // A further SEQUENCE is rejected as out of order, so an extension cannot begin with a
      // SEQUENCE; for example, name, SEQUENCE, SEQUENCE, SEQUENCE throws here.
      if (asn1Tag.Equals((short) 0, (short) 0, 12) || asn1Tag.Equals((short) 0, (short) 32, 16))
        throw new Asn1SeqOrderException();
      this.extElem1 = new Asn1OpenExt();
      while (!berDecodeContext.Expired())
      {
        this.extElem1.DecodeComponent(buffer);
      }
    }
    else
      this.extElem1 = (Asn1OpenExt) null;
    if (!(explicitTagging & blockLength == -9999))
      return;
    this.MatchTag(buffer, Asn1Tag.EOC);
  }

  public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
  {
    int num1 = 0;
    if (this.extElem1 != null)
    {
      int num2 = this.extElem1.Encode(buffer, false);
      num1 += num2;
    }
    // Omitted entirely when null, matching the optional decode; when present it sits between
    // seqFileEntries and any extension data on the wire.
    if (this.optionalParams != null)
    {
      int num3 = this.optionalParams.Encode(buffer, true);
      num1 += num3;
    }
    // seqFileEntries and u8sClientVersionXML are required and are dereferenced without checks.
    int num4 = num1 + this.seqFileEntries.Encode(buffer, true) + this.u8sClientVersionXML.Encode(buffer, true);
    if (explicitTagging)
      num4 += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, num4);
    return num4;
  }

  public override void Print(TextWriter _out, string _varName, int _level)
  {
    this.Indent(_out, _level);
    _out.WriteLine(_varName + " {");
    if (this.u8sClientVersionXML != null)
      this.u8sClientVersionXML.Print(_out, nameof (u8sClientVersionXML), _level + 1);
    if (this.seqFileEntries != null)
      this.seqFileEntries.Print(_out, nameof (seqFileEntries), _level + 1);
    if (this.optionalParams != null)
      this.optionalParams.Print(_out, nameof (optionalParams), _level + 1);
    if (this.extElem1 != null)
      this.extElem1.Print(_out, nameof (extElem1), _level + 1);
    this.Indent(_out, _level);
    _out.WriteLine("}");
  }
}

/// <summary>Encode / Decode Castle to UC GetFileList</summary>
[ComVisible(false)]
public class AsnACUGetFileListResult : Asn1Type
{
  /// <summary>
  /// Both INTEGERs share universal tag 2, so Decode tells iResult and iTimeToWait apart only by
  /// order.
  /// </summary>
  public Asn1Integer iResult;
  public Asn1Integer iTimeToWait;
  /// <summary>
  /// Required SEQUENCE that follows the two INTEGERs.
  /// </summary>
  public SEQAcuFileList seqFileEntries;
  public Asn1OpenExt extElem1;

  public AsnACUGetFileListResult()
  {
    this.SetKey(_UC_Server_Access_Protocol_ClientUpdateValues._rtkey);
  }

  public AsnACUGetFileListResult(
    Asn1Integer iResult_,
    Asn1Integer iTimeToWait_,
    SEQAcuFileList seqFileEntries_)
  {
    this.iResult = iResult_;
    this.iTimeToWait = iTimeToWait_;
    this.seqFileEntries = seqFileEntries_;
    this.SetKey(_UC_Server_Access_Protocol_ClientUpdateValues._rtkey);
  }

  public AsnACUGetFileListResult(
    long iResult_,
    long iTimeToWait_,
    SEQAcuFileList seqFileEntries_)
  {
    this.iResult = new Asn1Integer(iResult_);
    this.iTimeToWait = new Asn1Integer(iTimeToWait_);
    this.seqFileEntries = seqFileEntries_;
    this.SetKey(_UC_Server_Access_Protocol_ClientUpdateValues._rtkey);
  }

  public void Init()
  {
    this.iResult = (Asn1Integer) null;
    this.iTimeToWait = (Asn1Integer) null;
    this.seqFileEntries = (SEQAcuFileList) null;
    this.extElem1 = (Asn1OpenExt) null;
  }

  public override void Decode(
    Asn1BerDecodeBuffer buffer,
    bool explicitTagging,
    int implicitLength)
  {
    int blockLength = explicitTagging ? this.MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
    this.Init();
    Asn1BerDecodeContext berDecodeContext = new Asn1BerDecodeContext(buffer, blockLength);
    IntHolder elemLength = new IntHolder();
    // Positional: the first INTEGER always goes to iResult, the second to iTimeToWait.
    if (berDecodeContext.MatchElemTag((short) 0, (short) 0, 2, elemLength, false))
    {
      this.iResult = new Asn1Integer();
      this.iResult.Decode(buffer, true, elemLength.mValue);
    }
    else
    {
      throw new Asn1MissingRequiredException(buffer);
    }
    if (berDecodeContext.MatchElemTag((short) 0, (short) 0, 2, elemLength, false))
    {
      this.iTimeToWait = new Asn1Integer();
      this.iTimeToWait.Decode(buffer, true, elemLength.mValue);
    }
    else
    {
      throw new Asn1MissingRequiredException(buffer);
    }
    // The third element must be a universal SEQUENCE; anything else throws.
    if (berDecodeContext.MatchElemTag((short) 0, (short) 32, 16, elemLength, false))
    {
      this.seqFileEntries = new SEQAcuFileList();
      this.seqFileEntries.Decode(buffer, true, elemLength.mValue);
    }
    else
    {
      throw new Asn1MissingRequiredException(buffer);
    }
    if (!berDecodeContext.Expired())
    {
      Asn1Tag asn1Tag = buffer.PeekTag();
      // Either root tag after all three fields is out of order, so extensions may not begin with
      // an INTEGER or a SEQUENCE.
      if (asn1Tag.Equals((short) 0, (short) 0, 2) || asn1Tag.Equals((short) 0, (short) 32, 16))
        throw new Asn1SeqOrderException();
      this.extElem1 = new Asn1OpenExt();
      while (!berDecodeContext.Expired())
      {
        this.extElem1.DecodeComponent(buffer);
      }
    }
    else
      this.extElem1 = (Asn1OpenExt) null;
    if (!(explicitTagging & blockLength == -9999))
      return;
    this.MatchTag(buffer, Asn1Tag.EOC);
  }

  public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
  {
    int num1 = 0;
    if (this.extElem1 != null)
    {
      int num2 = this.extElem1.Encode(buffer, false);
      num1 += num2;
    }
    // Wire order is iResult, iTimeToWait, seqFileEntries, so they are written here in reverse; all
    // three must be non-null.
    int num3 = num1 + this.seqFileEntries.Encode(buffer, true) + this.iTimeToWait.Encode(buffer, true) + this.iResult.Encode(buffer, true);
    if (explicitTagging)
      num3 += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, num3);
    return num3;
  }

  public override void Print(TextWriter _out, string _varName, int _level)
  {
    this.Indent(_out, _level);
    _out.WriteLine(_varName + " {");
    if (this.iResult != null)
      this.iResult.Print(_out, nameof (iResult), _level + 1);
    if (this.iTimeToWait != null)
      this.iTimeToWait.Print(_out, nameof (iTimeToWait), _level + 1);
    if (this.seqFileEntries != null)
      this.seqFileEntries.Print(_out, nameof (seqFileEntries), _level + 1);
    if (this.extElem1 != null)
      this.extElem1.Print(_out, nameof (extElem1), _level + 1);
    this.Indent(_out, _level);
    _out.WriteLine("}");
  }
}

/// <summary>Encode / Decode Castle to UC GetFileAsArray</summary>
[ComVisible(false)]
public class AsnACUGetFileResult : Asn1Type
{
  /// <summary>
  /// The three INTEGERs are decoded purely by position, in field order.
  /// </summary>
  public Asn1Integer iResult;
  public Asn1Integer iFileChunkCount;
  public Asn1Integer iWaitFor;
  public Asn1OpenExt extElem1;

  public AsnACUGetFileResult()
  {
    this.SetKey(_UC_Server_Access_Protocol_ClientUpdateValues._rtkey);
  }

  public AsnACUGetFileResult(
    Asn1Integer iResult_,
    Asn1Integer iFileChunkCount_,
    Asn1Integer iWaitFor_)
  {
    this.iResult = iResult_;
    this.iFileChunkCount = iFileChunkCount_;
    this.iWaitFor = iWaitFor_;
    this.SetKey(_UC_Server_Access_Protocol_ClientUpdateValues._rtkey);
  }

  public AsnACUGetFileResult(long iResult_, long iFileChunkCount_, long iWaitFor_)
  {
    this.iResult = new Asn1Integer(iResult_);
    this.iFileChunkCount = new Asn1Integer(iFileChunkCount_);
    this.iWaitFor = new Asn1Integer(iWaitFor_);
    this.SetKey(_UC_Server_Access_Protocol_ClientUpdateValues._rtkey);
  }

  public void Init()
  {
    this.iResult = (Asn1Integer) null;
    this.iFileChunkCount = (Asn1Integer) null;
    this.iWaitFor = (Asn1Integer) null;
    this.extElem1 = (Asn1OpenExt) null;
  }

  public override void Decode(
    Asn1BerDecodeBuffer buffer,
    bool explicitTagging,
    int implicitLength)
  {
    int blockLength = explicitTagging ? this.MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
    this.Init();
    Asn1BerDecodeContext berDecodeContext = new Asn1BerDecodeContext(buffer, blockLength);
    IntHolder elemLength = new IntHolder();
    // Each of the three INTEGER matches throws if its slot is empty or holds another tag.
    if (berDecodeContext.MatchElemTag((short) 0, (short) 0, 2, elemLength, false))
    {
      this.iResult = new Asn1Integer();
      this.iResult.Decode(buffer, true, elemLength.mValue);
    }
    else
    {
      throw new Asn1MissingRequiredException(buffer);
    }
    if (berDecodeContext.MatchElemTag((short) 0, (short) 0, 2, elemLength, false))
    {
      this.iFileChunkCount = new Asn1Integer();
      this.iFileChunkCount.Decode(buffer, true, elemLength.mValue);
    }
    else
    {
      throw new Asn1MissingRequiredException(buffer);
    }
    if (berDecodeContext.MatchElemTag((short) 0, (short) 0, 2, elemLength, false))
    {
      this.iWaitFor = new Asn1Integer();
      this.iWaitFor.Decode(buffer, true, elemLength.mValue);
    }
    else
    {
      throw new Asn1MissingRequiredException(buffer);
    }
    if (!berDecodeContext.Expired())
    {
      // A fourth INTEGER is rejected as out of order; any other tag starts the extension data.
      if (buffer.PeekTag().Equals((short) 0, (short) 0, 2))
        throw new Asn1SeqOrderException();
      this.extElem1 = new Asn1OpenExt();
      while (!berDecodeContext.Expired())
      {
        this.extElem1.DecodeComponent(buffer);
      }
    }
    else
      this.extElem1 = (Asn1OpenExt) null;
    if (!(explicitTagging & blockLength == -9999))
      return;
    this.MatchTag(buffer, Asn1Tag.EOC);
  }

  public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
  {
    int num1 = 0;
    if (this.extElem1 != null)
    {
      int num2 = this.extElem1.Encode(buffer, false);
      num1 += num2;
    }
    // Under BER, values 0, 5 and 0 each take 3 bytes, so num3 = 9 and the SEQUENCE header brings
    // the returned total to 11.
    int num3 = num1 + this.iWaitFor.Encode(buffer, true) + this.iFileChunkCount.Encode(buffer, true) + this.iResult.Encode(buffer, true);
    if (explicitTagging)
      num3 += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, num3);
    return num3;
  }

  public override void Print(TextWriter _out, string _varName, int _level)
  {
    this.Indent(_out, _level);
    _out.WriteLine(_varName + " {");
    if (this.iResult != null)
      this.iResult.Print(_out, nameof (iResult), _level + 1);
    if (this.iFileChunkCount != null)
      this.iFileChunkCount.Print(_out, nameof (iFileChunkCount), _level + 1);
    if (this.iWaitFor != null)
      this.iWaitFor.Print(_out, nameof (iWaitFor), _level + 1);
    if (this.extElem1 != null)
      this.extElem1.Print(_out, nameof (extElem1), _level + 1);
    this.Indent(_out, _level);
    _out.WriteLine("}");
  }
}
