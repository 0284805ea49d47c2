/*
 * Holds one listening-interface record as a BER SEQUENCE of thirteen required fields plus an
 * optional block of unrecognised trailing elements, and converts it to and from bytes through the
 * runtime's decode and encode buffers. Decode reads the fields strictly in declaration order and
 * throws on the first one that is missing. It then gathers anything left over into extElem1.
 * Encode writes the same fields in reverse order and adds the SEQUENCE header last, once the
 * content length is known. Print dumps the non-null fields as an indented tree, and every
 * constructor calls SetKey with the same shared key.
 */
using System;
using Com.Garlabex.Asn1.Runtime;
using System.Runtime.InteropServices;

namespace BradaZa
{
  [System.Runtime.InteropServices.ComVisible(false)]
  public class AsnListeningInterface : Asn1Type
  {
    public Asn1Boolean bEnabled;
    public Asn1UTF8String u8sInterfaceGUID;
    public Asn1Integer iInterfaceType;
    public Asn1Integer iProtocol;
    public Asn1UTF8String u8sBindAddress;
    public Asn1Integer iPort;
    public Asn1Boolean bIsDefault;
    public Asn1UTF8String u8sCertHash;
    public Asn1UTF8String u8sCertContainerFile;
    public Asn1UTF8String u8sCertContainerContent;
    public Asn1UTF8String u8sDNSName;
    public Asn1UTF8String u8sPublicIP;
    public Asn1Integer iPublicPort;
    /// <summary>
    /// Collects the elements found after iPublicPort; it is null when none were present, and Encode
    /// then writes nothing for it.
    /// </summary>
    public Asn1OpenExt extElem1;

    /// <summary>
    /// Leaves every field null, so the fields must be assigned or filled by Decode before Encode,
    /// which uses each required field without a null check.
    /// </summary>
    public AsnListeningInterface()
    {
      SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }

    /// <summary>
    /// Stores the given wrapper objects by reference, so later changes to any of them also change
    /// what this instance encodes; extElem1 stays null.
    /// </summary>
    public AsnListeningInterface(Asn1Boolean bEnabled_,
      Asn1UTF8String u8sInterfaceGUID_,
      Asn1Integer iInterfaceType_,
      Asn1Integer iProtocol_,
      Asn1UTF8String u8sBindAddress_,
      Asn1Integer iPort_,
      Asn1Boolean bIsDefault_,
      Asn1UTF8String u8sCertHash_,
      Asn1UTF8String u8sCertContainerFile_,
      Asn1UTF8String u8sCertContainerContent_,
      Asn1UTF8String u8sDNSName_,
      Asn1UTF8String u8sPublicIP_,
      Asn1Integer iPublicPort_)
    {
      bEnabled = bEnabled_;
      u8sInterfaceGUID = u8sInterfaceGUID_;
      iInterfaceType = iInterfaceType_;
      iProtocol = iProtocol_;
      u8sBindAddress = u8sBindAddress_;
      iPort = iPort_;
      bIsDefault = bIsDefault_;
      u8sCertHash = u8sCertHash_;
      u8sCertContainerFile = u8sCertContainerFile_;
      u8sCertContainerContent = u8sCertContainerContent_;
      u8sDNSName = u8sDNSName_;
      u8sPublicIP = u8sPublicIP_;
      iPublicPort = iPublicPort_;

      SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }

    /// <summary>
    /// Wraps each plain value in a new runtime object, in the same field order as the wrapper
    /// constructor; extElem1 stays null.
    /// </summary>
    public AsnListeningInterface(bool bEnabled_, string u8sInterfaceGUID_, long iInterfaceType_, long iProtocol_, string u8sBindAddress_, long iPort_, bool bIsDefault_, string u8sCertHash_, string u8sCertContainerFile_, string u8sCertContainerContent_, string u8sDNSName_, string u8sPublicIP_, long iPublicPort_)
    {
      bEnabled = new Asn1Boolean(bEnabled_);
      u8sInterfaceGUID = new Asn1UTF8String(u8sInterfaceGUID_);
      iInterfaceType = new Asn1Integer(iInterfaceType_);
      iProtocol = new Asn1Integer(iProtocol_);
      u8sBindAddress = new Asn1UTF8String(u8sBindAddress_);
      iPort = new Asn1Integer(iPort_);
      bIsDefault = new Asn1Boolean(bIsDefault_);
      u8sCertHash = new Asn1UTF8String(u8sCertHash_);
      u8sCertContainerFile = new Asn1UTF8String(u8sCertContainerFile_);
      u8sCertContainerContent = new Asn1UTF8String(u8sCertContainerContent_);
      u8sDNSName = new Asn1UTF8String(u8sDNSName_);
      u8sPublicIP = new Asn1UTF8String(u8sPublicIP_);
      iPublicPort = new Asn1Integer(iPublicPort_);

      SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }

    /// <summary>
    /// Clears every field, including extElem1, so Decode starts from an empty record; if Decode
    /// then throws, the fields read before the failure stay set and the rest remain null.
    /// </summary>
    public void Init()
    {
      bEnabled = null;
      u8sInterfaceGUID = null;
      iInterfaceType = null;
      iProtocol = null;
      u8sBindAddress = null;
      iPort = null;
      bIsDefault = null;
      u8sCertHash = null;
      u8sCertContainerFile = null;
      u8sCertContainerContent = null;
      u8sDNSName = null;
      u8sPublicIP = null;
      iPublicPort = null;
      extElem1 = null;
    }

    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
    {
      // With explicit tagging, the outer SEQUENCE tag is consumed here and its length becomes the
      // limit for the fields; otherwise the caller has already read the tag and passes the length
      // in.
      int bytesDecoded = explicitTagging ?
        MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

      Init();

      // The context bounds reading to bytesDecoded so that Expired can tell when the SEQUENCE
      // content ends, and lenBuf receives each matched element's length for the Decode call that
      // follows.
      Asn1BerDecodeContext _dcxt = new Asn1BerDecodeContext(buffer, bytesDecoded);
      IntHolder lenBuf = new IntHolder();

      bool nextBool;
      // Universal tag 1 is BOOLEAN in BER; since no field is optional, the first tag mismatch
      // throws instead of skipping ahead to a later field.
      nextBool = _dcxt.MatchElemTag(0, 0, 1, lenBuf, false);
      if (nextBool)
      {
        bEnabled = new Asn1Boolean();
        bEnabled.Decode(buffer, true, lenBuf.mValue);
      }
      else
      {
        throw new Asn1MissingRequiredException(buffer);
      }

      // Universal tag 12 is UTF8String; seven fields share it, so only their position tells them
      // apart, and two string values swapped in the stream would decode without error into the
      // wrong members.
      nextBool = _dcxt.MatchElemTag(0, 0, 12, lenBuf, false);
      if (nextBool)
      {
        u8sInterfaceGUID = new Asn1UTF8String();
        u8sInterfaceGUID.Decode(buffer, true, lenBuf.mValue);
      }
      else
      {
        throw new Asn1MissingRequiredException(buffer);
      }

      // Universal tag 2 is INTEGER, shared by iInterfaceType, iProtocol, iPort and iPublicPort.
      nextBool = _dcxt.MatchElemTag(0, 0, 2, lenBuf, false);
      if (nextBool)
      {
        iInterfaceType = new Asn1Integer();
        iInterfaceType.Decode(buffer, true, lenBuf.mValue);
      }
      else
      {
        throw new Asn1MissingRequiredException(buffer);
      }

      nextBool = _dcxt.MatchElemTag(0, 0, 2, lenBuf, false);
      if (nextBool)
      {
        iProtocol = new Asn1Integer();
        iProtocol.Decode(buffer, true, lenBuf.mValue);
      }
      else
      {
        throw new Asn1MissingRequiredException(buffer);
      }

      nextBool = _dcxt.MatchElemTag(0, 0, 12, lenBuf, false);
      if (nextBool)
      {
        u8sBindAddress = new Asn1UTF8String();
        u8sBindAddress.Decode(buffer, true, lenBuf.mValue);
      }
      else
      {
        throw new Asn1MissingRequiredException(buffer);
      }

      nextBool = _dcxt.MatchElemTag(0, 0, 2, lenBuf, false);
      if (nextBool)
      {
        iPort = new Asn1Integer();
        iPort.Decode(buffer, true, lenBuf.mValue);
      }
      else
      {
        throw new Asn1MissingRequiredException(buffer);
      }

      nextBool = _dcxt.MatchElemTag(0, 0, 1, lenBuf, false);
      if (nextBool)
      {
        bIsDefault = new Asn1Boolean();
        bIsDefault.Decode(buffer, true, lenBuf.mValue);
      }
      else
      {
        throw new Asn1MissingRequiredException(buffer);
      }

      nextBool = _dcxt.MatchElemTag(0, 0, 12, lenBuf, false);
      if (nextBool)
      {
        u8sCertHash = new Asn1UTF8String();
        u8sCertHash.Decode(buffer, true, lenBuf.mValue);
      }
      else
      {
        throw new Asn1MissingRequiredException(buffer);
      }

      nextBool = _dcxt.MatchElemTag(0, 0, 12, lenBuf, false);
      if (nextBool)
      {
        u8sCertContainerFile = new Asn1UTF8String();
        u8sCertContainerFile.Decode(buffer, true, lenBuf.mValue);
      }
      else
      {
        throw new Asn1MissingRequiredException(buffer);
      }

      nextBool = _dcxt.MatchElemTag(0, 0, 12, lenBuf, false);
      if (nextBool)
      {
        u8sCertContainerContent = new Asn1UTF8String();
        u8sCertContainerContent.Decode(buffer, true, lenBuf.mValue);
      }
      else
      {
        throw new Asn1MissingRequiredException(buffer);
      }

      nextBool = _dcxt.MatchElemTag(0, 0, 12, lenBuf, false);
      if (nextBool)
      {
        u8sDNSName = new Asn1UTF8String();
        u8sDNSName.Decode(buffer, true, lenBuf.mValue);
      }
      else
      {
        throw new Asn1MissingRequiredException(buffer);
      }

      nextBool = _dcxt.MatchElemTag(0, 0, 12, lenBuf, false);
      if (nextBool)
      {
        u8sPublicIP = new Asn1UTF8String();
        u8sPublicIP.Decode(buffer, true, lenBuf.mValue);
      }
      else
      {
        throw new Asn1MissingRequiredException(buffer);
      }

      nextBool = _dcxt.MatchElemTag(0, 0, 2, lenBuf, false);
      if (nextBool)
      {
        iPublicPort = new Asn1Integer();
        iPublicPort.Decode(buffer, true, lenBuf.mValue);
      }
      else
      {
        throw new Asn1MissingRequiredException(buffer);
      }

      // Content left after the thirteen fields becomes extension data unless its first tag is
      // BOOLEAN, UTF8String or INTEGER, which raises Asn1SeqOrderException; for example, a
      // trailing context tag [0] is kept, while a trailing INTEGER throws.
      if (!_dcxt.Expired())
      {
        Asn1Tag tag = buffer.PeekTag();
        if (tag.Equals(0, 0, 1) || tag.Equals(0, 0, 12) || tag.Equals(0, 0, 2))
        {
          throw new Asn1SeqOrderException();
        }

        extElem1 = new Asn1OpenExt();
        // Only the first leftover tag is checked, so once extension decoding starts, every later
        // component is absorbed until the length runs out, whatever its tag.
        while (!_dcxt.Expired())
          extElem1.DecodeComponent(buffer);
      }
      else
        extElem1 = null;

      // Only for an explicitly tagged SEQUENCE whose returned length is -9999 is a closing
      // end-of-contents tag read after the fields.
      if (explicitTagging && bytesDecoded == -9999)
        MatchTag(buffer, Asn1Tag.EOC);
    }

    /// <summary>
    /// Returns the number of bytes written. The fields go to the buffer from last to first, with
    /// the extension before all of them, while Decode reads them first to last, so a field that is
    /// added or moved must change both methods in mirror order.
    /// </summary>
    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
    {
      int encodedBytes = 0;
      int encodedLen;

      if (extElem1 != null)
      {
        encodedLen = extElem1.Encode(buffer, false);
        encodedBytes += encodedLen;
      }

      // The required fields are encoded without a null check, so a null field here throws
      // NullReferenceException.
      encodedLen = iPublicPort.Encode(buffer, true);
      encodedBytes += encodedLen;
      encodedLen = u8sPublicIP.Encode(buffer, true);
      encodedBytes += encodedLen;
      encodedLen = u8sDNSName.Encode(buffer, true);
      encodedBytes += encodedLen;
      encodedLen = u8sCertContainerContent.Encode(buffer, true);
      encodedBytes += encodedLen;
      encodedLen = u8sCertContainerFile.Encode(buffer, true);
      encodedBytes += encodedLen;
      encodedLen = u8sCertHash.Encode(buffer, true);
      encodedBytes += encodedLen;
      encodedLen = bIsDefault.Encode(buffer, true);
      encodedBytes += encodedLen;
      encodedLen = iPort.Encode(buffer, true);
      encodedBytes += encodedLen;
      encodedLen = u8sBindAddress.Encode(buffer, true);
      encodedBytes += encodedLen;
      encodedLen = iProtocol.Encode(buffer, true);
      encodedBytes += encodedLen;
      encodedLen = iInterfaceType.Encode(buffer, true);
      encodedBytes += encodedLen;
      encodedLen = u8sInterfaceGUID.Encode(buffer, true);
      encodedBytes += encodedLen;
      encodedLen = bEnabled.Encode(buffer, true);
      encodedBytes += encodedLen;

      // The header is added after the content so that encodedBytes already holds the content
      // length; for example, 60 content bytes give a header carrying length 60, and the return
      // value is 60 plus the header size.
      if (explicitTagging)
      {
        encodedBytes +=
          buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encodedBytes);
      }

      return encodedBytes;
    }

    /// <summary>
    /// Writes the name and an opening brace at _level, then each non-null field one level deeper
    /// under its own name, then the closing brace; a record fresh from Init prints only the braces.
    /// </summary>
    public override void Print(System.IO.TextWriter _out,
      string _varName, int _level)
    {
      Indent(_out, _level);
      _out.WriteLine(_varName + " {");

      if (bEnabled != null)
      {
        bEnabled.Print(_out, "bEnabled", _level + 1);
      }

      if (u8sInterfaceGUID != null)
      {
        u8sInterfaceGUID.Print(_out, "u8sInterfaceGUID", _level + 1);
      }

      if (iInterfaceType != null)
      {
        iInterfaceType.Print(_out, "iInterfaceType", _level + 1);
      }

      if (iProtocol != null)
      {
        iProtocol.Print(_out, "iProtocol", _level + 1);
      }

      if (u8sBindAddress != null)
      {
        u8sBindAddress.Print(_out, "u8sBindAddress", _level + 1);
      }

      if (iPort != null)
      {
        iPort.Print(_out, "iPort", _level + 1);
      }

      if (bIsDefault != null)
      {
        bIsDefault.Print(_out, "bIsDefault", _level + 1);
      }

      if (u8sCertHash != null)
      {
        u8sCertHash.Print(_out, "u8sCertHash", _level + 1);
      }

      if (u8sCertContainerFile != null)
      {
        u8sCertContainerFile.Print(_out, "u8sCertContainerFile", _level + 1);
      }

      if (u8sCertContainerContent != null)
      {
        u8sCertContainerContent.Print(_out, "u8sCertContainerContent", _level + 1);
      }

      if (u8sDNSName != null)
      {
        u8sDNSName.Print(_out, "u8sDNSName", _level + 1);
      }

      if (u8sPublicIP != null)
      {
        u8sPublicIP.Print(_out, "u8sPublicIP", _level + 1);
      }

      if (iPublicPort != null)
      {
        iPublicPort.Print(_out, "iPublicPort", _level + 1);
      }

      if (extElem1 != null)
      {
        extElem1.Print(_out, "extElem1", _level + 1);
      }

      Indent(_out, _level); _out.WriteLine("}");
    }

  }
}
