/*
 * Holds a single success flag as an extensible BER SEQUENCE. Decode resets the instance with Init,
 * requires the BOOLEAN as the first component and keeps any later components in extElem1. Encode
 * writes those extra components first, then the flag, and finally the SEQUENCE header sized from
 * their total. Print shows the set members with indentation.
 */
namespace BradaZa
{
  using System;
  using System.IO;
  using Com.Garlabex.Asn1.Runtime;
using NLog;

  // Declaration of a sequence.
  // Underlying type = Sequence


  public class AsnAdminAddComputerProfileResult : Asn1Type
  {

    #region Constructors

    /// <summary>
    /// Create an initialized instance of {@link AsnAdminAddComputerProfileResult}
    /// </summary>
    public AsnAdminAddComputerProfileResult()
    {
      SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
    }

    /// <summary>
    /// Insert the constructor javadoc here.
    /// </summary>
    public AsnAdminAddComputerProfileResult(Asn1Boolean bSuccess_)
    {
      // The flag is stored as given. It must not be null when Encode runs, since Encode calls it
      // directly.
      this.bSuccess = bSuccess_;
      SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
    }

    /// <summary>
    /// Helper constructor for supplying the instance data.
    /// </summary>
    public AsnAdminAddComputerProfileResult(bool bSuccess_)
    {
      // This overload wraps a plain bool in a new Asn1Boolean.
      this.bSuccess = new Asn1Boolean(bSuccess_);
      SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
    }
    #endregion

    #region Encode/Decode/Clone methods

    /// <summary>
    /// Reset all fields to their default or initial state.
    /// </summary>
    public void Init()
    {
      // Decode calls this first so a reused instance drops any earlier flag and extension data.
      bSuccess = null;
      extElem1 = null;
    }

    public override void Decode(
      Asn1BerDecodeBuffer buffer,
      bool explicitTagging,
      int implicitLength)
    {
      // If explicitTagging is false, the SEQUENCE tag was matched by the caller, and
      // implicitLength carries the content size.
      int totLen = explicitTagging ?
        MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
      Init();
      Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, totLen);
      IntHolder lenHolder = new IntHolder();

      // Universal primitive tag 1 is BOOLEAN. A message without it in first place throws
      // Asn1MissingRequiredException.
      if (context.MatchElemTag(0x0, 0x0, 1, lenHolder, false))
      {
        bSuccess = new Asn1Boolean();
        bSuccess.Decode(buffer, true, lenHolder.mValue);
      }
      else
        throw new Asn1MissingRequiredException(buffer);

      if (!context.Expired())
      {
        Asn1Tag elemTag = buffer.PeekTag();
        // A second BOOLEAN here would repeat the root field, so it counts as an ordering error
        // rather than an extension.
        if (
          elemTag.Equals(0x0, 0x0, 1))
        {
          throw new Asn1SeqOrderException();
        }
        extElem1 = new Asn1OpenExt();
        // All remaining components are gathered until the context reaches the end of the sequence.
        while (!context.Expired())
        {
          extElem1.DecodeComponent(buffer);
        }

      }
      else
        extElem1 = null;

      // An indefinite-length sequence must have its end-of-contents marker consumed before
      // returning.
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
      // Optional extension data goes first, because components are written in reverse of the
      // decode order.
      if (extElem1 != null)
      {
        totalElemLen = extElem1.Encode(buffer, false);
        totLen += totalElemLen;
      }
      // For example, a flag of true encodes as tag, length and one content byte, so it takes 3
      // bytes.
      totalElemLen = bSuccess.Encode(buffer, true);
      totLen += totalElemLen;

      // With no extension data, those 3 bytes plus a two-byte SEQUENCE header give a total of 5.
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
      _out.WriteLine(_varName + @" {");
      // Members left null are not printed.
      if (bSuccess != null) bSuccess.Print(_out, "bSuccess", _level + 1);
      if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
      Indent(_out, _level);
      _out.WriteLine("}");
    }

    #endregion

    // Members
    /// <summary>
    /// bSuccess
    /// </summary>
    public Asn1Boolean bSuccess = null;
    /// <summary>
    /// extElem1
    /// </summary>
    public Asn1OpenExt extElem1;
  }
}
