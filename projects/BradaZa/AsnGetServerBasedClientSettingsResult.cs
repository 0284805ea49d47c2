/*
 * Carries a reply made of a required INTEGER result code, a required nested SEQUENCE of client
 * settings and an optional nested SEQUENCE of parameters, encoded as a BER SEQUENCE without
 * extension handling. Decode matches the members by tag in that order. The first SEQUENCE after
 * the integer is therefore always taken as clientSettings, and only a second one as
 * optionalParams. Encode writes them back last-to-first before the header. Four constructors cover
 * boxed or plain integer results, with or without optional parameters.
 */
using System.IO;
using Com.Garlabex.Asn1.Runtime;
using System.Runtime.InteropServices;

namespace BradaZa
{
  [ComVisibleAttribute(false)]
  public class AsnGetServerBasedClientSettingsResult : Asn1Type
  {
      /// <summary>
      /// Must be set before Encode, like clientSettings; only optionalParams may be null there.
      /// </summary>
      public Asn1Integer iResult = null;
      public AsnServerBasedClientSettings clientSettings;
      public AsnOptionalParameters optionalParams = null;

      //Constructors
    public AsnGetServerBasedClientSettingsResult()
    {
      SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
    }

    public AsnGetServerBasedClientSettingsResult(Asn1Integer iResult_, AsnServerBasedClientSettings clientSettings_, AsnOptionalParameters optionalParams_)
    {
      iResult = iResult_;
      clientSettings = clientSettings_;
      optionalParams = optionalParams_;
      SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
    }

    /// <summary>
    /// Leaves optionalParams null, so Encode omits it.
    /// </summary>
    public AsnGetServerBasedClientSettingsResult(Asn1Integer iResult_, AsnServerBasedClientSettings clientSettings_)
    {
      iResult = iResult_;
      clientSettings = clientSettings_;
      SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
    }

    /// <summary>
    /// Wraps the plain long result in a new Asn1Integer.
    /// </summary>
    public AsnGetServerBasedClientSettingsResult(long iResult_, AsnServerBasedClientSettings clientSettings_, AsnOptionalParameters optionalParams_)
    {
      iResult = new Asn1Integer(iResult_);
      clientSettings = clientSettings_;
      optionalParams = optionalParams_;
      SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
    }

    public AsnGetServerBasedClientSettingsResult(long iResult_, AsnServerBasedClientSettings clientSettings_)
    {
      iResult = new Asn1Integer(iResult_);
      clientSettings = clientSettings_;
      SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
    }

    public void Init()
    {
      iResult = null;
      clientSettings = null;
      optionalParams = null;
    }
  
    public override void  Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
    {
      int len = explicitTagging ? MatchTag(buffer,Asn1Tag.SEQUENCE) : implicitLength;
      Init();
      Asn1BerDecodeContext xd = new Asn1BerDecodeContext(buffer, len);
      IntHolder lenHolder = new IntHolder();
      // 0x02 is the universal INTEGER tag; the result code has to be the first element.
      if (xd.MatchElemTag(Asn1Tag.UNIV, Asn1Tag.PRIM, 0x02, lenHolder, false))        
      {
        iResult = new Asn1Integer();
        iResult.Decode(buffer, true, lenHolder.mValue);
      }
      else throw new Asn1MissingRequiredException(buffer);

      if (xd.MatchElemTag(Asn1Tag.UNIV, Asn1Tag.CONS, 16, lenHolder, false))        
      {
        clientSettings = new AsnServerBasedClientSettings();
        clientSettings.Decode(buffer, true, lenHolder.mValue);
      }
      else throw new Asn1MissingRequiredException(buffer);

      // Optional: if no further SEQUENCE follows, optionalParams stays null and no error is
      // raised.
      if (xd.MatchElemTag(Asn1Tag.UNIV, Asn1Tag.CONS, 16, lenHolder, false))        
      {
        optionalParams = new AsnOptionalParameters();
        optionalParams.Decode(buffer, true, lenHolder.mValue);
      }

      if (explicitTagging && len == Asn1Type.INDEFINITE_LENGTH)
        MatchTag(buffer, Asn1Tag.EOC);
    }
  
    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
    {
      int totalEncodedLen = 0;
      int encodedLength;

      // encode optionalParams if present
      if (optionalParams != null)
      {
        // Written first because it is the last member and the buffer is filled from the end.
        encodedLength = optionalParams.Encode(buffer, true);
        totalEncodedLen += encodedLength;
      }

      encodedLength = clientSettings.Encode(buffer, true);
      totalEncodedLen += encodedLength;
      // Example: result 0 encodes in 3 bytes (tag, length 1, one content byte); if clientSettings
      // takes 10 bytes and optionalParams is null, the content is 13 bytes and the header brings
      // the total to 15.
      encodedLength = iResult.Encode(buffer, true);
      totalEncodedLen += encodedLength;
      if (explicitTagging)
        totalEncodedLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalEncodedLen);

      return totalEncodedLen;
    }

    /// <summary>
    /// Members are printed in sequence order, one level deeper than the enclosing braces; null
    /// members are left out.
    /// </summary>
    public override void  Print(System.IO.TextWriter _out, string _varName, int _level)
    {
      Indent(_out, _level);
      _out.WriteLine(_varName+" {");
      if (iResult != null)
          iResult.Print(_out, "iResult", _level + 1);
      if (clientSettings != null)
          clientSettings.Print(_out, "clientSettings", _level + 1);
      if (optionalParams != null)
          optionalParams.Print(_out, "optionalParams", _level + 1);
      Indent(_out, _level);
      _out.WriteLine("}");
    }
  }
  
}
