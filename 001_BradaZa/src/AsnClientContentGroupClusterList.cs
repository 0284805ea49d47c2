/*
 * Holds a SEQUENCE OF AsnClientContentGroupCluster records in the elements array and converts it
 * to and from BER. Decode reads records until the enclosing length is used up. Encode writes them
 * from last to first and then adds the SEQUENCE header. Print lists each record under an indexed
 * name.
 */
namespace BradaZa
{
    using System.IO;
    using System.Collections;
    using Com.Garlabex.Asn1.Runtime;

    /**
    * This implements the "SEQUENCE OF" ASN.1 type
    */

    public class AsnClientContentGroupClusterList : Asn1Type {
        /** Default constructor */
        public AsnClientContentGroupClusterList() 
        {
            elements = null;
            SetKey( _UC_Server_Access_Protocol_ClientContentValues._rtkey );
        }

        /** Constructor taking the array size to be allocated */
        public AsnClientContentGroupClusterList(int numRecords) {
            // The array starts with null entries; each must be filled before Encode, which calls
            // Encode on every entry.
            elements = new AsnClientContentGroupCluster[numRecords];
            SetKey( _UC_Server_Access_Protocol_ClientContentValues._rtkey );
        }

        /** Constructor taking an array */
        public AsnClientContentGroupClusterList(AsnClientContentGroupCluster[] elements_) {
            elements = elements_;
            SetKey( _UC_Server_Access_Protocol_ClientContentValues._rtkey );
        }

        /* Decode a sequence of type using the given buffer */
        public override void Decode(
            Asn1BerDecodeBuffer buffer, 
            bool explicitTagging,
            int implicitLength
            )
        {
            int len = explicitTagging ?
                MatchTag(buffer, Asn1Tag.SEQUENCE) : 
                implicitLength;

            // The element count is not known in advance, so records are gathered in a growing list
            // and copied to an array afterwards.
            ArrayList tmpArray = new ArrayList();
            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, len);
            BradaZa.AsnClientContentGroupCluster componentType = null;
            int i = 0;
            while(! context.Expired())
            {
                componentType = new AsnClientContentGroupCluster();
                // Each record is decoded with explicit tagging, so its Decode reads its own
                // SEQUENCE header and ignores the third argument.
                componentType.Decode(buffer, true, i++);
                tmpArray.Add(componentType);
            }
            // A list with no records decodes to an empty array, not null.
            elements = new AsnClientContentGroupCluster[tmpArray.Count];
            Asn1Util.ToArray(tmpArray, elements);

            // After indefinite-length content (length -9999), the closing end-of-contents tag is
            // consumed.
            if (explicitTagging == true && len == -9999)
            {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        /* Encode a sequence of type using the given buffer */
        public override int Encode(
            Asn1BerEncodeBuffer buffer, 
            bool explicitTagging
            )
        {
            int totalLen = 0;
            int seqLen;

            // The loop runs backwards to match the record-level Encode order, so element 0 still
            // comes first in the output. Encode requires elements to be non-null; a
            // default-constructed list has to be given an array first.
            for (int i = elements.Length - 1; i >= 0; i--)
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

        /// <summary>
        /// Each entry prints at the same _level as the list, named, for example, "list[0]" and
        /// "list[1]".
        /// </summary>
        public override void Print(TextWriter _out, string _varName, int _level) {
            string newVarName;
            if (elements != null) {
                for (int i = 0; i < elements.Length; i++) {
                    newVarName = _varName + "[" + i.ToString() + "]";
                    elements[i].Print(_out, newVarName, _level);
                }
            }
        }

        /// <summary>
        /// Null after the default constructor; Decode always replaces it with a new array.
        /// </summary>
        public AsnClientContentGroupCluster[] elements;

    }
}
