/*
 * Wraps an array of AsnELCRProvider records as a BER SEQUENCE OF. Decode reads provider records
 * one after another until the enclosing length is used up and stores them in elements. Encode
 * writes them back and adds a SEQUENCE header when explicitTagging is set, and Print lists each
 * record under an indexed name.
 */
using Com.Garlabex.Asn1.Runtime;
using System.Collections;
using System.IO;
using ENetNative;
using System;

namespace BradaZa
{
    /**\file Shall contain the supported Providers List
     * @elements	Contain AsnELCRProvider objects
     */
    public class AsnELCRProviderList : Asn1Type
    {
        /** multiple	Contain multiple AsnELCRProvider */
        public AsnELCRProvider[] elements;

        public AsnELCRProviderList()
        {
            elements = null;
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public AsnELCRProviderList(int numRecords)
        {
            // Slots start null; each must be filled before Encode or Print, which call into every
            // element without a null check.
            elements = new AsnELCRProvider[numRecords];
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public AsnELCRProviderList(AsnELCRProvider[] elements_)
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
            AsnELCRProvider elem1;

            // Empty content leaves tmpList empty, so elements becomes a zero-length array rather
            // than null.
            while (!ctxt1.Expired())
            {
               elem1 = new AsnELCRProvider();
               // Each record matches its own SEQUENCE tag because explicit tagging is passed, so
               // the implicit length 0 is not used.
               elem1.Decode(buffer, true, 0);
               tmpList.Add(elem1);
            }
            // Copy the list to an array of the proper type
            elements = new AsnELCRProvider[tmpList.Count];
            Asn1Util.ToArray(tmpList, elements);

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
            // Elements are written from last to first, just as fields are inside each record's
            // Encode. A null elements array, as the default constructor leaves it, throws
            // NullReferenceException.
            for (i = elements.Length - 1; i >= 0; i--)
            {
                encLen1 = elements[i].Encode(buffer, true);
                totalLen1+= encLen1;
            }

            // Encode tag and length (if required)
            if (explicitTagging)
                totalLen1+=
                    buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen1);

            return totalLen1;
        }

        public override void Print(TextWriter _out, String _varName, int _level)
        {
            int i;
            if (elements != null)
            {
                // Elements print at the caller's level as name[0], name[1] and so on, with no
                // enclosing braces; a null array prints nothing.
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
