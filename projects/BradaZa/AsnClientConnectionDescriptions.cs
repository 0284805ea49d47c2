/*
 * Holds a SEQUENCE OF client connection records and converts it to and from BER. Decode keeps
 * reading complete records until the enclosing length is used up and then stores them in an array.
 * Encode writes the records from last to first and, when asked, puts a SEQUENCE header in front.
 * Print lists each record under an indexed name.
 */
using System.IO;
using System.Runtime.InteropServices;
using System.Collections;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
    [ComVisible(false)]
    public class AsnClientConnectionDescriptions : Asn1Type
    {

        /// <summary>
        /// Null after the default constructor. Encode requires a non-null array with no null
        /// entries.
        /// </summary>
        public AsnClientConnectionDescription[] elements;



        public AsnClientConnectionDescriptions()
        {
            elements = null;
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /// <summary>
        /// Creates numRecords empty slots. Each slot must be filled before Encode.
        /// </summary>
        public AsnClientConnectionDescriptions(int numRecords)
        {
            elements = new AsnClientConnectionDescription[numRecords];
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public AsnClientConnectionDescriptions(AsnClientConnectionDescription[] elements_)
        {
            elements = elements_;
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }






        public override void
       Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {

            int bufInitPos = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

            ArrayList vElements = new ArrayList();

            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, bufInitPos);

            // Passed as the length, but it goes unused, because each record is decoded with
            // explicit tagging and reads its own SEQUENCE header.
            int lenHolder = 0;
            // An empty SEQUENCE OF results in a zero-length array, not null.
            while (!context.Expired())
            {
                AsnClientConnectionDescription element = new AsnClientConnectionDescription();
                element.Decode(buffer, true, lenHolder);
                vElements.Add(element);
            }

            elements = new AsnClientConnectionDescription[vElements.Count];
            Asn1Util.ToArray(vElements, elements);

            if (explicitTagging && bufInitPos == -9999)
                MatchTag(buffer, Asn1Tag.EOC);

        }



        public override int
        Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int totalLength = 0; int encodedLength = 0;

            // Walking backwards makes element 0 end up first, because each write goes in front of
            // the previous one.
            for (int i = elements.Length - 1; i >= 0; i--)
            {
                encodedLength = elements[i].Encode(buffer, true);
                totalLength += encodedLength;
            }

            if (explicitTagging)
            {
                totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
            }
            return totalLength;
        }



        /// <summary>
        /// Writes no braces of its own. Each record prints at the same level, named like list[0],
        /// list[1], and a null array prints nothing.
        /// </summary>
        public override void Print(TextWriter _out, string _varName, int _level)
        {

            if (null != elements)
            {
                for (int i = 0; i < elements.Length; i++)
                {
                    string indexedVarName = _varName + "[" + i + "]";
                    elements[i].Print(_out, indexedVarName, _level);
                }
            }
        }
    }
}
