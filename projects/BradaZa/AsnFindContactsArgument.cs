using System;
using Com.Garlabex.Asn1.Runtime;
using System.Runtime.InteropServices;
 using System.IO;

namespace BradaZa {
  /// <summary>
  /// Class: AsnFindContactsArgument
  /// </summary>
  [ComVisible(false)]
    public class AsnFindContactsArgument : Asn1Type {
    /// <summary>
    /// AsnNetDatabaseFindOptions
    /// </summary>
    public AsnNetDatabaseFindOptions findOptions;
    
    /// <summary>
    /// Keeps unknown trailing components so they are written back out on re-encode.
    /// </summary>
    public Asn1OpenExt extElem1;

    /// <summary>
    /// Constructor.
    /// </summary>
    public AsnFindContactsArgument() {
      SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
    }

    /// <summary>
    /// Constructor.
    /// </summary>
    /// <param name="findOptions_">AsnNetDatabaseFindOptions</param>
    public AsnFindContactsArgument(AsnNetDatabaseFindOptions findOptions_) {
      findOptions = findOptions_;
      SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
    }

        public void Init() {
        findOptions = null;
        extElem1 = null;
    }

    /// <summary>
    /// Decode a element of AsnFindContactsArgument.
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

      // Constructed universal tag 16 (SEQUENCE); the find options are required and come first.
      if (context.MatchElemTag(0, 32, 16, elemLen, false)) {
        findOptions = new AsnNetDatabaseFindOptions();
        findOptions.Decode(buffer, true, elemLen.mValue);
      }
      else {
        throw new Asn1MissingRequiredException(buffer);
      }

      if(!context.Expired())
      {
          Asn1Tag tagDummy;
          tagDummy = buffer.PeekTag();
          // A second SEQUENCE here would be a duplicated find-options component, so the decode
          // fails instead of treating it as an extension.
          if(tagDummy.Equals((int)0,(int)32,(int)16))
          {
             throw new Asn1SeqOrderException();
          }
          
          extElem1= new Asn1OpenExt();
          while(!context.Expired())
                 extElem1.DecodeComponent(buffer);
      } else
            extElem1 = null; // No extension element presence (OPTIONAL).

      // Consumes the end-of-contents marker when the outer length was indefinite.
      if ((explicitTagging) && (bytesDecoded == _INDEFINITE_LENGTH))
        MatchTag(buffer, Asn1Tag.EOC);
    }

    /// <summary>
    /// Encode a element of AsnFindContactsArgument.
    /// </summary>
    /// <param name="buffer">contains encoded ASN.1 data</param>
    /// <param name="explicitTagging">use explicit tagging</param>
    /// <returns>length in bytes of the encoded element</returns>
    /// <exception cref="Asn1Exception">if an encoding error occurs</exception>
    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
      // Written back to front: extensions first, then the find options, then the SEQUENCE header
      // around them.
      int encodedLength = 0;

      if (extElem1 != null) // Options/extension data.
      {
            encodedLength += extElem1.Encode(buffer,false);
      }
     
      // findOptions is required; a null value throws here.
      encodedLength += findOptions.Encode(buffer, true);
 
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

      if (findOptions != null) // Print field findOptions.
      {
        findOptions.Print(_out, "findOptions", _level + 1);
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
