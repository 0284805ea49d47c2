/*
 * Describes a binary as a BER SEQUENCE of seven optional elements: five UTF-8 strings, a size
 * integer and AsnOptionalParameters. Each element carries its own context tag, [0] to [6], so
 * Decode tests for each in turn and leaves absent ones null. Encode writes only the non-null
 * elements, from [6] back to [0]. Every constructor uses the ChatV2 runtime key, and Print lists
 * whichever fields are set.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{


    public  class AsnChatBinaryDescription : Asn1Type
    {
        public Asn1UTF8String	u8sFileName;
        public Asn1UTF8String	u8sFilePath;
        public Asn1UTF8String	u8sMimeType;
        public Asn1UTF8String	u8sChecksumSHA1;
        public Asn1UTF8String	u8sContextDataXML;
        /// <summary>
        /// Tagged [5]; the long constructor stores its value as an Asn1Integer.
        /// </summary>
        public Asn1Integer	iBinarySize;
        /// <summary>
        /// Tagged [6] in constructed form; it may be null in either constructor.
        /// </summary>
        public AsnOptionalParameters	optionalParams;
        public AsnChatBinaryDescription()
        { SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey); }
        public AsnChatBinaryDescription
        (
            Asn1UTF8String u8sFileName_,
            Asn1UTF8String u8sFilePath_,
            Asn1UTF8String u8sMimeType_,
            Asn1UTF8String u8sChecksumSHA1_,
            Asn1UTF8String u8sContextDataXML_,
            Asn1Integer iBinarySize_,
            AsnOptionalParameters optionalParams_
        )
        {
            u8sFileName = u8sFileName_;
            u8sFilePath = u8sFilePath_;
            u8sMimeType = u8sMimeType_;
            u8sChecksumSHA1 = u8sChecksumSHA1_;
            u8sContextDataXML = u8sContextDataXML_;
            iBinarySize = iBinarySize_;
            optionalParams = optionalParams_;
            SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey); 
        }
        /// <summary>
        /// Each string and the size are wrapped in new objects, so these six fields are all set and
        /// Encode writes them; from here only optionalParams can be left out.
        /// </summary>
        public AsnChatBinaryDescription
        (
            String u8sFileName_,
            String u8sFilePath_,
            String u8sMimeType_,
            String u8sChecksumSHA1_,
            String u8sContextDataXML_,
            long iBinarySize_,
            AsnOptionalParameters optionalParams_
        )
        {
            u8sFileName = new Asn1UTF8String(u8sFileName_);
            u8sFilePath = new Asn1UTF8String(u8sFilePath_);
            u8sMimeType = new Asn1UTF8String(u8sMimeType_);
            u8sChecksumSHA1 = new Asn1UTF8String(u8sChecksumSHA1_);
            u8sContextDataXML = new Asn1UTF8String(u8sContextDataXML_);
            iBinarySize = new Asn1Integer(iBinarySize_);
            optionalParams = optionalParams_;
            SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey); 
        }

        /// <summary>
        /// Resets all seven fields; since every element is optional, any tag not found during
        /// Decode leaves its field null instead of a stale value.
        /// </summary>
        public void Init()
        {
            u8sFileName = null;
            u8sFilePath = null;
            u8sMimeType = null;
            u8sChecksumSHA1 = null;
            u8sContextDataXML = null;
            iBinarySize = null;
            optionalParams = null;
        }

        public override void Decode 
        (
          Asn1BerDecodeBuffer buffer,
          bool explicitTagging,
          int implicitLength
        )
        {
          // Explicit tagging reads the outer SEQUENCE tag here; otherwise implicitLength is the
          // length the caller has already read.
          int length = explicitTagging ?
            MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;

          Init ();

          Asn1BerDecodeContext context = 
            new Asn1BerDecodeContext (buffer, length);
          IntHolder totalLength = new IntHolder();

          // 0x80 is the context-specific class: tags [0] to [5] are primitive, and [6] has form 32
          // for constructed. Each tag is tested once, in tag order. The matched length is passed
          // on and the content is decoded with explicitTagging false, since the context tag stands
          // in for the universal one.
          if (context.MatchElemTag(0x80, 0, 0, totalLength, true))
          {
             u8sFileName = new Asn1UTF8String ();
             u8sFileName.Decode (buffer, false, totalLength.mValue);
          }

          if (context.MatchElemTag(0x80, 0, 1, totalLength, true))
          {
             u8sFilePath = new Asn1UTF8String ();
             u8sFilePath.Decode (buffer, false, totalLength.mValue);
          }

          if (context.MatchElemTag(0x80, 0, 2, totalLength, true))
          {
             u8sMimeType = new Asn1UTF8String ();
             u8sMimeType.Decode (buffer, false, totalLength.mValue);
          }

          if (context.MatchElemTag(0x80, 0, 3, totalLength, true))
          {
             u8sChecksumSHA1 = new Asn1UTF8String ();
             u8sChecksumSHA1.Decode (buffer, false, totalLength.mValue);
          }

          if (context.MatchElemTag(0x80, 0, 4, totalLength, true))
          {
             u8sContextDataXML = new Asn1UTF8String ();
             u8sContextDataXML.Decode (buffer, false, totalLength.mValue);
          }

          if (context.MatchElemTag(0x80, 0, 5, totalLength, true))
          {
             iBinarySize = new Asn1Integer ();
             iBinarySize.Decode (buffer, false, totalLength.mValue);
          }

          if (context.MatchElemTag(0x80, 32, 6, totalLength, true))
          {
             optionalParams = new AsnOptionalParameters ();
             optionalParams.Decode (buffer, false, totalLength.mValue);
            // A constructed [6] element may use indefinite length, and its end-of-contents marker
            // is then read here; the primitive elements above use definite length only.
            if (totalLength.mValue == Asn1Type.INDEFINITE_LENGTH)
              MatchTag (buffer, Asn1Tag.EOC);
          }

          // Closes the outer SEQUENCE when it was read with indefinite length.
          if (explicitTagging && length == Asn1Type.INDEFINITE_LENGTH) 
            MatchTag (buffer, Asn1Tag.EOC);
        }

        public override int Encode 
        (
          Asn1BerEncodeBuffer buffer, 
          bool explicitTagging
        )
        {
          int totalBytes = 0, encodedBytes = 0;

          
          // In back-to-front order, [6] is written first so that [0] ends up first in the output.
          // Each element that is present adds its content bytes plus its context header.
          if (optionalParams != null) 
          {
              encodedBytes = optionalParams.Encode (buffer, false);
            totalBytes += encodedBytes;
            // Form 32 sets the constructed bit, so this header starts with the byte 0xA6.
            totalBytes += buffer.EncodeTagAndLength(0x80, 32, 6, encodedBytes);
          }
          
          
          if (iBinarySize != null) 
          {
              // Example: a size of 1000 needs two content bytes (0x03E8), and with the one-byte
              // tag 0x85 and a one-byte length the element takes 4 bytes.
              encodedBytes = iBinarySize.Encode (buffer, false);
            totalBytes += encodedBytes;
            totalBytes += buffer.EncodeTagAndLength(0x80, 0, 5, encodedBytes);
          }
          
          
          if (u8sContextDataXML != null) 
          {
              encodedBytes = u8sContextDataXML.Encode (buffer, false);
            totalBytes += encodedBytes;
            totalBytes += buffer.EncodeTagAndLength(0x80, 0, 4, encodedBytes);
          }
          
          
          if (u8sChecksumSHA1 != null) 
          {
              encodedBytes = u8sChecksumSHA1.Encode (buffer, false);
            totalBytes += encodedBytes;
            totalBytes += buffer.EncodeTagAndLength(0x80, 0, 3, encodedBytes);
          }
          
          
          if (u8sMimeType != null) 
          {
              encodedBytes = u8sMimeType.Encode (buffer, false);
            totalBytes += encodedBytes;
            totalBytes += buffer.EncodeTagAndLength(0x80, 0, 2, encodedBytes);
          }
          
          
          if (u8sFilePath != null) 
          {
              encodedBytes = u8sFilePath.Encode (buffer, false);
            totalBytes += encodedBytes;
            totalBytes += buffer.EncodeTagAndLength(0x80, 0, 1, encodedBytes);
          }
          
          
          if (u8sFileName != null) 
          {
              // Example: a 7-byte name adds 7 + 2 = 9 bytes under tag 0x80.
              encodedBytes = u8sFileName.Encode (buffer, false);
            totalBytes += encodedBytes;
            totalBytes += buffer.EncodeTagAndLength(0x80, 0, 0, encodedBytes);
          }
          
          // With every field null and explicit tagging, the result is an empty SEQUENCE of 2
          // bytes.
          if (explicitTagging)
              totalBytes += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalBytes);

          return totalBytes;
        }

        public  override void Print (TextWriter _out, String _varName, int _level)
        {
          Indent (_out, _level);
          _out.WriteLine (_varName + " {");

          // Fields print in tag order, one level deeper than the braces.
          if (u8sFileName != null) u8sFileName.Print (_out, "u8sFileName", _level+1); 
          if (u8sFilePath != null) u8sFilePath.Print (_out, "u8sFilePath", _level+1); 
          if (u8sMimeType != null) u8sMimeType.Print (_out, "u8sMimeType", _level+1); 
          if (u8sChecksumSHA1 != null) u8sChecksumSHA1.Print (_out, "u8sChecksumSHA1", _level+1); 
          if (u8sContextDataXML != null) u8sContextDataXML.Print (_out, "u8sContextDataXML", _level+1); 
          if (iBinarySize != null) iBinarySize.Print (_out, "iBinarySize", _level+1); 
          if (optionalParams != null) optionalParams.Print (_out, "optionalParams", _level+1); 
          Indent (_out, _level); _out.WriteLine ("}");
        }


    }
}
