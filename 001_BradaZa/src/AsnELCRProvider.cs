/*
 * Holds one provider record, made of two UTF8 strings and an integer, and converts it to and from
 * a BER SEQUENCE. Decode clears the fields with Init, reads the three required components in a
 * fixed order and gathers anything after them into extElem1. Encode writes the same components
 * back, adding extElem1 when it is set, and Print dumps whichever fields are non-null. The default
 * constructor leaves every field null, so Decode or assignment must come before Encode.
 */
using ENetNative;
using Com.Garlabex.Asn1.Runtime;
using System;



/**
* This file should be used to create new wrapper class inherited from Asn1Type
* Which come from basic UC data type
*/
namespace BradaZa
{
    /** Definition of a provider supported by ELCR of a service provider
     * @u8sProviderName	Shall contain the name of the service provider such as "ATT"
     * @u8sProviderNumber		Shall contain the Carrier Indentification Code
     */
    public class AsnELCRProvider : Asn1Type
    {
        /*AsnELCRProvider*/
        //Shall contain the name of the service provider such as "ATT"
        public Asn1UTF8String u8sProviderName;

        //Shall contain the Carrier Indentification Code
        public Asn1UTF8String u8sProviderNumber;

        public Asn1Integer iProviderCOLOR;

        /// <summary>
        /// Components found after iProviderCOLOR during Decode, kept so that Encode can write them
        /// back; null when there were none.
        /// </summary>
        public Asn1OpenExt extElem1;

        public AsnELCRProvider()
        {
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public AsnELCRProvider(Asn1UTF8String u8sProviderName_, Asn1UTF8String u8sProviderNumber_, Asn1Integer iProviderCOLOR_)
        {
            u8sProviderName = u8sProviderName_;
            u8sProviderNumber = u8sProviderNumber_;
            iProviderCOLOR = iProviderCOLOR_;
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public AsnELCRProvider(String u8sProviderName_, String u8sProviderNumber_, long iProviderCOLOR_)
        {
            u8sProviderName = new Asn1UTF8String(u8sProviderName_);
            u8sProviderNumber = new Asn1UTF8String(u8sProviderNumber_);
            iProviderCOLOR = new Asn1Integer(iProviderCOLOR_);
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /// <summary>
        /// Clears every field so a reused instance keeps nothing from an earlier Decode; if Decode
        /// throws, only the fields read before the failure are set.
        /// </summary>
        public void Init()
        {
            u8sProviderName = null;
            u8sProviderNumber = null;
            iProviderCOLOR = null;
            extElem1 = null;
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            int elmLen1 = explicitTagging ?
                    MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
            Init();
            Asn1BerDecodeContext ctxt1 = new Asn1BerDecodeContext(buffer, elmLen1);
            IntHolder lenHolder1 = new IntHolder();
            // Class 0, form 0, tag 12 is the universal UTF8String tag. On a match, lenHolder1
            // receives the length that is passed to the component's Decode; otherwise the record
            // is rejected. Both strings carry this tag, so only their position tells them apart.
            if (ctxt1.MatchElemTag(0, 0, 12, lenHolder1, false))
            {
                u8sProviderName = new Asn1UTF8String();
                u8sProviderName.Decode(buffer, true, lenHolder1.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            if (ctxt1.MatchElemTag(0, 0, 12, lenHolder1, false))
            {
                u8sProviderNumber = new Asn1UTF8String();
                u8sProviderNumber.Decode(buffer, true, lenHolder1.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            if (ctxt1.MatchElemTag(0, 0, 2, lenHolder1, false))
            {
                iProviderCOLOR = new Asn1Integer();
                iProviderCOLOR.Decode(buffer, true, lenHolder1.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }
            if (!ctxt1.Expired())
            {
                Asn1Tag lcl1 = buffer.PeekTag();
                // Another UTF8String or INTEGER here is a known component out of place, so it
                // raises a sequence-order error instead of being taken as an extension.
                if (lcl1.Equals(0, 0, 12) ||
                    lcl1.Equals(0, 0, 2))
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
            // When the outer length came back as -9999, the content closes with an end-of-contents
            // marker, which is consumed here.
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

            // Components are written in reverse of Decode's read order, with extensions first. The
            // required fields are not null-checked, so a null one throws NullReferenceException.
            if (extElem1 != null)
            {
                len1 = extElem1.Encode(buffer, false);
                totalLen1 += len1;
            }

            len1 = iProviderCOLOR.Encode(buffer, true);
            totalLen1 += len1;
            len1 = u8sProviderNumber.Encode(buffer, true);
            totalLen1 += len1;
            len1 = u8sProviderName.Encode(buffer, true);
            totalLen1 += len1;

            // The header needs the finished content length. Example: name "abc" (tag, length and 3
            // bytes, so 5), number "123" (5) and COLOR 7 (3) give 13 bytes; the 2-byte SEQUENCE
            // header makes 15 the returned value.
            if (explicitTagging)
            {
                totalLen1 += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen1);
            }

            return totalLen1;
        }

        public override void Print(System.IO.TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level); _out.WriteLine(_varName + " {");
            if (u8sProviderName != null) u8sProviderName.Print(_out, "u8sProviderName", _level + 1);
            if (u8sProviderNumber != null) u8sProviderNumber.Print(_out, "u8sProviderNumber", _level + 1);
            if (iProviderCOLOR != null) iProviderCOLOR.Print(_out, "iProviderCOLOR", _level + 1);
            if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
            Indent(_out, _level); _out.WriteLine("}");
        }
    }
}
