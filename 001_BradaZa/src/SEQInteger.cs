/*
 * Represents an ASN.1 SEQUENCE OF INTEGER as an array of Asn1Integer and converts it to and from
 * BER. Decode reads integers until the enclosing length is used up and then copies them into a new
 * array. Encode writes the integers from last to first and then adds the SEQUENCE tag and length.
 * Print writes each element under an indexed name. Every constructor sets the same runtime key
 * through SetKey.
 */
namespace BradaZa
{
    using System;
    using System.IO;
    using Com.Garlabex.Asn1.Runtime;

    public class SEQInteger : Asn1Type
    {

        /// <summary>
        /// Null after the parameterless constructor. Print skips a null array, but Encode reads
        /// elements.Length, so it needs an array with every slot filled.
        /// </summary>
        public Asn1Integer[] elements;

        public SEQInteger()
        {
            elements = null;
            this.SetKey(_UC_Server_Access_Protocol_CommonValues._rtkey);
        }

        public SEQInteger(int numRecords)
        {
            elements = new Asn1Integer[numRecords];
            this.SetKey(_UC_Server_Access_Protocol_CommonValues._rtkey);
        }

        public SEQInteger(Asn1Integer[] elements_)
        {
            elements = elements_;
            this.SetKey(_UC_Server_Access_Protocol_CommonValues._rtkey);
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            // With explicit tagging, the SEQUENCE tag is read here and its length is used.
            // Otherwise the caller's implicitLength bounds the contents.
            int size = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
            System.Collections.ArrayList vec = new System.Collections.ArrayList();
            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, size);

            Asn1Integer element;
            int i = 0;

            // Each pass decodes one universally tagged integer. An empty sequence leaves the list
            // empty and yields a zero-length array rather than null.
            while (!context.Expired())
            {
                element = new Asn1Integer();
                ((Asn1Type)element).Decode(buffer, true, i);
                vec.Add(element);
            }

            elements = new Asn1Integer[vec.Count];
            Asn1Util.ToArray(vec, (Object[])(elements));
            // When the size is -9999, the contents end with an end-of-contents tag, which must be
            // consumed here so the buffer is left after this value.
            if (explicitTagging && size == -9999)
            {
                this.MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int totalLength = 0, i, encodedLength;

            // Elements go from last to first because each tag and length is written after its
            // contents. For example, with two 3-byte integers, totalLength is 6, and the SEQUENCE
            // header adds 2, giving 8.
            for (i = elements.Length - 1; i >= 0; i--)
            {
                encodedLength = ((Asn1Type)elements[i]).Encode(buffer, true);
                totalLength += encodedLength;
            }

            if (explicitTagging)
            {
                totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
            }
            return totalLength;
        }

        /// <summary>
        /// Print content of this class to a specified output stream
        /// </summary>
        /// <param name="_out">Output stream to which to print value</param>
        /// <param name="_varName">Name of this variable to appear in front of printing</param>
        /// <param name="_level">Indentation level to indent when printing</param>
        public override void Print(TextWriter _out, System.String _varName, int _level)
        {
            // Elements print at the caller's level under names such as x[0] and x[1], with no
            // surrounding braces.
            if (elements != null)
            {
                for (int i = 0; i < elements.Length; i++)
                {
                    String elementVarName = _varName + "[" + i + "]";
                    ((Asn1Type)elements[i]).Print(_out, elementVarName, _level);
                }
            }
        } /* print */
    }
}
