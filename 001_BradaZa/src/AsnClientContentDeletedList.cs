/*
 * Holds a BER SEQUENCE OF deleted-content records as a plain array. Decode reads elements one
 * after another until the enclosing length is used up, and Encode writes them in reverse into the
 * back-to-front buffer.
 */
using System.Collections;
using Com.Garlabex.Asn1.Runtime;
using BradaZa;

namespace BradaZa
{
    public class AsnClientContentDeletedList : Asn1Type
    {
        /// <summary>
        /// This is null after the default constructor, and Encode reads elements.Length, so it must
        /// be assigned first.
        /// </summary>
        public AsnClientContentDeleted[] elements;
        public AsnClientContentDeletedList()
        {
            elements = null;
            SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey);
        }
        public AsnClientContentDeletedList(int numRecords)
        {
            // Allocates numRecords empty slots, and each must be filled before Encode, which calls
            // every element.
            elements = new AsnClientContentDeleted[numRecords];
            SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey);
        }
        public AsnClientContentDeletedList(AsnClientContentDeleted[] elements_)
        {
            elements = elements_;
            SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey);
        }
        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            var llen = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
            // Elements are gathered in a list because the count is known only once the content
            // ends, then copied into an exactly sized array. Empty content gives a zero-length
            // array.
            var elementVector = new ArrayList();
            var bc = new Asn1BerDecodeContext(buffer, llen);
            int i = 0;
            while (!bc.Expired())
            {
                AsnClientContentDeleted element;
                element = new AsnClientContentDeleted();
                // Each element is decoded with explicit tagging, so it matches its own SEQUENCE
                // tag and length.
                element.Decode(buffer, true, i);
                elementVector.Add(element);
            }
            elements = new AsnClientContentDeleted[elementVector.Count];
            var itr = elementVector;
            Asn1Util.ToArray(itr, elements);
            if (explicitTagging && llen == Asn1Tag.USE_INDEFINITE_LENGTH)
            {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            var totalLength = 0;
            int llen;
            // Walks from the last element to the first so that element 0 comes out first in the
            // back-to-front buffer.
            for (int i = elements.Length - 1; i >= 0; i--)
            {
                llen = elements[i].Encode(buffer, true);
                totalLength += llen;
            }
            if (explicitTagging)
            {
                totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
            }
            return totalLength;
        }
        /// <summary>
        /// Prints each element as _varName[i] at the same level with no enclosing braces, and
        /// prints nothing when the array is null.
        /// </summary>
        public override void Print(System.IO.TextWriter _out, string _varName, int _level)
        {
            if (elements != null)
            {
                for (int i = 0; i < elements.Length; i++)
                {
                    var elementIndex = _varName + "[" + i.ToString() + "]";
                    elements[i].Print(_out, elementIndex, _level);
                }
            }
        }
    }
}
