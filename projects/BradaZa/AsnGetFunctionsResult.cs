/*
 * Encodes and decodes the BER SEQUENCE returned for a function-list request: a required
 * AsnFunctionsList and an optional parameter block. Both carry the universal SEQUENCE tag, so
 * Decode assigns them by position: the first SEQUENCE is the list and a second one is the block.
 * Encode writes the block before the list because the buffer builds output from the end. Print
 * nests the present members inside braces.
 */
using System.IO;

using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {
    public class AsnGetFunctionsResult : Asn1Type {
        public AsnFunctionsList functions;
        public AsnOptionalParameters optionalParams;

        public AsnGetFunctionsResult ()  {
            SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
        }
        public AsnGetFunctionsResult (AsnFunctionsList functions_, AsnOptionalParameters optionalParams_) {
            functions = functions_;
            optionalParams = optionalParams_;

            SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
        }
        public AsnGetFunctionsResult (AsnFunctionsList functions_) {
            functions = functions_;

            SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
        }
        public void Init() {
            functions = null;
            optionalParams = null;
        }
        public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
          {
            int typeLength = explicitTagging ?
              MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
            // Clears both members before reading so that a reused object cannot keep an old
            // optional block.
            Init();
            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, typeLength);
            IntHolder lenHolder = new IntHolder();

            // The function list has to be the first SEQUENCE inside the result; if it is absent,
            // an exception reports the missing required field.
            if (context.MatchElemTag((short) 0x0,  (short) 0x20,  0x10, lenHolder, false)) {
              functions = new AsnFunctionsList();
              functions.Decode(buffer, true, lenHolder.mValue);
            }
            else
              throw new Asn1MissingRequiredException (buffer);

            // Uses the same tag as the list. This check only succeeds for a second SEQUENCE after
            // the list has been consumed.
            if (context.MatchElemTag((short) 0x0,  (short) 0x20,  0x10, lenHolder, false)) {
              optionalParams = new AsnOptionalParameters();
              optionalParams.Decode(buffer, true, lenHolder.mValue);
            }

            if (explicitTagging && typeLength == Asn1Type.Indefinite)
              MatchTag(buffer, Asn1Tag.EOC);
          }
        }
        /// <summary>
        /// functions must be non-null; with optionalParams null the result holds just the list. For
        /// example, a list encoding of 20 bytes plus a 2-byte outer header returns 22.
        /// </summary>
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
          {
            int encodeLength = 0;

            int sublen;
            if (optionalParams != null) {
              sublen = optionalParams.Encode (buffer, true);
              encodeLength += sublen;
            }

            // Encoded last so that the list appears first, matching the order Decode expects.
            sublen = functions.Encode (buffer, true);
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

            if (functions != null) functions.Print (_out, "functions", _level + 1);
            if (optionalParams != null) optionalParams.Print (_out, "optionalParams", _level + 1);
            Indent (_out, _level);
            _out.WriteLine ("}");
          }
        }
    }
}
