/*
 * Represents the Management CleanupBinaryTransferFilesArgument message, a required integer age in
 * days plus an optional open extension, with BER decode and encode and an indented text dump.
 * Decode clears the fields, reads the integer, then gathers the remaining components into
 * extElem1. Encode writes the extension first and the integer after it into a buffer filled from
 * its end.
 */
using System;

using Com.Garlabex.Asn1.Runtime;


namespace BradaZa
{
  /// <summary>
  /// Management::CleanupBinaryTransferFilesArgument
  /// </summary>
  public class AsnMgmtCleanupBinaryTransferFilesArgument : Asn1Type {

    /// <summary>
    /// sequence.integer
    /// </summary>
    public Asn1Integer iFileAgeDays;

    /// <summary>
    /// sequence.ArbitrarySequenceExtension
    /// </summary>
    public Asn1OpenExt extElem1;


    public AsnMgmtCleanupBinaryTransferFilesArgument() {	SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }


    public AsnMgmtCleanupBinaryTransferFilesArgument(
                Asn1Integer iFileAgeDays_)
    {
      iFileAgeDays = iFileAgeDays_;
      SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }

    /// <summary>
    /// Wraps the long day count in an Asn1Integer; zero or negative values are not checked here.
    /// </summary>
    public AsnMgmtCleanupBinaryTransferFilesArgument (
                long iFileAgeDays_)
    {
      iFileAgeDays = new Asn1Integer(iFileAgeDays_);
      SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }


    public void Init()
    {
      iFileAgeDays = null;
      extElem1 = null;
    }

    public override void Decode (
      Asn1BerDecodeBuffer buffer,
      bool explicitTagging,
      int implicitLength)
    {
      int llen = (explicitTagging) ?
        MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

      // [1] - iFileAgeDays
      Init();

      Asn1BerDecodeContext context1 = new Asn1BerDecodeContext(buffer, llen);
      IntHolder lenHolder = new IntHolder();
      // The first element must carry the INTEGER tag, or decoding throws
      // Asn1MissingRequiredException.
      if (context1.MatchElemTag(0, 0, 2, lenHolder, false)) {
        iFileAgeDays = new Asn1Integer();
        iFileAgeDays.Decode(buffer, true, lenHolder.mValue);
      }
      else throw new Asn1MissingRequiredException(buffer);

      if (!context1.Expired()) // test for next component
      {
        Asn1Tag innerTag = buffer.PeekTag();

        // A second INTEGER after the age is taken as a repeated field and rejected with
        // Asn1SeqOrderException; any other tag begins the extension.
        if (innerTag.Equals(0, 0, 2))
        {
          throw new Asn1SeqOrderException();
        }

        extElem1 = new Asn1OpenExt();

        while (! context1.Expired())
        {
          extElem1.DecodeComponent(buffer);
        }
      }
      else extElem1 = null;

      // The -9999 length case ends with an end-of-contents marker, which is matched only under
      // explicit tagging, where this method read the header itself.
      if (explicitTagging && llen == -9999)
        MatchTag(buffer, Asn1Tag.EOC);

    }


    public override int Encode (
      Asn1BerEncodeBuffer buffer,
      bool explicitTagging)
    {
      int seqlen = 0;

      if (extElem1 != null)
        seqlen += extElem1.Encode(buffer, false);

      // [1] - iFileAgeDays


      seqlen += iFileAgeDays.Encode(buffer, true);

      // The sequence header is added last because the buffer grows toward the front, so the header
      // ends up before the contents.
      if (explicitTagging)
        seqlen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, seqlen);

      return seqlen;

    }


    public override void Print (
      System.IO.TextWriter _out,
      System.String _varName,
      int _level)
    {
      this.Indent (_out, _level);
      _out.WriteLine (_varName + " {");

      // [1] - iFileAgeDays
      if (iFileAgeDays != null) iFileAgeDays.Print(_out, "iFileAgeDays", _level + 1);

      // [2] - extElem1
      if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);

      this.Indent (_out, _level);
      _out.WriteLine ("}");
    }

  } // End of AsnMgmtCleanupBinaryTransferFilesArgument

} // End of namespace
