using Com.Garlabex.Asn1.Runtime;
using System.Runtime.InteropServices;
 using System.IO;

namespace BradaZa {
  /// <summary>
  /// Class: AsnExternalServiceProviderAuthenticationResult
  /// </summary>
  [ComVisible(false)]
    public class AsnExternalServiceProviderAuthenticationResult : Asn1Type {
    
    /// <summary>
    /// The result has no fields of its own; any content is kept as extension data.
    /// </summary>
    public Asn1OpenExt extElem1;

    /// <summary>
    /// Constructor.
    /// </summary>
    public AsnExternalServiceProviderAuthenticationResult() {
      SetKey(_UC_Server_Access_Protocol_ExternalPresenceProviderValues._rtkey);
    }

        public void Init() {
        extElem1 = null;
    }

    /// <summary>
    /// Decode a element of AsnExternalServiceProviderAuthenticationResult.
    /// </summary>
    /// <param name="buffer">contains encoded ASN.1 data to be decoded</param>
    /// <param name="explicitTagging">use explicit tagging</param>
    /// <param name="implicitLength">length in bytes of the encoded element; used when explicitTagging is false</param>
    /// <exception cref="Asn1Exception">if a decoding error occurs</exception>
    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
      int bytesDecoded = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
      Init();
      Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, bytesDecoded);
      IntHolder elemLen = new IntHolder();

      // An empty SEQUENCE is valid and leaves extElem1 null.
      if(!context.Expired())
      {
          extElem1= new Asn1OpenExt();
          while(!context.Expired())
                 extElem1.DecodeComponent(buffer);
      } else
            extElem1 = null; // No extension element presence (OPTIONAL).

      // Consumes the end-of-contents marker of an indefinite-length encoding.
      if ((explicitTagging) && (bytesDecoded == _INDEFINITE_LENGTH))
        MatchTag(buffer, Asn1Tag.EOC);
    }

    /// <summary>
    /// Encode a element of AsnExternalServiceProviderAuthenticationResult.
    /// </summary>
    /// <param name="buffer">contains encoded ASN.1 data</param>
    /// <param name="explicitTagging">use explicit tagging</param>
    /// <returns>length in bytes of the encoded element</returns>
    /// <exception cref="Asn1Exception">if an encoding error occurs</exception>
    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
      int encodedLength = 0;

      if (extElem1 != null) // Options/extension data.
      {
            encodedLength += extElem1.Encode(buffer,false);
      }
     
      // With no extension data this encodes an empty SEQUENCE, two bytes in total.
      if (explicitTagging)
        encodedLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encodedLength);

      return encodedLength;
    }

    /// <summary>
    /// Print value in text format.
    /// </summary>
    /// <param name="_out">A stream to print data content</param>
    /// <param name="_varName">An application-specified variable name for this type</param>
    /// <param name="_level">An initial indentation level</param>
    public override void Print(TextWriter _out, string _varName, int _level) {
      Indent(_out, _level);
      _out.WriteLine(_varName + " {");

      
      if (extElem1 != null) // Options/extension data.
      {
            extElem1.Print(_out, "extElem1", _level + 1);
      }
 
      Indent(_out, _level);
      _out.WriteLine("}");
    }
  }
}
