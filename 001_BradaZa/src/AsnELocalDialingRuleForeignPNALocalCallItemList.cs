/*
 * Holds the local call rules of a BER SEQUENCE OF in elements. Decode reads
 * AsnELocalDialingRuleForeignPNALocalCallItem records until the enclosing length is used up.
 * Encode writes them in reverse array order and prefixes the SEQUENCE header when explicitTagging
 * is set, and Print writes each record with an indexed name.
 */
using Com.Garlabex.Asn1.Runtime;
using System.Collections;
using System.IO;
using ENetNative;
using System;

namespace BradaZa
{
    /**\file Shall contain the local call rules for foreign area codes
     * @elements	Contain AsnELocalDialingRuleForeignPNALocalCallItem objects
     */
    public class AsnELocalDialingRuleForeignPNALocalCallItemList : Asn1Type
    {
        /** multiple	Contain multiple AsnELocalDialingRuleForeignPNALocalCallItem */
        public AsnELocalDialingRuleForeignPNALocalCallItem[] elements;

        public AsnELocalDialingRuleForeignPNALocalCallItemList()
        {
            elements = null;
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public AsnELocalDialingRuleForeignPNALocalCallItemList(int numRecords)
        {
            // Creates numRecords null slots; each must be set before Encode or Print touches it.
            elements = new AsnELocalDialingRuleForeignPNALocalCallItem[numRecords];
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public AsnELocalDialingRuleForeignPNALocalCallItemList(AsnELocalDialingRuleForeignPNALocalCallItem[] elements_)
        {
            elements = elements_;
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }


        public override void Decode(Asn1BerDecodeBuffer buffer,
        bool explicitTagging, int implicitLen0)
        {
            int elmLen1 = explicitTagging ?
                MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLen0;
            ArrayList tmpList = new ArrayList();
            Asn1BerDecodeContext ctxt1 = new Asn1BerDecodeContext(buffer, elmLen1);
            AsnELocalDialingRuleForeignPNALocalCallItem elem1;

            // Reads one record after another until the context expires, and empty content gives an
            // empty array. A malformed record throws out of the loop, and elements keeps its
            // earlier value because it is only assigned afterwards.
            while (!ctxt1.Expired())
            {
                elem1 = new AsnELocalDialingRuleForeignPNALocalCallItem();
                // Each record reads its own SEQUENCE tag, so the 0 passed as length is ignored.
                elem1.Decode(buffer, true, 0);
                tmpList.Add(elem1);
            }
            // Copy the list to an array of the proper type
            elements = new AsnELocalDialingRuleForeignPNALocalCallItem[tmpList.Count];
            Asn1Util.ToArray(tmpList, elements);

            // For a -9999 outer length, the end-of-contents marker after the list is read here.
            if (explicitTagging && elmLen1 == -9999)
            {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        public override int Encode(Asn1BerEncodeBuffer buffer,
        bool explicitTagging)
        {
            int totalLen1 = 0, encLen1;
            int i;
            // Iterates from the last index down to 0, and a null elements array throws
            // NullReferenceException. An empty array yields just the header, or 0 without explicit
            // tagging.
            for (i = elements.Length - 1; i >= 0; i--)
            {
                encLen1 = elements[i].Encode(buffer, true);
                totalLen1 += encLen1;
            }

            // Encode tag and length (if required)
            if (explicitTagging)
                totalLen1 +=
                    buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen1);

            return totalLen1;
        }

        public override void Print(TextWriter _out, String _varName, int _level)
        {
            int i;
            if (elements != null)
            {
                // Records print at the caller's level under names such as rules[0]; a null array
                // prints nothing.
                for (i = 0; i < elements.Length; i++)
                {
                    String elemVarName;
                    elemVarName = _varName + "[" + i + "]";
                    elements[i].Print(_out, elemVarName, _level);

                }
            }
        }
    }
}
