using System;
using Com.Garlabex.Asn1.Runtime;
using System.Runtime.InteropServices;
 using System.IO;

namespace BradaZa {
  /// <summary>
  /// Class: AsnExternalServiceProviderAuthenticationArgument
  /// </summary>
  [ComVisible(false)]
    public class AsnExternalServiceProviderAuthenticationArgument : Asn1Type {
    /// <summary>
    /// Asn1UTF8String
    /// </summary>
    public Asn1UTF8String u8sServiceType;
    /// <summary>
    /// Asn1UTF8String
    /// </summary>
    public Asn1UTF8String u8sToken;
    
    /// <summary>
    /// Holds any trailing components this decoder does not know, so a peer's extension additions
    /// survive a decode and re-encode round trip.
    /// </summary>
    public Asn1OpenExt extElem1;

    /// <summary>
    /// Constructor.
    /// </summary>
    public AsnExternalServiceProviderAuthenticationArgument() {
      // Every constructor sets the same runtime key before the object is encoded or decoded.
      SetKey(_UC_Server_Access_Protocol_ExternalPresenceProviderValues._rtkey);
    }

    /// <summary>
    /// Constructor.
    /// </summary>
    /// <param name="u8sServiceType_">Asn1UTF8String</param>
    /// <param name="u8sToken_">Asn1UTF8String</param>
    public AsnExternalServiceProviderAuthenticationArgument(Asn1UTF8String u8sServiceType_, Asn1UTF8String u8sToken_) {
      u8sServiceType = u8sServiceType_;
      u8sToken = u8sToken_;
      SetKey(_UC_Server_Access_Protocol_ExternalPresenceProviderValues._rtkey);
    }

    /// <summary>
    /// Constructor.
    /// </summary>
    /// <param name="u8sServiceType_">Asn1UTF8String</param>
    /// <param name="u8sToken_">Asn1UTF8String</param>
    public AsnExternalServiceProviderAuthenticationArgument(string u8sServiceType_, string u8sToken_) {
      u8sServiceType = new Asn1UTF8String(u8sServiceType_);
      u8sToken = new Asn1UTF8String(u8sToken_);
      SetKey(_UC_Server_Access_Protocol_ExternalPresenceProviderValues._rtkey);
    }

        /// <summary>
        /// Clears every field, so a reused instance never keeps values from a previous decode.
        /// </summary>
        public void Init() {
        u8sServiceType = null;
        u8sToken = null;
        extElem1 = null;
    }

    /// <summary>
    /// Decode a element of AsnExternalServiceProviderAuthenticationArgument.
    /// </summary>
    /// <param name="buffer">contains encoded ASN.1 data to be decoded</param>
    /// <param name="explicitTagging">use explicit tagging</param>
    /// <param name="implicitLength">length in bytes of the encoded element; used when explicitTagging is false</param>
    /// <exception cref="Asn1Exception">if a decoding error occurs</exception>
    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
      // With explicit tagging the outer SEQUENCE tag is consumed here and its length bounds the
      // context; otherwise the caller has already read the tag and passes the length.
      int bytesDecoded = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
      Init();
      Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, bytesDecoded);
      IntHolder elemLen = new IntHolder();

      // Universal class, primitive form, tag 12 is UTF8String; the service type must come first
      // and its absence aborts the decode.
      if (context.MatchElemTag(0, 0, 12, elemLen, false)) {
        u8sServiceType = new Asn1UTF8String();
        u8sServiceType.Decode(buffer, true, elemLen.mValue);
      }
      else {
        throw new Asn1MissingRequiredException(buffer);
      }
      // The token uses the same tag as the service type, so only position tells the two apart.
      if (context.MatchElemTag(0, 0, 12, elemLen, false)) {
        u8sToken = new Asn1UTF8String();
        u8sToken.Decode(buffer, true, elemLen.mValue);
      }
      else {
        throw new Asn1MissingRequiredException(buffer);
      }

      if(!context.Expired())
      {
          Asn1Tag tagDummy;
          tagDummy = buffer.PeekTag();
          // A further UTF8String after both required fields means a component repeated or out of
          // order, not an extension, so it is rejected.
          if(tagDummy.Equals((int)0,(int)0,(int)12))
          {
             throw new Asn1SeqOrderException();
          }
          
          extElem1= new Asn1OpenExt();
          // Everything left inside the SEQUENCE is kept as opaque extension data.
          while(!context.Expired())
                 extElem1.DecodeComponent(buffer);
      } else
            extElem1 = null; // No extension element presence (OPTIONAL).

      // An indefinite-length SEQUENCE ends with an end-of-contents marker that must be consumed
      // here.
      if ((explicitTagging) && (bytesDecoded == _INDEFINITE_LENGTH))
        MatchTag(buffer, Asn1Tag.EOC);
    }

    /// <summary>
    /// Encode a element of AsnExternalServiceProviderAuthenticationArgument.
    /// </summary>
    /// <param name="buffer">contains encoded ASN.1 data</param>
    /// <param name="explicitTagging">use explicit tagging</param>
    /// <returns>length in bytes of the encoded element</returns>
    /// <exception cref="Asn1Exception">if an encoding error occurs</exception>
    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
      // BER encode buffers fill from the end, so components are written in reverse order:
      // extensions, then token, then service type.
      int encodedLength = 0;

      if (extElem1 != null) // Options/extension data.
      {
            encodedLength += extElem1.Encode(buffer,false);
      }
     
      // Both UTF8String fields are required; a null field throws here instead of being skipped.
      encodedLength += u8sToken.Encode(buffer, true);
 
      encodedLength += u8sServiceType.Encode(buffer, true);
 
      // The SEQUENCE header is written last because it needs the total length of the contents.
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

      if (u8sServiceType != null) // Print field u8sServiceType.
      {
        u8sServiceType.Print(_out, "u8sServiceType", _level + 1);
      }
      if (u8sToken != null) // Print field u8sToken.
      {
        u8sToken.Print(_out, "u8sToken", _level + 1);
      }
      
      if (extElem1 != null) // Options/extension data.
      {
            extElem1.Print(_out, "extElem1", _level + 1);
      }
 
      Indent(_out, _level);
      _out.WriteLine("}");
    }
  }
}
