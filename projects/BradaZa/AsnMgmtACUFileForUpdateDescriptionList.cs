/*
 * Holds an array of records and converts it to and from a BER SEQUENCE of them, leaving each
 * element to its own Decode, Encode and Print. Decode gathers elements in a growable list and then
 * copies them into the array.
 */
using System.Collections;
using System.IO;
using Com.Garlabex.Asn1.Runtime;


namespace BradaZa
{
/** The AsnMgmtACUFileForUpdateDescriptionList PDU. */
[System.Runtime.InteropServices.ComVisible(false)]
    public class AsnMgmtACUFileForUpdateDescriptionList : Com.Garlabex.Asn1.Runtime.Asn1Type
    {
        /// <summary>
        /// elements stays null here; Print tolerates that, but Encode needs an array.
        /// </summary>
        public AsnMgmtACUFileForUpdateDescriptionList()
        {
            elements = null;
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /// <summary>
        /// The slots start null and must all be filled before Encode, which dereferences each one.
        /// </summary>
        public AsnMgmtACUFileForUpdateDescriptionList(int numRecords)
        {
            elements = new AsnMgmtACUFileForUpdateDescription[numRecords];
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public AsnMgmtACUFileForUpdateDescriptionList(AsnMgmtACUFileForUpdateDescription[] elements_)
        {
            this.elements = elements_;
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }


        public override void Decode(Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {

            int implicitLen = 0;

            if (explicitTagging)
            {
                implicitLen = MatchTag(buffer, Asn1Tag.SEQUENCE);
            }
            else
            {
                implicitLen = implicitLength;
            }

            ArrayList list0 = new ArrayList();
            Asn1BerDecodeContext context1 = new Asn1BerDecodeContext(buffer, implicitLen);
            int implicitLen1 = 0;
            // Reads records until the content length is used up, so an empty SEQUENCE gives an
            // empty array. Each record is decoded with explicitTagging true and reads its own
            // SEQUENCE header, so implicitLen1 is never used.
            while (!context1.Expired())
            {
                AsnMgmtACUFileForUpdateDescription elem1 = new AsnMgmtACUFileForUpdateDescription();
                elem1.Decode(buffer, true, implicitLen1);
                list0.Add(elem1);
            }
            elements = new AsnMgmtACUFileForUpdateDescription[list0.Count];
            Asn1Util.ToArray(list0, elements);
            if (explicitTagging && implicitLen == Asn1Type.INDEFINITE_LENGTH)
            {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }


        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int totalLen = 0;
            int len;

            // Elements are written last to first so they come out in their original order once the
            // header is put in front.
            for (int i2 = elements.Length - 1; i2 >= 0; i2--)
            {
                len = elements[i2].Encode(buffer, true);
                totalLen += len;
            }

            if (explicitTagging)
            {
                totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);
            }

            return totalLen;
        }


        public override void Print(TextWriter _out, string _varName, int _level)
        {
            if (elements != null)
            {
                // Each element prints at the same level under its index, for example list[0] and
                // then list[1], with no enclosing braces.
                for (int i3 = 0; i3 < elements.Length; i3++)
                {
                    string tmpVar3 = _varName + "[" + i3 + "]";
                    elements[i3].Print(_out, tmpVar3, _level);
                }
            }
        }

        public AsnMgmtACUFileForUpdateDescription[] elements;
    }
}
