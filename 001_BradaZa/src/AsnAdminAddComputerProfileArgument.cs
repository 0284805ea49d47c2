/*
 * Wraps a single nested computer profile in an extensible BER SEQUENCE. Decode resets the instance
 * with Init, then requires the profile as the first component and passes its decoding to
 * AsnComputerProfile. Anything after it is kept in extElem1. Encode writes extension data and then
 * the profile, and adds the outer SEQUENCE header last.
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
  /// Adds a new computer profile
  /// </summary>
  public class AsnAdminAddComputerProfileArgument : Asn1Type
  {

    #region Constructors

    /// <summary>
    /// Create an initialized instance of {@link AsnAdminAddComputerProfileArgument}
    /// </summary>
    public AsnAdminAddComputerProfileArgument()
    {
      SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
    }

    /// <summary>
    /// Insert the constructor javadoc here.
    /// </summary>
    public AsnAdminAddComputerProfileArgument(AsnComputerProfile computerProfile_)
    {
      // Encode calls the profile without a null check, so it must be set before encoding.
      this.computerProfile = computerProfile_;
      SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
    }
    #endregion

    #region Encode/Decode/Clone methods

    /// <summary>
    /// Reset all fields to their default or initial state.
    /// </summary>
    public void Init()
    {
      // This clears any earlier profile and extension data before Decode fills the instance again.
      computerProfile = null;
      extElem1 = null;
    }

    public override void Decode(
      Asn1BerDecodeBuffer buffer,
      bool explicitTagging,
      int implicitLength)
    {
      // Without explicit tagging, the caller supplies the content length, having consumed the tag
      // itself.
      int totLen = explicitTagging ?
        MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
      Init();
      Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, totLen);
      IntHolder lenHolder = new IntHolder();

      // 0x20 marks a constructed encoding and 16 is SEQUENCE, so the profile must arrive as a
      // nested sequence.
      if (context.MatchElemTag(0x0, 0x20, 16, lenHolder, false))
      {
        computerProfile = new AsnComputerProfile();
        computerProfile.Decode(buffer, true, lenHolder.mValue);
      }
      else
        throw new Asn1MissingRequiredException(buffer);

      if (!context.Expired())
      {
        Asn1Tag elemTag = buffer.PeekTag();
        // A second SEQUENCE-tagged component is refused as out of order. As a result, extension
        // data here can never begin with a SEQUENCE.
        if (
          elemTag.Equals(0x0, 0x20, 16))
        {
          throw new Asn1SeqOrderException();
        }
        extElem1 = new Asn1OpenExt();
        while (!context.Expired())
        {
          extElem1.DecodeComponent(buffer);
        }

      }
      else
        extElem1 = null;

      // An indefinite-length encoding is closed by an end-of-contents marker that must be consumed
      // here.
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
      // Extension data is written before the profile because components are emitted in reverse of
      // the decode order.
      if (extElem1 != null)
      {
        totalElemLen = extElem1.Encode(buffer, false);
        totLen += totalElemLen;
      }
      totalElemLen = computerProfile.Encode(buffer, true);
      totLen += totalElemLen;

      // With a 40-byte profile, a tag byte and a one-byte length bring the result to 42.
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
      // Null members are skipped, so an empty instance prints just its braces.
      if (computerProfile != null) computerProfile.Print(_out, "computerProfile", _level + 1);
      if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
      Indent(_out, _level);
      _out.WriteLine("}");
    }

    #endregion

    // Members
    /// <summary>
    /// computerProfile
    /// </summary>
    public AsnComputerProfile computerProfile = null;
    /// <summary>
    /// extElem1
    /// </summary>
    public Asn1OpenExt extElem1;
  }
}
