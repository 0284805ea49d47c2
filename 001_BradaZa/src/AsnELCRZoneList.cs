/*
 * Holds the zone records of a BER SEQUENCE OF in elements. Decode reads AsnELCRZone records until
 * the enclosing length runs out and copies them into a typed array. Encode writes each record in
 * reverse array order and adds a SEQUENCE header when explicitTagging is set, and Print writes
 * each record under an indexed name.
 */
using Com.Garlabex.Asn1.Runtime;
using System.Collections;
using System.IO;
using ENetNative;
using System;

namespace BradaZa
{
    /**\file Shall contain the supported Zones List
     * @elements	Contain AsnELCRZone objects
     */
    public class AsnELCRZoneList : Asn1Type
    {
        /** multiple	Contain multiple AsnELCRZone */
        public AsnELCRZone[] elements;

        public AsnELCRZoneList()
        {
            elements = null;
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public AsnELCRZoneList(int numRecords)
        {
            // Every slot starts null and must be assigned before Encode or Print reaches it.
            elements = new AsnELCRZone[numRecords];
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public AsnELCRZoneList(AsnELCRZone[] elements_)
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
            AsnELCRZone elem1;

            // Stops only when the context's length is used up; with no content, elements becomes
            // an empty array, not null.
            while (!ctxt1.Expired())
            {
                elem1 = new AsnELCRZone();
                // Each zone matches its own SEQUENCE tag, so the 0 passed as length is ignored.
                elem1.Decode(buffer, true, 0);
                tmpList.Add(elem1);
            }
            // Copy the list to an array of the proper type
            elements = new AsnELCRZone[tmpList.Count];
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
            // Writes from the last element back; a null elements array throws
            // NullReferenceException here.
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
                // Records print at the same level as the list, under names such as zones[2], with
                // no braces around the list itself.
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
