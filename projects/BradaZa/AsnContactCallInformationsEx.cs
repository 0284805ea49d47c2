/*
 * Holds a list of AsnContactCallInformationEx records as an ASN.1 SEQUENCE OF and converts it to
 * and from BER. Decode repeatedly decodes a full record until the content length runs out and
 * collects the records into elements. Encode writes them back from last to first so that the
 * output keeps the original order.
 */
namespace BradaZa
{
    using System;
    using System.Collections;
    using Com.Garlabex.Asn1.Runtime;

    [System.Runtime.InteropServices.ComVisible(false)]
    public class AsnContactCallInformationsEx : Asn1Type
    {

        public AsnContactCallInformationEx[] elements;

        public AsnContactCallInformationsEx()
        {
            elements = null;
            SetKey(_UC_Server_Access_Protocol_AsnContactCommonValues._rtkey);
        }

        /// <summary>
        /// Creates numRecords empty slots. Each one must be filled before Encode, which calls every
        /// element without a null check.
        /// </summary>
        public AsnContactCallInformationsEx(int numRecords)
        {
            elements = new AsnContactCallInformationEx[numRecords];
            SetKey(_UC_Server_Access_Protocol_AsnContactCommonValues._rtkey);
        }

        public AsnContactCallInformationsEx(AsnContactCallInformationEx[] elements_)
        {
            this.elements = elements_;
            SetKey(_UC_Server_Access_Protocol_AsnContactCommonValues._rtkey);
        }

        public override void Decode(Asn1BerDecodeBuffer buffer,
                    Boolean explicitTagging, int implicitLength)
        {
            int bufInfo;
            ArrayList vect;

            bufInfo = (explicitTagging) ?
                MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
            vect = new ArrayList();
            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, bufInfo);
            int lenHolder = 0;

            // Each record is decoded with explicit tagging, so it reads its own SEQUENCE tag and
            // length, and the 0 passed in lenHolder is not used as a length. Empty content leaves
            // a zero-length array rather than null.
            while (!context.Expired())
            {
                AsnContactCallInformationEx element = new AsnContactCallInformationEx();
                element.Decode(buffer, true, lenHolder);
                vect.Add(element);
            }

            elements = new AsnContactCallInformationEx[vect.Count];
            Asn1Util.ToArray(vect, elements);


            // Consumes an end-of-contents tag when the outer SEQUENCE length read above is -9999.
            if (explicitTagging && bufInfo == -9999)
            {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }


        public override int Encode(Asn1BerEncodeBuffer buffer, Boolean explicitTagging)
        {
            int encLen = 0;
            // Walks the array from the end so that the first record ends up first in the output. A
            // null elements array throws NullReferenceException.
            for (int i = elements.Length - 1; i >= 0; i--)
            {
                int initialLength;
                initialLength = elements[i].Encode(buffer, true);
                encLen += initialLength;
            }

            if (explicitTagging)
            {
                encLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encLen);
            }

            return encLen;
        }


        /// <summary>
        /// Prints each record at the same level as the list under the name _varName[i], and each
        /// record then indents its own fields one level deeper. A null array prints nothing.
        /// </summary>
        public override void Print(System.IO.TextWriter _out, String _varName, int _level)
        {
            if (elements != null)
            {
                for (int i = 0; i < elements.Length; i++)
                {
                    String var = _varName + "[" + i + "]";
                    elements[i].Print(_out, var, _level);
                }
            }
        }


    }

}
