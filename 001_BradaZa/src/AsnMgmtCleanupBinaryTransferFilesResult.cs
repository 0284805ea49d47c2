/*
 * Represents the Management CleanupBinaryTransferFilesResult message, a required success flag and
 * removed count followed by an optional open extension, and converts it to and from BER. Decode
 * matches the boolean tag and then the integer tag, rejects a repeat of either, and collects other
 * trailing components into extElem1. Encode writes the extension, the count and the flag, in that
 * order, into a buffer filled from its end. Print lists the non-null fields.
 */
using System;

using Com.Garlabex.Asn1.Runtime;


namespace BradaZa
{
  /// <summary>
  /// Management::CleanupBinaryTransferFilesResult
  /// </summary>
  public class AsnMgmtCleanupBinaryTransferFilesResult : Asn1Type {

    /// <summary>
    /// sequence.boolean
    /// </summary>
    public Asn1Boolean bSuccess;

    /// <summary>
    /// sequence.integer
    /// </summary>
    public Asn1Integer iCountRemoved;

    /// <summary>
    /// sequence.ArbitrarySequenceExtension
    /// </summary>
    public Asn1OpenExt extElem1;


    public AsnMgmtCleanupBinaryTransferFilesResult() {	SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }


    public AsnMgmtCleanupBinaryTransferFilesResult(
                Asn1Boolean bSuccess_,
                Asn1Integer iCountRemoved_)
    {
      bSuccess = bSuccess_;
      iCountRemoved = iCountRemoved_;
      SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }

    public AsnMgmtCleanupBinaryTransferFilesResult (
                bool bSuccess_,
                long iCountRemoved_)
    {
      bSuccess = new Asn1Boolean(bSuccess_);
      iCountRemoved = new Asn1Integer(iCountRemoved_);
      SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }


    public void Init()
    {
      bSuccess = null;
      iCountRemoved = null;
      extElem1 = null;
    }

    public override void Decode (
      Asn1BerDecodeBuffer buffer,
      bool explicitTagging,
      int implicitLength)
    {
      // With explicit tagging the SEQUENCE tag is read here; otherwise implicitLength is the
      // content length from a caller that has already consumed the tag.
      int llen = (explicitTagging) ?
        MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

      // [1] - bSuccess
      Init();

      Asn1BerDecodeContext context1 = new Asn1BerDecodeContext(buffer, llen);
      IntHolder lenHolder = new IntHolder();
      if (context1.MatchElemTag(0, 0, 1, lenHolder, false)) {
        bSuccess = new Asn1Boolean();
        bSuccess.Decode(buffer, true, lenHolder.mValue);
      }
      else throw new Asn1MissingRequiredException(buffer);

      // [2] - iCountRemoved
      if (context1.MatchElemTag(0, 0, 2, lenHolder, false)) {
        iCountRemoved = new Asn1Integer();
        iCountRemoved.Decode(buffer, true, lenHolder.mValue);
      }
      else throw new Asn1MissingRequiredException(buffer);

      if (!context1.Expired()) // test for next component
      {
        Asn1Tag innerTag = buffer.PeekTag();

        // For example, after bSuccess and iCountRemoved, a third component with the BOOLEAN tag
        // throws Asn1SeqOrderException, while one with a UTF8String tag is decoded into extElem1.
        if (innerTag.Equals(0, 0, 1) ||
            innerTag.Equals(0, 0, 2))
        {
          throw new Asn1SeqOrderException();
        }

        // The extension object is created only when bytes remain, so extElem1 stays null for a
        // sequence that holds just the two fields.
        extElem1 = new Asn1OpenExt();

        while (! context1.Expired())
        {
          extElem1.DecodeComponent(buffer);
        }
      }
      else extElem1 = null;

      if (explicitTagging && llen == -9999)
        MatchTag(buffer, Asn1Tag.EOC);

    }


    /// <summary>
    /// Sums the bytes each part writes. For example, a true flag and a small count such as 5 each
    /// take 3 bytes in BER, so seqlen is 6 before the header; the returned value includes the
    /// header too.
    /// </summary>
    public override int Encode (
      Asn1BerEncodeBuffer buffer,
      bool explicitTagging)
    {
      int seqlen = 0;

      if (extElem1 != null)
        seqlen += extElem1.Encode(buffer, false);

      // [2] - iCountRemoved


      seqlen += iCountRemoved.Encode(buffer, true);

      // [1] - bSuccess


      seqlen += bSuccess.Encode(buffer, true);

      if (explicitTagging)
        seqlen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, seqlen);

      return seqlen;

    }


    public override void Print (
      System.IO.TextWriter _out,
      System.String _varName,
      int _level)
    {
      // Opens the block at the caller's level; fields print one level deeper, and the closing
      // brace returns to _level.
      this.Indent (_out, _level);
      _out.WriteLine (_varName + " {");

      // [1] - bSuccess
      if (bSuccess != null) bSuccess.Print(_out, "bSuccess", _level + 1);

      // [2] - iCountRemoved
      if (iCountRemoved != null) iCountRemoved.Print(_out, "iCountRemoved", _level + 1);

      // [3] - extElem1
      if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);

      this.Indent (_out, _level);
      _out.WriteLine ("}");
    }

  } // End of AsnMgmtCleanupBinaryTransferFilesResult

} // End of namespace
