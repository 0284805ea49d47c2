/*
 * Holds a list of AsnContactCallInformation records and converts it to and from a BER sequence,
 * decoding elements until the enclosing length is used up and encoding them from last to first.
 * Print shows each element under its index.
 */
using Com.Garlabex.Asn1.Runtime;
using System.Collections;
using System.IO;

namespace BradaZa
{
    public class AsnContactCallInformations : Asn1Type
    {
        /// <summary>
        /// Null after the parameterless constructor. Decode replaces it with a new array, and
        /// Encode requires it to be set.
        /// </summary>
        public AsnContactCallInformation[] elements;

        public AsnContactCallInformations()
        {
            elements = null;
            this.SetKey(_UC_Server_Access_Protocol_AsnContactCommonValues._rtkey);
        }

        /// <summary>
        /// Creates numRecords empty slots, each of which must be filled before Encode, since Encode
        /// calls Encode on every element.
        /// </summary>
        public AsnContactCallInformations(int numRecords)
        {
            elements = new AsnContactCallInformation[numRecords];
            this.SetKey(_UC_Server_Access_Protocol_AsnContactCommonValues._rtkey);
        }

        public AsnContactCallInformations(AsnContactCallInformation[] elements_)
        {
            elements = elements_;
            this.SetKey(_UC_Server_Access_Protocol_AsnContactCommonValues._rtkey);
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            int len = explicitTagging ? this.MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

            ArrayList v = new ArrayList();
            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, len);

            AsnContactCallInformation e;
            int elemLen = 0;
            // Each element is a full sequence decoded with explicit tagging, so elemLen (always 0)
            // is not used for its length. Empty content yields a zero-length array, not null.
            while (!context.Expired())
            {
                e = new AsnContactCallInformation();
                e.Decode(buffer, true, elemLen);
                v.Add(e);
            }

            this.elements = new AsnContactCallInformation[v.Count];
            Asn1Util.ToArray(v, this.elements);

            if (explicitTagging && len == -9999)
            {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int totalLen = 0, seqLen;
            // Walks from the last element to the first because the buffer fills back to front, so
            // element 0 ends up first in the output.
            for (int i = this.elements.Length - 1; i >= 0; i--)
            {
                seqLen = elements[i].Encode(buffer, true);
                totalLen += seqLen;
            }

            if (explicitTagging)
            {
                totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);
            }

            return totalLen;
        }

        public override void Print(TextWriter _out, string _varName, int _level)
        {
            if (this.elements != null)
            {
                // No wrapper line is printed: elements appear at the caller's level, named like
                // list[0] and list[1].
                for (int indx0 = 0; indx0 < elements.Length; indx0++)
                {
                    string indxName0 = _varName + "[" + indx0.ToString() + "]";
                    elements[indx0].Print(_out, indxName0, _level);
                }
            }
        }
    };

}
