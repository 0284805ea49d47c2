/*
 * Holds a status report as an extensible BER SEQUENCE of one INTEGER followed by three
 * UTF8Strings. Decode resets the instance through Init and reads the four components strictly in
 * order, rejecting a message that lacks any of them. Any trailing components are kept in extElem1.
 * Encode emits the same components back to front, then prefixes the SEQUENCE tag and length from
 * the accumulated byte count. Print dumps the set fields with one indent level per nesting depth.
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
  /// Adapter: Client->Server - Notifies a new satus for the client computer
  /// </summary>
  public class AsnACUOnNewStatusArgument : Asn1Type
  {

    #region Constructors

    /// <summary>
    /// Create an initialized instance of {@link AsnACUOnNewStatusArgument}
    /// </summary>
    public AsnACUOnNewStatusArgument()
    {
      SetKey(_UC_Server_Access_Protocol_ClientUpdateValues._rtkey);
    }

    /// <summary>
    /// Insert the constructor javadoc here.
    /// </summary>
    public AsnACUOnNewStatusArgument(Asn1Integer iNewStatus_, Asn1UTF8String u8sClientComputerName_, Asn1UTF8String u8sPacketIdentifier_, Asn1UTF8String u8sNewStatusInformation_)
    {
      // The given objects are stored as they are. None may be null when Encode runs, since it
      // calls each one unchecked.
      this.iNewStatus = iNewStatus_;
      this.u8sClientComputerName = u8sClientComputerName_;
      this.u8sPacketIdentifier = u8sPacketIdentifier_;
      this.u8sNewStatusInformation = u8sNewStatusInformation_;
      SetKey(_UC_Server_Access_Protocol_ClientUpdateValues._rtkey);
    }

    /// <summary>
    /// Helper constructor for supplying the instance data.
    /// </summary>
    public AsnACUOnNewStatusArgument(long iNewStatus_, string u8sClientComputerName_, string u8sPacketIdentifier_, string u8sNewStatusInformation_)
    {
      // This convenience overload wraps a number and three strings in fresh ASN.1 objects.
      this.iNewStatus = new Asn1Integer(iNewStatus_);
      this.u8sClientComputerName = new Asn1UTF8String(u8sClientComputerName_);
      this.u8sPacketIdentifier = new Asn1UTF8String(u8sPacketIdentifier_);
      this.u8sNewStatusInformation = new Asn1UTF8String(u8sNewStatusInformation_);
      SetKey(_UC_Server_Access_Protocol_ClientUpdateValues._rtkey);
    }
    #endregion

    #region Encode/Decode/Clone methods

    /// <summary>
    /// Reset all fields to their default or initial state.
    /// </summary>
    public void Init()
    {
      // This runs at the start of Decode, so values from a previous decode on the same instance
      // cannot survive.
      iNewStatus = null;
      u8sClientComputerName = null;
      u8sPacketIdentifier = null;
      u8sNewStatusInformation = null;
      extElem1 = null;
    }

    public override void Decode(
      Asn1BerDecodeBuffer buffer,
      bool explicitTagging,
      int implicitLength)
    {
      // When explicitTagging is false, the outer caller has matched the tag already, and
      // implicitLength gives the content length.
      int totLen = explicitTagging ?
        MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
      Init();
      Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, totLen);
      IntHolder lenHolder = new IntHolder();

      // Universal primitive tag 2 is INTEGER. Its absence in first position throws
      // Asn1MissingRequiredException.
      if (context.MatchElemTag(0x0, 0x0, 2, lenHolder, false))
      {
        iNewStatus = new Asn1Integer();
        iNewStatus.Decode(buffer, true, lenHolder.mValue);
      }
      else
        throw new Asn1MissingRequiredException(buffer);

      // Tag 12 is UTF8String. The three strings share this tag, so only their position tells them
      // apart: the first is the computer name, then the packet identifier, then the status text.
      if (context.MatchElemTag(0x0, 0x0, 12, lenHolder, false))
      {
        u8sClientComputerName = new Asn1UTF8String();
        u8sClientComputerName.Decode(buffer, true, lenHolder.mValue);
      }
      else
        throw new Asn1MissingRequiredException(buffer);

      if (context.MatchElemTag(0x0, 0x0, 12, lenHolder, false))
      {
        u8sPacketIdentifier = new Asn1UTF8String();
        u8sPacketIdentifier.Decode(buffer, true, lenHolder.mValue);
      }
      else
        throw new Asn1MissingRequiredException(buffer);

      if (context.MatchElemTag(0x0, 0x0, 12, lenHolder, false))
      {
        u8sNewStatusInformation = new Asn1UTF8String();
        u8sNewStatusInformation.Decode(buffer, true, lenHolder.mValue);
      }
      else
        throw new Asn1MissingRequiredException(buffer);

      // Content remaining after the four required strings can only be extension data.
      if (!context.Expired())
      {
        Asn1Tag elemTag = buffer.PeekTag();
        // An INTEGER or UTF8String tag at this point would duplicate a root component, so the
        // sequence is refused as out of order.
        if (
          elemTag.Equals(0x0, 0x0, 2) ||
          elemTag.Equals(0x0, 0x0, 12) ||
          elemTag.Equals(0x0, 0x0, 12) ||
          elemTag.Equals(0x0, 0x0, 12))
        {
          throw new Asn1SeqOrderException();
        }
        extElem1 = new Asn1OpenExt();
        // Extension components are read one at a time until the sequence's declared length is
        // exhausted.
        while (!context.Expired())
        {
          extElem1.DecodeComponent(buffer);
        }

      }
      else
        extElem1 = null;

      // Under indefinite length, the closing end-of-contents marker is matched so the buffer
      // position ends after this sequence.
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
      // Writing starts with the optional extension data because encoding runs in reverse of the
      // decode order.
      if (extElem1 != null)
      {
        totalElemLen = extElem1.Encode(buffer, false);
        totLen += totalElemLen;
      }
      // For example, status 3 takes 3 bytes, a name "PC1" takes 5, an identifier "A" takes 3 and
      // the text "OK" takes 4. That makes 15 content bytes.
      totalElemLen = u8sNewStatusInformation.Encode(buffer, true);
      totLen += totalElemLen;
      totalElemLen = u8sPacketIdentifier.Encode(buffer, true);
      totLen += totalElemLen;
      totalElemLen = u8sClientComputerName.Encode(buffer, true);
      totLen += totalElemLen;
      totalElemLen = iNewStatus.Encode(buffer, true);
      totLen += totalElemLen;

      // The tag and length come last because only now is the content size known. The 15 bytes
      // above plus two header bytes return 17.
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
      // Each set component prints one level deeper than the opening line, and null components are
      // omitted.
      _out.WriteLine(_varName + @" {");
      if (iNewStatus != null) iNewStatus.Print(_out, "iNewStatus", _level + 1);
      if (u8sClientComputerName != null) u8sClientComputerName.Print(_out, "u8sClientComputerName", _level + 1);
      if (u8sPacketIdentifier != null) u8sPacketIdentifier.Print(_out, "u8sPacketIdentifier", _level + 1);
      if (u8sNewStatusInformation != null) u8sNewStatusInformation.Print(_out, "u8sNewStatusInformation", _level + 1);
      if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
      Indent(_out, _level);
      _out.WriteLine("}");
    }

    #endregion
    // Members
    /// <summary>
    /// iNewStatus
    /// </summary>
    public Asn1Integer iNewStatus = null;
    /// <summary>
    /// u8sClientComputerName
    /// </summary>
    public Asn1UTF8String u8sClientComputerName = null;
    /// <summary>
    /// u8sPacketIdentifier
    /// </summary>
    public Asn1UTF8String u8sPacketIdentifier = null;
    /// <summary>
    /// u8sNewStatusInformation
    /// </summary>
    public Asn1UTF8String u8sNewStatusInformation = null;
    /// <summary>
    /// extElem1
    /// </summary>
    public Asn1OpenExt extElem1;
  }
}
