/*
 * Wraps one optional nested SEQUENCE, optionalParams, in an outer BER SEQUENCE, with no extension
 * field. Decode takes the first element as optionalParams only when it has the SEQUENCE tag, and
 * otherwise leaves the field null. Encode writes optionalParams only when it is set, so an empty
 * argument encodes as a bare header.
 */
using System.IO;
using Com.Garlabex.Asn1.Runtime;
using System.Runtime.InteropServices;

namespace BradaZa
{
  [ComVisibleAttribute(false)]
  public class AsnGetServerBasedClientSettingsArgument : Asn1Type
  {
      /// <summary>
      /// Null means absent; both Encode and Print skip it.
      /// </summary>
      public AsnOptionalParameters optionalParams = null;

      //Constructors
    public AsnGetServerBasedClientSettingsArgument()
    {
      SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
    }

    public AsnGetServerBasedClientSettingsArgument(AsnOptionalParameters optionalParams_)
    {
      optionalParams = optionalParams_;
      SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
    }

    public void Init()
    {
      optionalParams = null;
    }
  
    public override void  Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
    {
      int len = explicitTagging ? MatchTag(buffer,Asn1Tag.SEQUENCE) : implicitLength;
      Init();
      Asn1BerDecodeContext xd = new Asn1BerDecodeContext(buffer, len);
      IntHolder lenHolder = new IntHolder();
      // There is no else branch: empty content or a first element that is not a SEQUENCE leaves
      // optionalParams null without an error.
      if (xd.MatchElemTag(Asn1Tag.UNIV, Asn1Tag.CONS, 16, lenHolder, false))        
      {
        optionalParams = new AsnOptionalParameters();
        optionalParams.Decode(buffer, true, lenHolder.mValue);
      }

      // Needed only when the outer length was indefinite: the trailing end-of-contents marker
      // belongs to this SEQUENCE and must be consumed here.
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
        // Nested parameters carry their own SEQUENCE tag, hence explicitTagging true, which
        // matches the tag Decode looks for.
        encodedLength = optionalParams.Encode(buffer, true);
        totalEncodedLen += encodedLength;
      }

      if (explicitTagging)
        totalEncodedLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalEncodedLen);

      return totalEncodedLen;
    }

    public override void  Print(System.IO.TextWriter _out, string _varName, int _level)
    {
      Indent(_out, _level);
      _out.WriteLine(_varName+" {");
      if (optionalParams != null)
          optionalParams.Print(_out, "optionalParams", _level + 1);
      Indent(_out, _level);
      _out.WriteLine("}");
    }
  }
  
}
