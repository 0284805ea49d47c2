/*
 * Defines BER-encodable ASN.1 types for management messages: four SEQUENCE types and one
 * ENUMERATED type, all built on the Asn1 runtime. Each sequence class keeps its components in
 * public runtime-typed fields. Its Decode first clears every field through Init, then reads the
 * components in declared order from an Asn1BerDecodeBuffer and checks each universal tag. Any
 * components left after the root ones are collected into an open extension. Encode writes the
 * components last to first into an Asn1BerEncodeBuffer and returns the byte count, and Print
 * writes an indented text dump. Every constructor calls SetKey with the same key from
 * _UC_Server_Access_Protocol_ManagementValues.
 */
using Com.Garlabex.Asn1.Runtime;
using System;
using System.IO;
using System.Runtime.InteropServices;

namespace BradaZa
{
  // AsnMgmtRequestPBXLineExistsResult
  [ComVisible(false)]
  public class AsnMgmtRequestPBXLineExistsResult : Asn1Type
  {
    /// <summary>
    /// Required component: Decode throws Asn1MissingRequiredException when it is absent, and Encode
    /// calls it without a null check, so it must be set before encoding.
    /// </summary>
    public Asn1UTF8String u8sCorrectNumberSC;
    /// <summary>
    /// Holds any trailing components that follow the root component; it stays null when the
    /// encoding has none, and Encode emits it only when non-null.
    /// </summary>
    public Asn1OpenExt extElem1;

    /// <summary>
    /// Leaves every component null, so the caller must assign the required field before Encode.
    /// </summary>
    public AsnMgmtRequestPBXLineExistsResult()
      : base()
    {
      SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }

    public AsnMgmtRequestPBXLineExistsResult
      (Asn1UTF8String u8sCorrectNumberSC_)
      : base()
    {
      u8sCorrectNumberSC = u8sCorrectNumberSC_;
      SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }

    /// <summary>
    /// Wraps a plain string in a new Asn1UTF8String.
    /// </summary>
    public AsnMgmtRequestPBXLineExistsResult
      (String u8sCorrectNumberSC_)
      : base()
    {
      u8sCorrectNumberSC = new Asn1UTF8String(u8sCorrectNumberSC_);
      SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }

    /// <summary>
    /// Decode calls this first, so a reused object never keeps components from an earlier decode.
    /// </summary>
    public void Init()
    {
      u8sCorrectNumberSC = null;
      extElem1 = null;
    }

    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
    {
      // With explicit tagging, the outer SEQUENCE tag is consumed here and its content length is
      // returned. Otherwise the caller has already matched the tag and passes that length in.
      int decodeLength =
        explicitTagging ?
          MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

      Init();
      // The context bounds component reads to decodeLength, so Expired reports the end of this
      // SEQUENCE and not the end of the whole buffer.
      Asn1BerDecodeContext context =
        new Asn1BerDecodeContext(buffer, decodeLength);
      IntHolder lenHolder = new IntHolder();

      // The tag is universal class, primitive, number 12, which is UTF8String. lenHolder receives
      // the length from the match and passes it on to the component decode.
      if (context.MatchElemTag(0, (short)0x00, 0x0C, lenHolder, false))
      {
        u8sCorrectNumberSC = new Asn1UTF8String();
        u8sCorrectNumberSC.Decode(buffer, true, lenHolder.mValue);
      }
      else
        throw new Asn1MissingRequiredException(buffer);

      // Whatever remains inside the SEQUENCE after the root component is either an extension or an
      // error.
      if (!context.Expired())
      {
        Asn1Tag nextTag = buffer.PeekTag();
        // Another UTF8String at this point is a misplaced or repeated root component. It is
        // rejected as a sequence-order error instead of being absorbed as an extension.
        if (nextTag.Equals(0, (short)0x00, 0x0C))
        {
          throw new Asn1SeqOrderException();
        }

        // Remaining components are appended one at a time until the context reports that the
        // SEQUENCE content is used up.
        extElem1 = new Asn1OpenExt();
        while (!context.Expired())
          extElem1.DecodeComponent(buffer);
      }
      else
        extElem1 = null;

      // The indefinite-length form ends with an end-of-contents marker that must be consumed, so
      // the buffer sits just past this value. The definite form has no marker.
      if (explicitTagging && (decodeLength == Asn1Tag.INDEFINITE_LENGTH))
        MatchTag(buffer, Asn1Tag.EOC);
    }

    /// <summary>
    /// The header is written after the content, and components are written last to first, so the
    /// buffer fills from its end toward its start. Example: the string "abc" gives 1 tag byte + 1
    /// length byte + 3 content bytes = 5. Explicit tagging adds a 2-byte SEQUENCE header, for a
    /// return value of 7.
    /// </summary>
    public override int Encode(Asn1BerEncodeBuffer buffer,
      bool explicitTagging)
    {
      int encodeLength = 0;

      if (extElem1 != null)
      {
        encodeLength += extElem1.Encode(buffer, false);
      }
      encodeLength += u8sCorrectNumberSC.Encode(buffer, true);

      // The SEQUENCE length is the content total accumulated so far, so this step must come after
      // every component has been encoded.
      if (explicitTagging)
        encodeLength +=
          buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encodeLength);

      return encodeLength;
    }

    /// <summary>
    /// Writes the name and an opening brace, then each non-null component one indent level deeper,
    /// then a closing brace. Null components are left out.
    /// </summary>
    public override void Print(TextWriter _out, String _varName, int _level)
    {
      Indent(_out, _level);
      _out.WriteLine(_varName + " {");

      if (u8sCorrectNumberSC != null)
        u8sCorrectNumberSC.Print(_out, "u8sCorrectNumberSC",
          _level + 1);

      if (extElem1 != null)
        extElem1.Print(_out, "extElem1", _level + 1);

      Indent(_out, _level); _out.WriteLine("}");
    }

  } // AsnMgmtRequestPBXLineExistsResult

  // AsnMgmtSaveSettingsArgument
  [ComVisible(false)]
  public class AsnMgmtSaveSettingsArgument : Asn1Type
  {
    /// <summary>
    /// Required INTEGER component; Encode uses it without a null check.
    /// </summary>
    public Asn1Integer iSaveFlags;
    public Asn1OpenExt extElem1;

    public AsnMgmtSaveSettingsArgument()
      : base()
    {
      SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }

    public AsnMgmtSaveSettingsArgument
      (Asn1Integer iSaveFlags_)
      : base()
    {
      iSaveFlags = iSaveFlags_;
      SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }

    /// <summary>
    /// Wraps the long value in a new Asn1Integer.
    /// </summary>
    public AsnMgmtSaveSettingsArgument
      (long iSaveFlags_)
      : base()
    {
      iSaveFlags = new Asn1Integer(iSaveFlags_);
      SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }

    public void Init()
    {
      iSaveFlags = null;
      extElem1 = null;
    }

    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
    {
      int decodeLength =
        explicitTagging ?
          MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

      // Clears both fields so a failed or partial decode leaves no stale components.
      Init();
      Asn1BerDecodeContext context =
        new Asn1BerDecodeContext(buffer, decodeLength);
      IntHolder lenHolder = new IntHolder();

      // The tag is universal, primitive, number 2, which is INTEGER. If it is missing,
      // Asn1MissingRequiredException is thrown before any extension is read.
      if (context.MatchElemTag(0, (short)0x00, 0x02, lenHolder, false))
      {
        iSaveFlags = new Asn1Integer();
        iSaveFlags.Decode(buffer, true, lenHolder.mValue);
      }
      else
        throw new Asn1MissingRequiredException(buffer);

      if (!context.Expired())
      {
        Asn1Tag nextTag = buffer.PeekTag();
        // A second INTEGER here would be the root component out of place, so it is rejected rather
        // than treated as an extension.
        if (nextTag.Equals(0, (short)0x00, 0x02))
        {
          throw new Asn1SeqOrderException();
        }

        extElem1 = new Asn1OpenExt();
        while (!context.Expired())
          extElem1.DecodeComponent(buffer);
      }
      else
        extElem1 = null;

      // Only explicit tagging with indefinite length leaves an end-of-contents marker for this
      // method to consume.
      if (explicitTagging && (decodeLength == Asn1Tag.INDEFINITE_LENGTH))
        MatchTag(buffer, Asn1Tag.EOC);
    }

    public override int Encode(Asn1BerEncodeBuffer buffer,
      bool explicitTagging)
    {
      int encodeLength = 0;

      if (extElem1 != null)
      {
        encodeLength += extElem1.Encode(buffer, false);
      }
      // Encoded after the extension so that it lands before the extension in the output.
      encodeLength += iSaveFlags.Encode(buffer, true);

      if (explicitTagging)
        encodeLength +=
          buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encodeLength);

      return encodeLength;
    }

    public override void Print(TextWriter _out, String _varName, int _level)
    {
      Indent(_out, _level);
      _out.WriteLine(_varName + " {");

      if (iSaveFlags != null)
        iSaveFlags.Print(_out, "iSaveFlags", _level + 1);

      if (extElem1 != null)
        extElem1.Print(_out, "extElem1", _level + 1);

      Indent(_out, _level); _out.WriteLine("}");
    }

  } // AsnMgmtSaveSettingsArgument

  // AsnMgmtSchemaExtensionVersion
  [ComVisible(false)]
  public class AsnMgmtSchemaExtensionVersion : Asn1Enumerated
  {
    /// <summary>
    /// Known values run from -1 to 3. ToString maps exactly these five to their names and returns
    /// "UNDEFINED" for any other integer, so an unlisted value still decodes and prints.
    /// </summary>
    public const int eSCHEMAEXTENSIONVERSIONNOTDETECTABLE = -1;
    public const int eSCHEMAEXTENSIONVERSIONNONE = 0;
    public const int eSCHEMAEXTENSIONVERSION3 = 1;
    public const int eSCHEMAEXTENSIONVERSION4 = 2;
    public const int eSCHEMAEXTENSIONVERSION6 = 3;

    public AsnMgmtSchemaExtensionVersion() : base()
    {
      SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }

    /// <summary>
    /// Stores the given integer through the base enumerated constructor; the value is not checked
    /// against the constants.
    /// </summary>
    public AsnMgmtSchemaExtensionVersion (int value_) : base(value_)
    {
      SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }

    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
    {
      // Decoding is left entirely to the base enumerated type, including tag handling.
      base.Decode(buffer, explicitTagging, implicitLength);
    }

    public override int Encode(Asn1BerEncodeBuffer buffer,
      bool explicitTagging)
    {
      // Writes the content bytes only. The tag from _TAG and the length are added only under
      // explicit tagging, so an implicitly tagged caller supplies its own tag.
      int encodeLength = base.Encode(buffer, false);
      if (explicitTagging)
        encodeLength +=
          buffer.EncodeTagAndLength(_TAG, encodeLength);
      return encodeLength;
    }

    public override String ToString()
    {
      int val = mValue;

      switch (val)
      {
        case eSCHEMAEXTENSIONVERSIONNOTDETECTABLE:
          return "eSCHEMAEXTENSIONVERSIONNOTDETECTABLE";
        case eSCHEMAEXTENSIONVERSIONNONE:
          return "eSCHEMAEXTENSIONVERSIONNONE";
        case eSCHEMAEXTENSIONVERSION3:
          return "eSCHEMAEXTENSIONVERSION3";
        case eSCHEMAEXTENSIONVERSION4:
          return "eSCHEMAEXTENSIONVERSION4";
        case eSCHEMAEXTENSIONVERSION6:
          return "eSCHEMAEXTENSIONVERSION6";
        default:
          return "UNDEFINED";
      }
    }

    /// <summary>
    /// Prints a single line such as "x = eSCHEMAEXTENSIONVERSION4", using the label from ToString.
    /// </summary>
    public override void Print(TextWriter _out, String _varName, int _level)
    {
      Indent(_out, _level);
      _out.WriteLine(_varName + " = " + ToString());
    }

  } // AsnMgmtSchemaExtensionVersion

  // AsnMgmtSendBroadcastArgument
  [ComVisible(false)]
  public class AsnMgmtSendBroadcastArgument : Asn1Type
  {
    /// <summary>
    /// Required INTEGER; the first component on the wire.
    /// </summary>
    public Asn1Integer iType;
    /// <summary>
    /// Required list; encoded as a constructed SEQUENCE and the second component on the wire.
    /// </summary>
    public UTF8StringList u8slistComputers;
    public Asn1OpenExt extElem1;

    public AsnMgmtSendBroadcastArgument()
      : base()
    {
      SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }

    /// <summary>
    /// Both components are required, so both should be non-null before Encode.
    /// </summary>
    public AsnMgmtSendBroadcastArgument
      (Asn1Integer iType_,
      UTF8StringList u8slistComputers_)
      : base()
    {
      iType = iType_;
      u8slistComputers = u8slistComputers_;
      SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }

    public AsnMgmtSendBroadcastArgument
      (long iType_,
      UTF8StringList u8slistComputers_)
      : base()
    {
      iType = new Asn1Integer(iType_);
      u8slistComputers = u8slistComputers_;
      SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }

    public void Init()
    {
      iType = null;
      u8slistComputers = null;
      extElem1 = null;
    }

    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
    {
      int decodeLength =
        explicitTagging ?
          MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

      Init();
      Asn1BerDecodeContext context =
        new Asn1BerDecodeContext(buffer, decodeLength);
      IntHolder lenHolder = new IntHolder();

      if (context.MatchElemTag(0, (short)0x00, 0x02, lenHolder, false))
      {
        iType = new Asn1Integer();
        iType.Decode(buffer, true, lenHolder.mValue);
      }
      else
        throw new Asn1MissingRequiredException(buffer);

      // The tag is universal, constructed, number 16, which is SEQUENCE, as the list is encoded.
      if (context.MatchElemTag(0, (short)0x20, 0x10, lenHolder, false))
      {
        u8slistComputers = new UTF8StringList();
        u8slistComputers.Decode(buffer, true, lenHolder.mValue);
      }
      else
        throw new Asn1MissingRequiredException(buffer);

      if (!context.Expired())
      {
        Asn1Tag nextTag = buffer.PeekTag();
        // Either root tag appearing after both root components means a misplaced or repeated
        // component, so it raises a sequence-order error.
        if (
          (nextTag.Equals(0, (short)0x00, 0x02)) ||
          (nextTag.Equals(0, (short)0x20, 0x10))
          )
        {
          throw new Asn1SeqOrderException();
        }

        extElem1 = new Asn1OpenExt();
        while (!context.Expired())
          extElem1.DecodeComponent(buffer);
      }
      else
        extElem1 = null;

      if (explicitTagging && (decodeLength == Asn1Tag.INDEFINITE_LENGTH))
        MatchTag(buffer, Asn1Tag.EOC);
    }

    public override int Encode(Asn1BerEncodeBuffer buffer,
      bool explicitTagging)
    {
      int encodeLength = 0;

      if (extElem1 != null)
      {
        encodeLength += extElem1.Encode(buffer, false);
      }
      // Written before iType because the buffer fills backward; iType therefore comes first in the
      // output, matching the order Decode expects.
      encodeLength += u8slistComputers.Encode(buffer, true);
      encodeLength += iType.Encode(buffer, true);

      if (explicitTagging)
        encodeLength +=
          buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encodeLength);

      return encodeLength;
    }

    public override void Print(TextWriter _out, String _varName, int _level)
    {
      Indent(_out, _level);
      _out.WriteLine(_varName + " {");

      if (iType != null)
        iType.Print(_out, "iType", _level + 1);

      if (u8slistComputers != null)
        u8slistComputers.Print(_out, "u8slistComputers",
          _level + 1);

      if (extElem1 != null)
        extElem1.Print(_out, "extElem1", _level + 1);

      Indent(_out, _level); _out.WriteLine("}");
    }

  } // AsnMgmtSendBroadcastArgument

  // AsnMgmtSendInviteMailArgument
  [ComVisible(false)]
  public class AsnMgmtSendInviteMailArgument : Asn1Type
  {
    /// <summary>
    /// Required list of strings; the first component on the wire.
    /// </summary>
    public UTF8StringList u8slistAddresses;
    public Asn1UTF8String u8sMessage;
    public Asn1UTF8String u8sUserURL;
    public Asn1UTF8String u8sAppConfigURL;
    /// <summary>
    /// Required INTEGER; the last root component on the wire.
    /// </summary>
    public Asn1Integer iWaitForSend;
    public Asn1OpenExt extElem1;

    public AsnMgmtSendInviteMailArgument()
      : base()
    {
      SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }

    /// <summary>
    /// All five root components are required; the extension is left null.
    /// </summary>
    public AsnMgmtSendInviteMailArgument
      (UTF8StringList u8slistAddresses_,
      Asn1UTF8String u8sMessage_,
      Asn1UTF8String u8sUserURL_,
      Asn1UTF8String u8sAppConfigURL_,
      Asn1Integer iWaitForSend_)
      : base()
    {
      u8slistAddresses = u8slistAddresses_;
      u8sMessage = u8sMessage_;
      u8sUserURL = u8sUserURL_;
      u8sAppConfigURL = u8sAppConfigURL_;
      iWaitForSend = iWaitForSend_;
      SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }

    /// <summary>
    /// Each string and the long are wrapped in new runtime objects; the list is stored as given.
    /// </summary>
    public AsnMgmtSendInviteMailArgument
      (UTF8StringList u8slistAddresses_,
      String u8sMessage_,
      String u8sUserURL_,
      String u8sAppConfigURL_,
      long iWaitForSend_)
      : base()
    {
      u8slistAddresses = u8slistAddresses_;
      u8sMessage = new Asn1UTF8String(u8sMessage_);
      u8sUserURL = new Asn1UTF8String(u8sUserURL_);
      u8sAppConfigURL = new Asn1UTF8String(u8sAppConfigURL_);
      iWaitForSend = new Asn1Integer(iWaitForSend_);
      SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }

    public void Init()
    {
      u8slistAddresses = null;
      u8sMessage = null;
      u8sUserURL = null;
      u8sAppConfigURL = null;
      iWaitForSend = null;
      extElem1 = null;
    }

    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
    {
      int decodeLength =
        explicitTagging ?
          MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

      Init();
      Asn1BerDecodeContext context =
        new Asn1BerDecodeContext(buffer, decodeLength);
      IntHolder lenHolder = new IntHolder();

      // Components must appear in exactly this order. A missing one throws
      // Asn1MissingRequiredException at its position.
      if (context.MatchElemTag(0, (short)0x20, 0x10, lenHolder, false))
      {
        u8slistAddresses = new UTF8StringList();
        u8slistAddresses.Decode(buffer, true, lenHolder.mValue);
      }
      else
        throw new Asn1MissingRequiredException(buffer);

      if (context.MatchElemTag(0, (short)0x00, 0x0C, lenHolder, false))
      {
        u8sMessage = new Asn1UTF8String();
        u8sMessage.Decode(buffer, true, lenHolder.mValue);
      }
      else
        throw new Asn1MissingRequiredException(buffer);

      // This uses the same UTF8String tag as the previous check. The three string fields are told
      // apart only by position, so the order of these checks must match the encode order.
      if (context.MatchElemTag(0, (short)0x00, 0x0C, lenHolder, false))
      {
        u8sUserURL = new Asn1UTF8String();
        u8sUserURL.Decode(buffer, true, lenHolder.mValue);
      }
      else
        throw new Asn1MissingRequiredException(buffer);

      if (context.MatchElemTag(0, (short)0x00, 0x0C, lenHolder, false))
      {
        u8sAppConfigURL = new Asn1UTF8String();
        u8sAppConfigURL.Decode(buffer, true, lenHolder.mValue);
      }
      else
        throw new Asn1MissingRequiredException(buffer);

      // The INTEGER tag closes the root components; anything after this is treated as extension
      // data.
      if (context.MatchElemTag(0, (short)0x00, 0x02, lenHolder, false))
      {
        iWaitForSend = new Asn1Integer();
        iWaitForSend.Decode(buffer, true, lenHolder.mValue);
      }
      else
        throw new Asn1MissingRequiredException(buffer);

      if (!context.Expired())
      {
        Asn1Tag nextTag = buffer.PeekTag();
        // Any of the three root tags after the root components is rejected, so an extension cannot
        // begin with a SEQUENCE, UTF8String or INTEGER.
        if (
          (nextTag.Equals(0, (short)0x20, 0x10)) ||
          (nextTag.Equals(0, (short)0x00, 0x0C)) ||
          (nextTag.Equals(0, (short)0x00, 0x02))
          )
        {
          throw new Asn1SeqOrderException();
        }

        extElem1 = new Asn1OpenExt();
        while (!context.Expired())
          extElem1.DecodeComponent(buffer);
      }
      else
        extElem1 = null;

      if (explicitTagging && (decodeLength == Asn1Tag.INDEFINITE_LENGTH))
        MatchTag(buffer, Asn1Tag.EOC);
    }

    public override int Encode(Asn1BerEncodeBuffer buffer,
      bool explicitTagging)
    {
      int encodeLength = 0;

      if (extElem1 != null)
      {
        encodeLength += extElem1.Encode(buffer, false);
      }
      // Written in reverse of the decode order: iWaitForSend first and u8slistAddresses last, so
      // that the list leads in the output.
      encodeLength += iWaitForSend.Encode(buffer, true);
      encodeLength += u8sAppConfigURL.Encode(buffer, true);
      encodeLength += u8sUserURL.Encode(buffer, true);
      encodeLength += u8sMessage.Encode(buffer, true);
      encodeLength += u8slistAddresses.Encode(buffer, true);

      if (explicitTagging)
        encodeLength +=
          buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encodeLength);

      return encodeLength;
    }

    /// <summary>
    /// Each non-null field gets its own indented line under the variable name; extension content
    /// follows last.
    /// </summary>
    public override void Print(TextWriter _out, String _varName, int _level)
    {
      Indent(_out, _level);
      _out.WriteLine(_varName + " {");

      if (u8slistAddresses != null)
        u8slistAddresses.Print(_out, "u8slistAddresses",
          _level + 1);

      if (u8sMessage != null)
        u8sMessage.Print(_out, "u8sMessage", _level + 1);

      if (u8sUserURL != null)
        u8sUserURL.Print(_out, "u8sUserURL", _level + 1);

      if (u8sAppConfigURL != null)
        u8sAppConfigURL.Print(_out, "u8sAppConfigURL", _level + 1);

      if (iWaitForSend != null)
        iWaitForSend.Print(_out, "iWaitForSend", _level + 1);

      if (extElem1 != null)
        extElem1.Print(_out, "extElem1", _level + 1);

      Indent(_out, _level); _out.WriteLine("}");
    }

  } // AsnMgmtSendInviteMailArgument

  // AsnMgmtSendMailArgument
  [ComVisible(false)]
  public class AsnMgmtSendMailArgument : Asn1Type
  {
    /// <summary>
    /// All four string fields are required and share the UTF8String tag, so only their position
    /// distinguishes them on the wire.
    /// </summary>
    public Asn1UTF8String u8sFrom;
    public Asn1UTF8String u8sTo;
    public Asn1UTF8String u8sSubject;
    public Asn1UTF8String u8sMessage;
    public Asn1OpenExt extElem1;

    public AsnMgmtSendMailArgument()
      : base()
    {
      SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }

    /// <summary>
    /// Stores the four strings as given; they must be non-null before Encode.
    /// </summary>
    public AsnMgmtSendMailArgument
      (Asn1UTF8String u8sFrom_,
      Asn1UTF8String u8sTo_,
      Asn1UTF8String u8sSubject_,
      Asn1UTF8String u8sMessage_)
      : base()
    {
      u8sFrom = u8sFrom_;
      u8sTo = u8sTo_;
      u8sSubject = u8sSubject_;
      u8sMessage = u8sMessage_;
      SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }

    public AsnMgmtSendMailArgument
      (String u8sFrom_,
      String u8sTo_,
      String u8sSubject_,
      String u8sMessage_)
      : base()
    {
      u8sFrom = new Asn1UTF8String(u8sFrom_);
      u8sTo = new Asn1UTF8String(u8sTo_);
      u8sSubject = new Asn1UTF8String(u8sSubject_);
      u8sMessage = new Asn1UTF8String(u8sMessage_);
      SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }

    public void Init()
    {
      u8sFrom = null;
      u8sTo = null;
      u8sSubject = null;
      u8sMessage = null;
      extElem1 = null;
    }

    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
    {
      int decodeLength =
        explicitTagging ?
          MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

      Init();
      Asn1BerDecodeContext context =
        new Asn1BerDecodeContext(buffer, decodeLength);
      IntHolder lenHolder = new IntHolder();

      // The order is From, To, Subject, Message. The same tag is matched four times and each match
      // claims the next element.
      if (context.MatchElemTag(0, (short)0x00, 0x0C, lenHolder, false))
      {
        u8sFrom = new Asn1UTF8String();
        u8sFrom.Decode(buffer, true, lenHolder.mValue);
      }
      else
        throw new Asn1MissingRequiredException(buffer);

      if (context.MatchElemTag(0, (short)0x00, 0x0C, lenHolder, false))
      {
        u8sTo = new Asn1UTF8String();
        u8sTo.Decode(buffer, true, lenHolder.mValue);
      }
      else
        throw new Asn1MissingRequiredException(buffer);

      if (context.MatchElemTag(0, (short)0x00, 0x0C, lenHolder, false))
      {
        u8sSubject = new Asn1UTF8String();
        u8sSubject.Decode(buffer, true, lenHolder.mValue);
      }
      else
        throw new Asn1MissingRequiredException(buffer);

      if (context.MatchElemTag(0, (short)0x00, 0x0C, lenHolder, false))
      {
        u8sMessage = new Asn1UTF8String();
        u8sMessage.Decode(buffer, true, lenHolder.mValue);
      }
      else
        throw new Asn1MissingRequiredException(buffer);

      if (!context.Expired())
      {
        Asn1Tag nextTag = buffer.PeekTag();
        // A fifth UTF8String after the four root strings is treated as an ordering error, not as
        // an extension.
        if (nextTag.Equals(0, (short)0x00, 0x0C))
        {
          throw new Asn1SeqOrderException();
        }

        extElem1 = new Asn1OpenExt();
        while (!context.Expired())
          extElem1.DecodeComponent(buffer);
      }
      else
        extElem1 = null;

      if (explicitTagging && (decodeLength == Asn1Tag.INDEFINITE_LENGTH))
        MatchTag(buffer, Asn1Tag.EOC);
    }

    public override int Encode(Asn1BerEncodeBuffer buffer,
      bool explicitTagging)
    {
      int encodeLength = 0;

      if (extElem1 != null)
      {
        encodeLength += extElem1.Encode(buffer, false);
      }
      // Reverse of the decode order, so that u8sFrom, written last, comes first in the output.
      encodeLength += u8sMessage.Encode(buffer, true);
      encodeLength += u8sSubject.Encode(buffer, true);
      encodeLength += u8sTo.Encode(buffer, true);
      encodeLength += u8sFrom.Encode(buffer, true);

      if (explicitTagging)
        encodeLength +=
          buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encodeLength);

      return encodeLength;
    }

    /// <summary>
    /// The dump lists the fields in wire order, skipping null ones, followed by the extension if
    /// present.
    /// </summary>
    public override void Print(TextWriter _out, String _varName, int _level)
    {
      Indent(_out, _level);
      _out.WriteLine(_varName + " {");

      if (u8sFrom != null)
        u8sFrom.Print(_out, "u8sFrom", _level + 1);

      if (u8sTo != null)
        u8sTo.Print(_out, "u8sTo", _level + 1);

      if (u8sSubject != null)
        u8sSubject.Print(_out, "u8sSubject", _level + 1);

      if (u8sMessage != null)
        u8sMessage.Print(_out, "u8sMessage", _level + 1);

      if (extElem1 != null)
        extElem1.Print(_out, "extElem1", _level + 1);

      Indent(_out, _level); _out.WriteLine("}");
    }

  } // AsnMgmtSendMailArgument
}
