/*
 * Holds the runtime status of one listening interface as a BER SEQUENCE of four required fields,
 * one of them a nested SEQUENCE held as SEQInteger, plus optional trailing extension data. Decode
 * reads the fields in declaration order and throws on the first missing one. Encode writes them in
 * reverse order with the header added last. Print shows the non-null fields as an indented tree,
 * and each constructor calls SetKey with the same shared key as the other record types.
 */
using System;
using Com.Garlabex.Asn1.Runtime;
namespace BradaZa
{
  //ListeningInterfaceStatus
  [System.Runtime.InteropServices.ComVisible(false)]
  public class AsnListeningInterfaceStatus : Asn1Type
  {
    public Asn1UTF8String u8sInterfaceGUID;
    public Asn1Integer iStatus;
    public SEQInteger iSocketServerIDs; //sequence of
    public Asn1Integer iOpenConnections;
    public Asn1OpenExt extElem1;


    /// <summary>
    /// Leaves all fields null, so they must be set or decoded before Encode.
    /// </summary>
    public AsnListeningInterfaceStatus()
    {
      SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }

    public AsnListeningInterfaceStatus(
      Asn1UTF8String u8sInterfaceGUID_,
      Asn1Integer iStatus_,
      SEQInteger iSocketServerIDs_,
      Asn1Integer iOpenConnections_)
    {
      u8sInterfaceGUID = u8sInterfaceGUID_;
      iStatus = iStatus_;
      iSocketServerIDs = iSocketServerIDs_;
      iOpenConnections = iOpenConnections_;

      SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }

    /// <summary>
    /// Wraps the scalar values in new runtime objects but stores iSocketServerIDs_ by reference, so
    /// later changes to that object also change this instance.
    /// </summary>
    public AsnListeningInterfaceStatus(string u8sInterfaceGUID_, long iStatus_, SEQInteger iSocketServerIDs_, long iOpenConnections_)
    {
      u8sInterfaceGUID = new Asn1UTF8String(u8sInterfaceGUID_);
      iStatus = new Asn1Integer(iStatus_);
      iSocketServerIDs = iSocketServerIDs_;
      iOpenConnections = new Asn1Integer(iOpenConnections_);

      SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }

    public void Init()
    {
      u8sInterfaceGUID = null;
      iStatus = null;
      iSocketServerIDs = null;
      iOpenConnections = null;
      extElem1 = null;
    }

    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
    {
      int bytesDecoded = explicitTagging ?
        MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

      // Resets every field, so after a failed decode only the fields read before the missing one
      // remain set.
      Init();

      Asn1BerDecodeContext _dcxt = new Asn1BerDecodeContext(buffer, bytesDecoded);
      IntHolder lenBuf = new IntHolder();

      bool nextBool;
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

      nextBool = _dcxt.MatchElemTag(0, 0, 2, lenBuf, false);
      if (nextBool)
      {
        iStatus = new Asn1Integer();
        iStatus.Decode(buffer, true, lenBuf.mValue);
      }
      else
      {
        throw new Asn1MissingRequiredException(buffer);
      }

      // Class 0 with form 32 and number 16 is a constructed universal SEQUENCE, matched here for
      // iSocketServerIDs; the list is required, so even an empty one must be present as an empty
      // SEQUENCE.
      nextBool = _dcxt.MatchElemTag(0, 32, 16, lenBuf, false);
      if (nextBool)
      {
        iSocketServerIDs = new SEQInteger();
        iSocketServerIDs.Decode(buffer, true, lenBuf.mValue);
      }
      else
      {
        throw new Asn1MissingRequiredException(buffer);
      }

      nextBool = _dcxt.MatchElemTag(0, 0, 2, lenBuf, false);
      if (nextBool)
      {
        iOpenConnections = new Asn1Integer();
        iOpenConnections.Decode(buffer, true, lenBuf.mValue);
      }
      else
      {
        throw new Asn1MissingRequiredException(buffer);
      }

      // Leftover content whose first tag is UTF8String, INTEGER or SEQUENCE raises
      // Asn1SeqOrderException; any other first tag starts extension data, and everything up to the
      // end is then kept in extElem1.
      if (!_dcxt.Expired())
      {
        Asn1Tag tag = buffer.PeekTag();
        if (tag.Equals(0, 0, 12) || tag.Equals(0, 0, 2) || tag.Equals(0, 32, 16))
        {
          throw new Asn1SeqOrderException();
        }

        extElem1 = new Asn1OpenExt();
        while (!_dcxt.Expired())
          extElem1.DecodeComponent(buffer);
      }
      else
        extElem1 = null;

      // Only for an explicitly tagged SEQUENCE whose returned length is -9999 is a closing
      // end-of-contents tag read.
      if (explicitTagging && bytesDecoded == -9999)
        MatchTag(buffer, Asn1Tag.EOC);
    }

    /// <summary>
    /// Writes the extension, iOpenConnections, iSocketServerIDs, iStatus and then u8sInterfaceGUID,
    /// the reverse of Decode's order, and returns the byte total, including the header when
    /// explicitTagging is set; a null required field throws.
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

      encodedLen = iOpenConnections.Encode(buffer, true);
      encodedBytes += encodedLen;
      encodedLen = iSocketServerIDs.Encode(buffer, true);
      encodedBytes += encodedLen;
      encodedLen = iStatus.Encode(buffer, true);
      encodedBytes += encodedLen;
      encodedLen = u8sInterfaceGUID.Encode(buffer, true);
      encodedBytes += encodedLen;

      if (explicitTagging)
      {
        encodedBytes +=
          buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encodedBytes);
      }

      return encodedBytes;
    }

    /// <summary>
    /// Prints the name and braces at _level and each non-null field one level deeper.
    /// </summary>
    public override void Print(System.IO.TextWriter _out,
      string _varName, int _level)
    {
      Indent(_out, _level);
      _out.WriteLine(_varName + " {");

      if (u8sInterfaceGUID != null)
      {
        u8sInterfaceGUID.Print(_out, "u8sInterfaceGUID", _level + 1);
      }

      if (iStatus != null)
      {
        iStatus.Print(_out, "iStatus", _level + 1);
      }

      if (iSocketServerIDs != null)
      {
        iSocketServerIDs.Print(_out, "iSocketServerIDs", _level + 1);
      }

      if (iOpenConnections != null)
      {
        iOpenConnections.Print(_out, "iOpenConnections", _level + 1);
      }

      if (extElem1 != null)
      {
        extElem1.Print(_out, "extElem1", _level + 1);
      }

      Indent(_out, _level); _out.WriteLine("}");
    }

  }//end AsnListeningInterfaceStatus
}
