/*
 * Holds one rule pairing an area code string with a list of prefix strings, and converts it to and
 * from a BER SEQUENCE. Decode clears the fields with Init, requires the string and then the list
 * in that order, and gathers any later components into extElem1. Encode writes them back in
 * reverse order, with extElem1 first when it is set. Both constructors store the prefix list
 * object by reference, so later changes to that object show up in this item.
 */
using ENetNative;
using Com.Garlabex.Asn1.Runtime;
using System;
using System.IO;



/**
* This file should be used to create new wrapper class inherited from Asn1Type
* Which come from basic UC data type
*/
namespace BradaZa
{
    /** Definition of a local call rule for a foreign area code
     * @u8sAreaCode	Shall contain the area code
     * @u8slistNXXPrefixList		Shall contain the supported NXX Prefix
     */
    public class AsnELocalDialingRuleForeignPNALocalCallItem : Asn1Type
    {
        /**Shall contain the NPA carried by the API */
        public Asn1UTF8String u8sAreaCode;

        /** Shall contain the supported NXX Prefix */
        public UTF8StringList u8slistNXXPrefixList;

        /// <summary>
        /// Trailing components from Decode, re-emitted by Encode; null when there were none.
        /// </summary>
        public Asn1OpenExt extElem1;

        public AsnELocalDialingRuleForeignPNALocalCallItem()
        {
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public AsnELocalDialingRuleForeignPNALocalCallItem(Asn1UTF8String u8sAreaCode_, UTF8StringList u8slistNXXPrefixList_)
        {
            u8sAreaCode = u8sAreaCode_;
            u8slistNXXPrefixList = u8slistNXXPrefixList_;
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public AsnELocalDialingRuleForeignPNALocalCallItem(String u8sAreaCode_, UTF8StringList u8slistNXXPrefixList_)
        {
            u8sAreaCode = new Asn1UTF8String(u8sAreaCode_);
            u8slistNXXPrefixList = u8slistNXXPrefixList_;
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }


        /// <summary>
        /// Resets all three fields so a reused item keeps nothing from an earlier Decode.
        /// </summary>
        public void Init()
        {
            u8sAreaCode = null;
            u8slistNXXPrefixList = null;
            extElem1 = null;
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            int elmLen1 = explicitTagging ?
                    MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
            Init();
            Asn1BerDecodeContext ctxt1 = new Asn1BerDecodeContext(buffer, elmLen1);
            IntHolder lenHolder1 = new IntHolder();
            // The area code must carry the universal UTF8String tag (class 0, form 0, tag 12) and
            // the list a constructed SEQUENCE tag (form 32, tag 16). If either is missing,
            // Asn1MissingRequiredException is thrown.
            if (ctxt1.MatchElemTag(0, 0, 12, lenHolder1, false))
            {
                u8sAreaCode = new Asn1UTF8String();
                u8sAreaCode.Decode(buffer, true, lenHolder1.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }
            if (ctxt1.MatchElemTag(0, 32, 16, lenHolder1, false))
            {
                u8slistNXXPrefixList = new UTF8StringList();
                u8slistNXXPrefixList.Decode(buffer, true, lenHolder1.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            // Leftover content is extension data, unless its first tag is a UTF8String or
            // SEQUENCE; that means a known component is out of place and raises a sequence-order
            // error.
            if (!ctxt1.Expired())
            {
                Asn1Tag lcl1 = buffer.PeekTag();
                if (lcl1.Equals(0, 0, 12) ||
                    lcl1.Equals(0, 32, 16))
                {
                    throw new Asn1SeqOrderException();
                }

                extElem1 = new Asn1OpenExt();
                while (!ctxt1.Expired())
                {
                    extElem1.DecodeComponent(buffer);
                }
            }
            else
            {
                extElem1 = null;
            }
            // With a -9999 outer length, the trailing end-of-contents marker is consumed here.
            if (explicitTagging && elmLen1 == -9999)
            {
                MatchTag(buffer, Asn1Tag.EOC);
            }
            return;
        }

        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int totalLen1 = 0;
            int len1;

            // Writes run in reverse of Decode's read order, and neither required field is
            // null-checked. Example: a 3-character area code encodes in 5 bytes, so with a 7-byte
            // list totalLen1 is 12, and the 2-byte header makes 14.
            if (extElem1 != null)
            {
                len1 = extElem1.Encode(buffer, false);
                totalLen1 += len1;
            }

            len1 = u8slistNXXPrefixList.Encode(buffer, true);
            totalLen1 += len1;
            len1 = u8sAreaCode.Encode(buffer, true);
            totalLen1 += len1;

            if (explicitTagging)
            {
                totalLen1 += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen1);
            }

            return totalLen1;
        }

        public override void Print(System.IO.TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level); _out.WriteLine(_varName + " {");
            if (u8sAreaCode != null) u8sAreaCode.Print(_out, "u8sAreaCode", _level + 1);
            if (u8slistNXXPrefixList != null) u8slistNXXPrefixList.Print(_out, "u8slistNXXPrefixList", _level + 1);
            if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
            Indent(_out, _level); _out.WriteLine("}");
        }
    }
}
