/*
 * Represents the Management ClearComputerStatusArgument message, a required list of UTF-8 computer
 * names plus an optional open extension, and converts it to and from BER. The list is held as a
 * UTF8StringList that decodes and encodes itself. This class only places the list inside the outer
 * sequence and handles any trailing extension components.
 */
using System;

using Com.Garlabex.Asn1.Runtime;


namespace BradaZa
{
  /// <summary>
  /// Management::ClearComputerStatusArgument
  /// </summary>
  public class AsnMgmtClearComputerStatusArgument : Asn1Type {

    /// <summary>
    /// sequence.theSequenceOf->uTF8String
    /// </summary>
    public UTF8StringList u8slistComputers;

    /// <summary>
    /// sequence.ArbitrarySequenceExtension
    /// </summary>
    public Asn1OpenExt extElem1;


    public AsnMgmtClearComputerStatusArgument() {	SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }


    /// <summary>
    /// Assigns the given list; there is no overload taking plain strings, so callers build the
    /// UTF8StringList themselves.
    /// </summary>
    public AsnMgmtClearComputerStatusArgument(
                UTF8StringList u8slistComputers_)
    {
      u8slistComputers = u8slistComputers_;
      SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }

    public void Init()
    {
      u8slistComputers = null;
      extElem1 = null;
    }

    public override void Decode (
      Asn1BerDecodeBuffer buffer,
      bool explicitTagging,
      int implicitLength)
    {
      int llen = (explicitTagging) ?
        MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

      // [1] - u8slistComputers
      Init();

      Asn1BerDecodeContext context1 = new Asn1BerDecodeContext(buffer, llen);
      IntHolder lenHolder = new IntHolder();
      // The list is a SEQUENCE OF, so it is matched by the constructed universal SEQUENCE tag
      // rather than by the UTF8String tag of its items.
      if (context1.MatchElemTag(0, 32, 16, lenHolder, false)) {
        u8slistComputers = new UTF8StringList();
        u8slistComputers.Decode(buffer, true, lenHolder.mValue);
      }
      else throw new Asn1MissingRequiredException(buffer);

      if (!context1.Expired()) // test for next component
      {
        Asn1Tag innerTag = buffer.PeekTag();

        // A second SEQUENCE right after the list is rejected as out of order, which also means an
        // extension component starting with a SEQUENCE tag cannot be accepted.
        if (innerTag.Equals(0, 32, 16))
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

      if (explicitTagging && llen == -9999)
        MatchTag(buffer, Asn1Tag.EOC);

    }


    /// <summary>
    /// Writes the extension, then the list, then the header, all into a buffer that fills from its
    /// end; u8slistComputers must be set.
    /// </summary>
    public override int Encode (
      Asn1BerEncodeBuffer buffer,
      bool explicitTagging)
    {
      int seqlen = 0;

      if (extElem1 != null)
        seqlen += extElem1.Encode(buffer, false);

      // [1] - u8slistComputers


      seqlen += u8slistComputers.Encode(buffer, true);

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

      // [1] - u8slistComputers
      if (u8slistComputers != null) u8slistComputers.Print(_out, "u8slistComputers", _level + 1);

      // [2] - extElem1
      if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);

      this.Indent (_out, _level);
      _out.WriteLine ("}");
    }

  } // End of AsnMgmtClearComputerStatusArgument

} // End of namespace
