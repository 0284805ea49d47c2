/*
 * Holds a BER SEQUENCE OF AsnFunctionParam values in the public elements array and converts it to
 * and from bytes. Decode reads one element at a time into a growing list until the enclosing
 * length is used up, then copies the list into a fixed-size array. Encode walks the array from
 * last to first and writes the SEQUENCE header only after the content. That order means the buffer
 * builds its output from the end backwards. Print writes each element under an indexed name.
 */
using System.IO;
using System.Collections;

using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {
    public class AsnFunctionParams : Asn1Type {
        public AsnFunctionParam[] elements;

        public AsnFunctionParams ()  {
            elements = null;

            SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
        }
        public AsnFunctionParams (int numRecords) {
            elements = new AsnFunctionParam[numRecords];

            SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
        }
        public AsnFunctionParams (AsnFunctionParam[] elements_) {
            elements = elements_;

            SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
        }
        public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
          {
            // With explicit tagging, the SEQUENCE tag is consumed here and its length is returned.
            // Otherwise the caller has already read the tag and passes the length in, which may be
            // Indefinite.
            int typeLength = explicitTagging ?
              MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
            ArrayList seqOf = new ArrayList ();
            // The context bounds the loop below: it expires once typeLength bytes are read, or at
            // the end-of-contents marker for an indefinite length. An empty SEQUENCE therefore
            // gives a zero-length array, not null.
            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, typeLength);

            AsnFunctionParam elem;
            int _tag_ = 0;
            while (!context.Expired()) {
              elem = new AsnFunctionParam ();
              // Each element carries its own tag, so it is decoded explicitly. _tag_ only fills
              // the implicit-length slot, which the explicit path does not read.
              elem.Decode (buffer, true, _tag_);
              seqOf.Add (elem);
            }
            elements = new AsnFunctionParam[seqOf.Count];
            Asn1Util.ToArray (seqOf, elements);

            // An indefinite-length SEQUENCE ends with an end-of-contents marker. It must be
            // consumed so the caller resumes after it.
            if (explicitTagging && typeLength == Asn1Type.Indefinite)
              MatchTag(buffer, Asn1Tag.EOC);
          }
        }
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
            int encodeLength = 0;

            /* encode each element of the sequence-of */
            int encLen;
            // elements must be non-null here, and only the array constructors and Decode set it.
            // Going backwards puts element 0 first on the wire, because each later write lands in
            // front of the earlier one.
            for (int i = elements.Length - 1; i >= 0; i--) {
              encLen = elements[i].Encode (buffer, true);
              encodeLength += encLen;
            }

            if (explicitTagging)
                encodeLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encodeLength);

            return encodeLength;
        }
        /// <summary>
        /// Prints no header or braces of its own. Each element is printed at the caller's level as
        /// name[0], name[1], and so on, and nothing is printed when elements is null.
        /// </summary>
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
