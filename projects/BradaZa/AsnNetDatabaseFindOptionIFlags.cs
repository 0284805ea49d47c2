/*
 * Wraps an ENUMERATED integer whose eighteen named values are the powers of two from 1 to 131072.
 * Decoding goes straight through the base Asn1Enumerated, while Encode adds this type's tag only
 * when explicit tagging is requested. ToString maps a value back to its constant name, and Print
 * writes that name as one line.
 */
namespace BradaZa {
   using System.IO;
   using Com.Garlabex.Asn1.Runtime;

   [System.Runtime.InteropServices.ComVisible(false)]
   public class AsnNetDatabaseFindOptionIFlags : Asn1Enumerated {
      /// <summary>
      /// Each constant is a single bit, 1 &lt;&lt; n for n from 0 to 17. For example,
      /// eMETADIRECTORY is 1 &lt;&lt; 5 = 32.
      /// </summary>
      public const int eRAWNAMEDATA = 1;
      public const int ePHONEBOOKS = 2;
      public const int eOTHERDBS = 4;
      public const int eRIGHTSCHECKED = 8;
      public const int ePHONETICAL = 16;
      public const int eMETADIRECTORY = 32;
      public const int eSINGLENUMBER = 64;
      public const int eFORCEMOBILE = 128;
      public const int eMULTIFIELDNAME = 256;
      public const int eONLYCTISERVERUSERS = 512;
      public const int eMANUALSEARCH = 1024;
      public const int eSORTBYDISPLAYNAME = 2048;
      public const int eUSENOCACHE = 4096;
      public const int eCOMPANYSEARCH = 8192;
      public const int eNOPHONEBOOKS = 16384;
      public const int eMANDANTSEARCH = 32768;
      public const int eONLYMETADIRECTORY = 65536;
      public const int eJPEGPHOTOHASH = 131072;

      public AsnNetDatabaseFindOptionIFlags() {
         this.SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
      }

      public AsnNetDatabaseFindOptionIFlags(int value_)
         : base(value_) {
         this.SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
      }

      public override void Decode(
         Asn1BerDecodeBuffer buffer,
         bool explicitTagging,
         int implicitLength) {
         // Decoding is left entirely to Asn1Enumerated.Decode, including how the tag is matched.
         base.Decode(buffer, explicitTagging, implicitLength);
      }

      public override int Encode(
         Asn1BerEncodeBuffer buffer,
         bool explicitTagging) {
         // The contents are encoded untagged first. Because the buffer fills from its end, the
         // header written afterwards lands in front of them.
         int totalLength = base.Encode(buffer, false);
         if (explicitTagging) {
            // The header bytes are added to the count. For example, one content byte plus one tag
            // byte and one length byte returns 3.
            totalLength += buffer.EncodeTagAndLength(_TAG, totalLength);
         }

         return totalLength;
      }

      public override string ToString() {
         int value = this.mValue;
         string rtn;
         // Only exact single-bit values match. A combined value such as 3 (eRAWNAMEDATA plus
         // ePHONEBOOKS), or 0, falls to the default and yields "UNDEFINED".
         switch (value) {
            case 1:
               rtn = "eRAWNAMEDATA";
               break;
            case 2:
               rtn = "ePHONEBOOKS";
               break;
            case 4:
               rtn = "eOTHERDBS";
               break;
            case 8:
               rtn = "eRIGHTSCHECKED";
               break;
            case 16:
               rtn = "ePHONETICAL";
               break;
            case 32:
               rtn = "eMETADIRECTORY";
               break;
            case 64:
               rtn = "eSINGLENUMBER";
               break;
            case 128:
               rtn = "eFORCEMOBILE";
               break;
            case 256:
               rtn = "eMULTIFIELDNAME";
               break;
            case 512:
               rtn = "eONLYCTISERVERUSERS";
               break;
            case 1024:
               rtn = "eMANUALSEARCH";
               break;
            case 2048:
               rtn = "eSORTBYDISPLAYNAME";
               break;
            case 4096:
               rtn = "eUSENOCACHE";
               break;
            case 8192:
               rtn = "eCOMPANYSEARCH";
               break;
            case 16384:
               rtn = "eNOPHONEBOOKS";
               break;
            case 32768:
               rtn = "eMANDANTSEARCH";
               break;
            case 65536:
               rtn = "eONLYMETADIRECTORY";
               break;
            case 131072:
               rtn = "eJPEGPHOTOHASH";
               break;
            default:
               rtn = "UNDEFINED";
               break;
         }

         return rtn;
      }

      public override void Print(
         TextWriter _out,
         string _varName,
         int _level) {
         Indent(_out, _level);
         // Writes one line such as "flags = eOTHERDBS" at the given indent, using the same name
         // lookup as ToString.
         _out.WriteLine(_varName + " = " + this.ToString());
      }
   }
}
