/*
 * Holds an array of string-integer pairs as a BER SEQUENCE OF. Decode reads explicitly tagged
 * pairs until the enclosing length is used up and turns them into an array. Encode writes the
 * pairs from last to first and then the header, so they appear in array order. Print names each
 * pair by its index.
 */
using Com.Garlabex.Asn1.Runtime;
using System.IO;
using System.Collections;

namespace BradaZa
{
    public class AsnStringIntegerPairList : Asn1Type
    {
        public AsnStringIntegerPairList()
        {
            elements = null;
            SetKey(_UC_Server_Access_Protocol_CommonValues._rtkey);
        }

        public AsnStringIntegerPairList(int numRecords)
        {
            // The new array's slots are null and must each be assigned before Encode.
            elements = new AsnStringIntegerPair[numRecords];
            SetKey(_UC_Server_Access_Protocol_CommonValues._rtkey);
        }

        public AsnStringIntegerPairList(AsnStringIntegerPair[] elements_)
        {
            elements = elements_;
            SetKey(_UC_Server_Access_Protocol_CommonValues._rtkey);
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            int totalLen = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

            ArrayList elemList = new ArrayList();
            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, totalLen);

            AsnStringIntegerPair elem;
            int elemLength = 0;
            // Each pair matches its own SEQUENCE tag because explicitTagging is true, so
            // elemLength is never used as a length; an empty body yields a zero-length array.
            while (!context.Expired())
            {
                elem = new AsnStringIntegerPair();
                elem.Decode(buffer, true, elemLength);
                elemList.Add(elem);
            }

            // convert array list to array
            elements = new AsnStringIntegerPair[elemList.Count];
            // Through array covariance objArr refers to elements itself, so ToArray fills elements
            // in place.
            object[] objArr = elements as object[];
            Asn1Util.ToArray(elemList, objArr);

            if (explicitTagging && totalLen == Asn1Const.ASN1_INDEFINITE_LEN)
            { // read end-of-contents octets
                MatchTag(buffer, Asn1Tag.EOC);
            }
        } // Decode

        public override int Encode(Asn1BerEncodeBuffer buffer,
                                   bool explicitTagging)
        {
            int totalLen = 0;
            int encLen;
            // elements must be non-null with no null entries; an empty array encodes only the
            // SEQUENCE header.
            for (int k = elements.Length-1; k >= 0; k--) {
                encLen = elements[k].Encode(buffer, true);
                totalLen += encLen;
            }

            if (explicitTagging)
            {
                totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);
            }

            return totalLen;
        } // Encode

        public override void Print(TextWriter _out, string _varName, int _level)
        {
            // Pairs are printed at the caller's level with no surrounding braces, under names like
            // pairs[0].
            if (elements != null) {
                for (int k = 0; k < elements.Length; k++) {
                    string varName = (_varName + "[" + k.ToString() + "]");
                    elements[k].Print(_out, varName, _level);
                }
            }
        } // Print

        public AsnStringIntegerPair[] elements;
    } // AsnStringIntegerPairList
}
