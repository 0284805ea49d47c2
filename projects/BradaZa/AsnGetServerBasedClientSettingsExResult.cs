/*
 * Encodes and decodes a reply that carries one required nested SEQUENCE, clientSettings, followed
 * by optional extension elements. Decode demands clientSettings as the first element and raises a
 * missing-required error otherwise. It then gathers the remaining elements into extElem1, unless
 * the next one is again a SEQUENCE. Encode writes the extension, then clientSettings, then the
 * header, so the backward-filled buffer yields them in decode order.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;
using System.Runtime.InteropServices;

namespace BradaZa
{
  [ComVisibleAttribute(false)]
  public class AsnGetServerBasedClientSettingsExResult : Asn1Type
  {
      /// <summary>
      /// Required: Encode dereferences it, so an instance made with the parameterless constructor
      /// needs this field set before encoding.
      /// </summary>
      public AsnServerBasedClientSettingsEx clientSettings;
      public Asn1OpenExt  extElem1 = null;

      //Constructors
    public AsnGetServerBasedClientSettingsExResult()
    {
      SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
    }

    public AsnGetServerBasedClientSettingsExResult(AsnServerBasedClientSettingsEx clientSettings_)
    {
      clientSettings = clientSettings_;
      SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
    }

    public void Init()
    {
      clientSettings = null;
      extElem1 = null;
    }
  
    public override void  Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
    {
      int len = explicitTagging ? MatchTag(buffer,Asn1Tag.SEQUENCE) : implicitLength;
      // Init runs after the header is read but before any member, so a missing-clientSettings
      // error leaves both fields null.
      Init();
      Asn1BerDecodeContext xd = new Asn1BerDecodeContext(buffer, len);
      IntHolder lenHolder = new IntHolder();
      if (xd.MatchElemTag(Asn1Tag.UNIV, Asn1Tag.CONS, 16, lenHolder, false))        
      {
        clientSettings = new AsnServerBasedClientSettingsEx();
        clientSettings.Decode(buffer, true, lenHolder.mValue);
      }
      else throw new Asn1MissingRequiredException(buffer);

      if (!xd.Expired())
      {
        Asn1Tag tag = buffer.PeekTag();
        // A second SEQUENCE after clientSettings is rejected instead of being stored as extension
        // data.
        if (tag.Equals(Asn1Tag.UNIV, Asn1Tag.CONS, 16))
            throw new Asn1SeqOrderException();

        extElem1 = new Asn1OpenExt();
        while (!xd.Expired())
          extElem1.DecodeComponent(buffer);
      }
      else
        extElem1 = null;

      if (explicitTagging && len == Asn1Type.INDEFINITE_LENGTH)
        MatchTag(buffer, Asn1Tag.EOC);
    }
  
    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
    {
      int totalEncodedLen = 0;
      int encodedLength;

      // encode extElem1 if present
      if (extElem1 != null)
      {
        encodedLength = extElem1.Encode(buffer, false);
        totalEncodedLen += encodedLength;
      }

      encodedLength = clientSettings.Encode(buffer, true);
      totalEncodedLen += encodedLength;
      // When explicitTagging is false, the caller writes its own tag and length, so only the
      // content length is returned.
      if (explicitTagging)
        totalEncodedLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalEncodedLen);

      return totalEncodedLen;
    }

    public override void  Print(System.IO.TextWriter _out, string _varName, int _level)
    {
      Indent(_out, _level);
      _out.WriteLine(_varName+" {");
      if (clientSettings != null)
          clientSettings.Print(_out, "clientSettings", _level + 1);
      if(extElem1 != null)
        extElem1.Print(_out, "extElem1", _level + 1);
      Indent(_out, _level);
      _out.WriteLine("}");
    }
  }
  
}
