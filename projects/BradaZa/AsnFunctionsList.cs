/*
 * Wraps a BER SEQUENCE OF AsnFunction records in the public elements array. Decode collects
 * explicitly tagged AsnFunction values until the length given by the outer tag runs out, then
 * fixes them into an array. Encode emits them back to front, then prepends the SEQUENCE tag and
 * length when explicit tagging is asked for. Print lists each entry under an indexed name.
 */
using System.IO;
using System.Collections;

using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {
    public class AsnFunctionsList : Asn1Type {
        public AsnFunction[] elements;

        public AsnFunctionsList ()  {
            elements = null;

            SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
        }
        public AsnFunctionsList (int numRecords) {
            elements = new AsnFunction[numRecords];

            SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
        }
        public AsnFunctionsList (AsnFunction[] elements_) {
            elements = elements_;

            SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
        }
        public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
          {
            // Either reads the SEQUENCE tag here and takes its length, or uses the length the
            // caller got from an implicit tag.
            int typeLength = explicitTagging ?
              MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
            ArrayList seqOf = new ArrayList ();
            // Expired() turns true once typeLength bytes have been consumed. With zero content the
            // loop never runs and elements ends up as an empty array.
            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, typeLength);

            AsnFunction elem;
            int _tag_ = 0;
            while (!context.Expired()) {
              elem = new AsnFunction ();
              // Every AsnFunction is decoded with its own tag. The zero passed as implicit length
              // is not read on that path.
              elem.Decode (buffer, true, _tag_);
              seqOf.Add (elem);
            }
            elements = new AsnFunction[seqOf.Count];
            Asn1Util.ToArray (seqOf, elements);

            // Consumes the end-of-contents marker closing an indefinite-length SEQUENCE, so the
            // buffer position is correct for the caller.
            if (explicitTagging && typeLength == Asn1Type.Indefinite)
              MatchTag(buffer, Asn1Tag.EOC);
          }
        }
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
            int encodeLength = 0;

            /* encode each element of the sequence-of */
            int encLen;
            // Throws if elements is still null, as after the parameterless constructor. The
            // reverse walk makes the first array entry come out first in the encoding.
            for (int i = elements.Length - 1; i >= 0; i--) {
              encLen = elements[i].Encode (buffer, true);
              encodeLength += encLen;
            }

            // The returned total covers content plus header. For example, three entries of 10
            // bytes each give 30, plus 2 for the SEQUENCE tag and short-form length, which makes
            // 32.
            if (explicitTagging)
                encodeLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encodeLength);

            return encodeLength;
        }
        public override void Print(TextWriter _out, string _varName, int _level) {
          {
            if (elements != null)
              for (int i=0; i < elements.Length; i++) {
                  string _vName = _varName + "[" + i + "]";
                  elements [i].Print (_out, _vName, _level);
              }
          }
        }
    }
}
