/*
 * Carries one chunk of a file as an extensible BER SEQUENCE of four required fields: two INTEGERs,
 * an OCTET STRING with the chunk bytes and a BOOLEAN flag. Decode first clears the instance with
 * Init. It then reads the four fields in that fixed order, failing if one is absent, and gathers
 * anything that follows into extElem1. Encode walks the same fields in reverse and adds the
 * SEQUENCE header last, once the content length is known. Print writes an indented dump of
 * whichever fields are set.
 */
namespace BradaZa
{
  using System;
  using System.IO;
  using Com.Garlabex.Asn1.Runtime;
using NLog;

  // Declaration of a sequence.
  // Underlying type = Sequence


  /// <summary>
  /// Adapter: Client->Server - Notifies that a new file chunk is sent
  /// </summary>
  public class AsnACUOnFileChunkArgument : Asn1Type
  {

    #region Constructors

    /// <summary>
    /// Create an initialized instance of {@link AsnACUOnFileChunkArgument}
    /// </summary>
    public AsnACUOnFileChunkArgument()
    {
      SetKey(_UC_Server_Access_Protocol_ClientUpdateValues._rtkey);
    }

    /// <summary>
    /// Insert the constructor javadoc here.
    /// </summary>
    public AsnACUOnFileChunkArgument(Asn1Integer iFileID_, Asn1Integer iFileChunkNr_, Asn1OctetString binFileData_, Asn1Boolean bLastChunk_)
    {
      // Encode calls each of these four fields without a null check, so all must be set before
      // encoding.
      this.iFileID = iFileID_;
      this.iFileChunkNr = iFileChunkNr_;
      this.binFileData = binFileData_;
      this.bLastChunk = bLastChunk_;
      SetKey(_UC_Server_Access_Protocol_ClientUpdateValues._rtkey);
    }

    /// <summary>
    /// Helper constructor for supplying the instance data.
    /// </summary>
    public AsnACUOnFileChunkArgument(long iFileID_, long iFileChunkNr_, byte[] binFileData_, bool bLastChunk_)
    {
      // This overload wraps plain values in new ASN.1 objects, so callers need not build them.
      this.iFileID = new Asn1Integer(iFileID_);
      this.iFileChunkNr = new Asn1Integer(iFileChunkNr_);
      this.binFileData = new Asn1OctetString(binFileData_);
      this.bLastChunk = new Asn1Boolean(bLastChunk_);
      SetKey(_UC_Server_Access_Protocol_ClientUpdateValues._rtkey);
    }
    #endregion

    #region Encode/Decode/Clone methods

    /// <summary>
    /// Reset all fields to their default or initial state.
    /// </summary>
    public void Init()
    {
      // Decode calls this first so that a reused instance keeps no fields or extension data from
      // an earlier message.
      iFileID = null;
      iFileChunkNr = null;
      binFileData = null;
      bLastChunk = null;
      extElem1 = null;
    }

    public override void Decode(
      Asn1BerDecodeBuffer buffer,
      bool explicitTagging,
      int implicitLength)
    {
      // With explicit tagging, the SEQUENCE tag is matched here and its length is used. Otherwise
      // the caller has already consumed the tag and passes the content length in implicitLength.
      int totLen = explicitTagging ?
        MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
      Init();
      Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, totLen);
      IntHolder lenHolder = new IntHolder();

      // Universal class, primitive, tag 2 is INTEGER. The fields must arrive in the order read
      // here, and a missing or misplaced one throws Asn1MissingRequiredException.
      if (context.MatchElemTag(0x0, 0x0, 2, lenHolder, false))
      {
        iFileID = new Asn1Integer();
        iFileID.Decode(buffer, true, lenHolder.mValue);
      }
      else
        throw new Asn1MissingRequiredException(buffer);

      if (context.MatchElemTag(0x0, 0x0, 2, lenHolder, false))
      {
        iFileChunkNr = new Asn1Integer();
        iFileChunkNr.Decode(buffer, true, lenHolder.mValue);
      }
      else
        throw new Asn1MissingRequiredException(buffer);

      // Tag 4 is OCTET STRING, which holds the chunk bytes.
      if (context.MatchElemTag(0x0, 0x0, 4, lenHolder, false))
      {
        binFileData = new Asn1OctetString();
        binFileData.Decode(buffer, true, lenHolder.mValue);
      }
      else
        throw new Asn1MissingRequiredException(buffer);

      // Tag 1 is BOOLEAN.
      if (context.MatchElemTag(0x0, 0x0, 1, lenHolder, false))
      {
        bLastChunk = new Asn1Boolean();
        bLastChunk.Decode(buffer, true, lenHolder.mValue);
      }
      else
        throw new Asn1MissingRequiredException(buffer);

      // Whatever is left inside the sequence after the four root fields is treated as extension
      // data.
      if (!context.Expired())
      {
        Asn1Tag elemTag = buffer.PeekTag();
        // A root field's tag here means a repeated or out-of-order field, so it is rejected
        // instead of being kept as an extension.
        if (
          elemTag.Equals(0x0, 0x0, 2) ||
          elemTag.Equals(0x0, 0x0, 4) ||
          elemTag.Equals(0x0, 0x0, 1))
        {
          throw new Asn1SeqOrderException();
        }
        extElem1 = new Asn1OpenExt();
        // Every remaining component, whatever its tag, is collected until the sequence's length is
        // used up.
        while (!context.Expired())
        {
          extElem1.DecodeComponent(buffer);
        }

      }
      else
        extElem1 = null;

      // An indefinite-length SEQUENCE ends with an end-of-contents marker. It must be consumed so
      // the buffer is left just past this value.
      if (explicitTagging && totLen == Asn1Type.INDEFINITE_LENGTH)
      {
        MatchTag(buffer, Asn1Tag.EOC);
      }
    }

    public override int Encode(
      Asn1BerEncodeBuffer buffer, 
      bool explicitTagging)
    {
      int totLen = 0;
      int totalElemLen;
      // Components go out in reverse of the decode order, so the optional extension data comes
      // first and is skipped when null.
      if (extElem1 != null)
      {
        totalElemLen = extElem1.Encode(buffer, false);
        totLen += totalElemLen;
      }
      totalElemLen = bLastChunk.Encode(buffer, true);
      totLen += totalElemLen;
      totalElemLen = binFileData.Encode(buffer, true);
      totLen += totalElemLen;
      totalElemLen = iFileChunkNr.Encode(buffer, true);
      totLen += totalElemLen;
      totalElemLen = iFileID.Encode(buffer, true);
      totLen += totalElemLen;

      // The header is written after the content so its length can hold the summed size. For
      // example, components of 3, 12, 3 and 3 bytes give 21, and a tag byte plus a one-byte length
      // make 23.
      if (explicitTagging)
      {
        totLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totLen);
      }

      return totLen;
    }


    /// <summary>
    /// Print instance to stream
    /// </summary>
    public override void Print(
      TextWriter _out,
      string _varName,
      int _level)
    {
      Indent(_out, _level);
      // Null fields are left out, so a freshly constructed or partly filled instance still prints.
      _out.WriteLine(_varName + @" {");
      if (iFileID != null) iFileID.Print(_out, "iFileID", _level + 1);
      if (iFileChunkNr != null) iFileChunkNr.Print(_out, "iFileChunkNr", _level + 1);
      if (binFileData != null) binFileData.Print(_out, "binFileData", _level + 1);
      if (bLastChunk != null) bLastChunk.Print(_out, "bLastChunk", _level + 1);
      if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
      Indent(_out, _level);
      _out.WriteLine("}");
    }
    #endregion

    // Members
    /// <summary>
    /// iFileID
    /// </summary>
    public Asn1Integer iFileID = null;
    /// <summary>
    /// iFileChunkNr
    /// </summary>
    public Asn1Integer iFileChunkNr = null;
    /// <summary>
    /// binFileData
    /// </summary>
    public Asn1OctetString binFileData = null;
    /// <summary>
    /// bLastChunk
    /// </summary>
    public Asn1Boolean bLastChunk = null;
    /// <summary>
    /// extElem1
    /// </summary>
    public Asn1OpenExt extElem1;
  }
}
