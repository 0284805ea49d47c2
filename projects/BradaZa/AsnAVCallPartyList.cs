/*
 * A BER SEQUENCE OF AsnAVCallParty that holds call participants in a plain array. Decode reads
 * explicitly tagged parties until the list's contents are used up, collects them in an ArrayList
 * and copies them into a fresh array. Encode walks the array from last to first so the output
 * keeps array order. Print lists each item as name[index].
 */
using System;
using System.IO;
using System.Collections;
using System.Runtime.InteropServices;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
    [ComVisible(false)]
    public class AsnAVCallPartyList : Asn1Type
    {
        // Component variable declarations

        public AsnAVCallParty[] elements;

        public AsnAVCallPartyList()
        {
            elements = null;
            SetKey(_UC_Server_Access_Protocol_AVValues._rtkey);
        }

        public AsnAVCallPartyList(int numRecords)
        {
            // Slots start as null and must all be filled before Encode, which calls Encode on
            // every element.
            elements = new AsnAVCallParty[numRecords];
            SetKey(_UC_Server_Access_Protocol_AVValues._rtkey);
        }

        public AsnAVCallPartyList(AsnAVCallParty[] elements_)
        {
            elements = elements_;
            SetKey(_UC_Server_Access_Protocol_AVValues._rtkey);
        }


        /// Decode
        public override void Decode(Asn1BerDecodeBuffer buffer,
                                    System.Boolean explicitTagging,
                                    int implicitLength)
        {
            int totalLength =
                (explicitTagging) ?
                    MatchTag(buffer, Asn1Tag.SEQUENCE)
                    : implicitLength;

            System.Collections.ArrayList dList_0__1 = new System.Collections.ArrayList();

            Asn1BerDecodeContext context =
                new Asn1BerDecodeContext(buffer, totalLength);

            // Each party is decoded with its own SEQUENCE tag, so the 0 passed as the implicit
            // length goes unused. Empty contents yield an empty array, not null.
            while (!context.Expired())
            {
                AsnAVCallParty element_ = new AsnAVCallParty();

                element_.Decode(buffer, true, 0);

                dList_0__1.Add(element_);
            }

            this.elements = new AsnAVCallParty[dList_0__1.Count];
            Asn1Util.ToArray(dList_0__1, this.elements);

            if (explicitTagging && totalLength == Asn1Type.Indefinite)
            {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        /// Encode
        public override int Encode(Asn1BerEncodeBuffer buffer,
                           bool explicitTagging)
        {
            int totalLength = 0;

            // The loop runs backwards because each element is placed ahead of those already
            // written. For three parties, index 2 is written first and index 0 ends up first in
            // the output.
            for (int i0__1 = elements.Length - 1; i0__1 >= 0; i0__1--)
            {
                int encodeLength = elements[i0__1].Encode(buffer, true);

                totalLength += encodeLength;
            }

            if (explicitTagging)
            {
                totalLength +=
                    buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
            }

            return totalLength;
        }

        /// <summary>
        /// Prints each item at the same level with its index appended to the name, for example
        /// parties[0]. A null array prints nothing, and no braces surround the list.
        /// </summary>
        public override void Print(System.IO.TextWriter _out,
                                    System.String _varName,
                                    int _level)
        {
            if (elements != null)
            {

                for (int i0__1 = 0; i0__1 < elements.Length; i0__1++)
                {
                    elements[i0__1].Print(_out, _varName + "[" + i0__1 + "]",
                             _level);
                }
            }
        }

    }
}
