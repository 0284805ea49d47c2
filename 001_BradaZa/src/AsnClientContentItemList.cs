/*
 * Holds a SEQUENCE OF AsnClientContentItem records in the elements array and converts it to and
 * from BER. Decode reads records until the enclosing length is used up. Encode writes them from
 * last to first before adding the SEQUENCE header. Print lists each record under an indexed name.
 */
namespace BradaZa
{
    using System.IO;
    using System.Collections;
    using Com.Garlabex.Asn1.Runtime;

    /**
    * This implements the "SEQUENCE OF" ASN.1 type
    */

    public class AsnClientContentItemList : Asn1Type {
        /** Default constructor */
        public AsnClientContentItemList() 
        {
            elements = null;
            SetKey( _UC_Server_Access_Protocol_ClientContentValues._rtkey );
        }

        /** Constructor taking the array size to be allocated */
        public AsnClientContentItemList(int numRecords) {
            // Creates numRecords empty slots; every slot must hold an item before Encode runs.
            elements = new AsnClientContentItem[numRecords];
            SetKey( _UC_Server_Access_Protocol_ClientContentValues._rtkey );
        }

        /** Constructor taking an array */
        public AsnClientContentItemList(AsnClientContentItem[] elements_) {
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

            // Records are collected in a growing list first, because the content length, not a
            // count, marks where the list ends.
            ArrayList tmpArray = new ArrayList();
            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, len);
            BradaZa.AsnClientContentItem componentType = null;
            int i = 0;
            while(! context.Expired())
            {
                componentType = new AsnClientContentItem();
                // With explicit tagging set, the item's Decode reads its own SEQUENCE header and
                // does not use the third argument.
                componentType.Decode(buffer, true, i++);
                tmpArray.Add(componentType);
            }
            // An empty list decodes to a zero-length array, never null.
            elements = new AsnClientContentItem[tmpArray.Count];
            Asn1Util.ToArray(tmpArray, elements);

            // With indefinite length (-9999), the end-of-contents tag that closes the list is
            // read.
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

            // Going backwards puts element 0 first in the output. A null elements array or entry
            // makes this throw.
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
        /// Items print at the list's _level with names such as "items[0]". Nothing prints when
        /// elements is null.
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
        /// Null after the default constructor; Decode always assigns a new array.
        /// </summary>
        public AsnClientContentItem[] elements;

    }
}
