/*
 * Encodes and decodes the BER SEQUENCE that requests the function list: a required language ID as
 * a universal INTEGER and an optional parameter block as a universal SEQUENCE. Neither field has a
 * context tag, so Decode relies on their order and their different universal tags. Encode writes
 * the optional block first and the INTEGER second, because the buffer fills from back to front.
 * Print shows both fields, when set, inside braces.
 */
using System.IO;

using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {
    public class AsnGetFunctionsArgument : Asn1Type {
        public Asn1Integer iLanguageID;
        public AsnOptionalParameters optionalParams;

        public AsnGetFunctionsArgument ()  {
            SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
        }
        public AsnGetFunctionsArgument (Asn1Integer iLanguageID_, AsnOptionalParameters optionalParams_) {
            iLanguageID = iLanguageID_;
            optionalParams = optionalParams_;

            SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
        }
        public AsnGetFunctionsArgument (Asn1Integer iLanguageID_) {
            iLanguageID = iLanguageID_;

            SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
        }
        /// <summary>
        /// These overloads take the ID as a plain long and wrap it in an Asn1Integer. The overload
        /// without a block leaves optionalParams null, so it is omitted on encode.
        /// </summary>
        public AsnGetFunctionsArgument (long iLanguageID_, AsnOptionalParameters optionalParams_) {
            iLanguageID = new Asn1Integer (iLanguageID_);
            optionalParams = optionalParams_;

            SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
        }
        public AsnGetFunctionsArgument (long iLanguageID_) {
            iLanguageID = new Asn1Integer (iLanguageID_);

            SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
        }
        public void Init() {
            iLanguageID = null;
            optionalParams = null;
        }
        public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
          {
            int typeLength = explicitTagging ?
              MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
            // Resets both fields so that a missing optional block leaves no old value behind.
            Init();
            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, typeLength);
            IntHolder lenHolder = new IntHolder();

            // Looks for universal primitive tag 2, the INTEGER tag. If the language ID is missing
            // or not first, decoding throws.
            if (context.MatchElemTag((short) 0x0,  (short) 0x0,  0x2, lenHolder, false)) {
              iLanguageID = new Asn1Integer ();
              iLanguageID.Decode(buffer, true, lenHolder.mValue);
            }
            else
              throw new Asn1MissingRequiredException (buffer);

            // Optional universal SEQUENCE after the INTEGER. If it is absent, optionalParams stays
            // null.
            if (context.MatchElemTag((short) 0x0,  (short) 0x20,  0x10, lenHolder, false)) {
              optionalParams = new AsnOptionalParameters();
              optionalParams.Decode(buffer, true, lenHolder.mValue);
            }

            if (explicitTagging && typeLength == Asn1Type.Indefinite)
              MatchTag(buffer, Asn1Tag.EOC);
          }
        }
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
          {
            int encodeLength = 0;

            int sublen;
            // Written before the ID so that it follows the ID in the finished encoding.
            if (optionalParams != null) {
              sublen = optionalParams.Encode (buffer, true);
              encodeLength += sublen;
            }

            // iLanguageID must be set. For an ID of 7 this writes tag, length and one content
            // byte, 3 bytes in all. An explicit outer header then brings the total to 5 when there
            // is no optional block.
            sublen = iLanguageID.Encode (buffer, true);
            encodeLength += sublen;

            if (explicitTagging)
              encodeLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encodeLength);

            return encodeLength;
          }
        }
        public override void Print(TextWriter _out, string _varName, int _level) {
          {
            Indent (_out, _level);
            _out.WriteLine (_varName + " {");

            if (iLanguageID != null) iLanguageID.Print (_out, "iLanguageID", _level + 1);
            if (optionalParams != null) optionalParams.Print (_out, "optionalParams", _level + 1);
            Indent (_out, _level);
            _out.WriteLine ("}");
          }
        }
    }
}
