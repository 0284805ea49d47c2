/*
 * Holds a SEQUENCE OF AsnClientContentGroup records in the elements array and converts it to and
 * from BER. Decode collects records until the enclosing length is used up. Encode writes them from
 * last to first, then adds the SEQUENCE header. Print lists each record under an indexed name.
 */
namespace BradaZa
{
    using System.IO;
    using System.Collections;
    using Com.Garlabex.Asn1.Runtime;

    /**
    * This implements the "SEQUENCE OF" ASN.1 type
    */

    public class AsnClientContentGroupList : Asn1Type {
        /** Default constructor */
        public AsnClientContentGroupList() 
        {
            elements = null;
            SetKey( _UC_Server_Access_Protocol_ClientContentValues._rtkey );
        }

        /** Constructor taking the array size to be allocated */
        public AsnClientContentGroupList(int numRecords) {
            // Allocates numRecords null slots; Encode calls Encode on every slot, so all must be
            // set first.
            elements = new AsnClientContentGroup[numRecords];
            SetKey( _UC_Server_Access_Protocol_ClientContentValues._rtkey );
        }

        /** Constructor taking an array */
        public AsnClientContentGroupList(AsnClientContentGroup[] elements_) {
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

            // Records are gathered in a growing list because their count is only known once the
            // content length is used up.
            ArrayList tmpArray = new ArrayList();
            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, len);
            BradaZa.AsnClientContentGroup componentType = null;
            int i = 0;
            while(! context.Expired())
            {
                componentType = new AsnClientContentGroup();
                // Each record is asked to read its own tag (explicit tagging is true); i counts
                // the records.
                componentType.Decode(buffer, true, i++);
                tmpArray.Add(componentType);
            }
            // Zero records give an empty array rather than null.
            elements = new AsnClientContentGroup[tmpArray.Count];
            Asn1Util.ToArray(tmpArray, elements);

            // After indefinite-length content (length -9999), the closing end-of-contents tag is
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

            // Writing backwards keeps element 0 first in the output. This needs a non-null
            // elements array whose entries are all set.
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
        /// Entries print at the list's own _level with names such as "groups[2]". A null array
        /// prints nothing.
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
        /// Decode always replaces this array; the default constructor leaves it null.
        /// </summary>
        public AsnClientContentGroup[] elements;

    }
}
