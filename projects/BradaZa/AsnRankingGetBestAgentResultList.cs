/*
 * Holds a SEQUENCE OF ranking results as a plain array. Decode reads result elements until the
 * enclosing length is used up, then copies them into a new array. Encode writes them from the last
 * index down so they come out in array order. Print prints each element under an indexed name.
 */
using System.Collections;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public class AsnRankingGetBestAgentResultList : Asn1Type
    {
        /// <summary>
        /// Null after the parameterless constructor. The sized constructor gives an array of null
        /// slots, and every slot must be filled before Encode, which calls each element directly.
        /// </summary>
        public AsnRankingGetBestAgentResult[] elements;

        public AsnRankingGetBestAgentResultList() 
        {
            elements = null;
            SetKey(_UC_Server_Access_Protocol_RankingValues._rtkey);
        }
        public AsnRankingGetBestAgentResultList(int numRecords)
        {
            elements = new AsnRankingGetBestAgentResult[numRecords];
            SetKey(_UC_Server_Access_Protocol_RankingValues._rtkey);
        }
        public AsnRankingGetBestAgentResultList(AsnRankingGetBestAgentResult[] elements_)
        {
            elements = elements_;
            SetKey(_UC_Server_Access_Protocol_RankingValues._rtkey);
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            int lenVar2 = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
            ArrayList arraylistVar1 = new ArrayList();
            Asn1BerDecodeContext subCxt = new Asn1BerDecodeContext(buffer, lenVar2);
            // Passed as the implicit length, but each element is decoded with explicitTagging
            // true, and in that case the element's Decode reads its own tag and length and ignores
            // this value.
            int lenVar3 = 0;
            while (!subCxt.Expired())
            {
                AsnRankingGetBestAgentResult valVar0 = new AsnRankingGetBestAgentResult();
                valVar0.Decode(buffer, true, lenVar3);
                arraylistVar1.Add(valVar0);
            }
            // An encoding with no elements yields an empty array, not null.
            elements = new AsnRankingGetBestAgentResult[arraylistVar1.Count];
            Asn1Util.ToArray(arraylistVar1, elements);
            if (explicitTagging && lenVar2 == -9999)
                MatchTag(buffer, Asn1Tag.EOC);
        }
        
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int totalEncodedLength = 0;
            // Encode SEQUENCE OF elements
            for (int loopVar = elements.Length - 1; loopVar >= 0; loopVar--)
            {
                // Iterating from the highest index keeps the order, because the buffer is filled
                // back to front. With three elements, the third is written first and ends up last
                // in the output.
                int encodedLength = elements[loopVar].Encode(buffer, true);
                totalEncodedLength += encodedLength;
            }
            if (explicitTagging)
            {
                totalEncodedLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalEncodedLength);
            }
            return totalEncodedLength;
        }

        public override void Print(TextWriter _out, string _varName, int _level)
        {
            // Elements print at the caller's level with names such as name[0], without enclosing
            // braces. A null array prints nothing.
            if (elements != null)
            {
                for (int iVar = 0; iVar < elements.Length; iVar++)
                {
                    string strVar = _varName + "[" + iVar + "]";
                    elements[iVar].Print(_out, strVar, _level);
                }
            }
        }

    }
}
