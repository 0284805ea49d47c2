/*
 * Models a pair of a UTF8 string and an integer as a BER SEQUENCE with two required members in
 * fixed order, plus any unknown trailing components. Decode throws if either member is missing and
 * rejects a repeated member found among the trailing elements. It keeps the other trailing
 * elements in extElem1 for re-encoding. Encode writes the members backwards and then the header,
 * and Print dumps them between braces.
 */
using System;
using Com.Garlabex.Asn1.Runtime;
using System.IO;

namespace BradaZa
{
    public class AsnStringIntegerPair : Asn1Type
    {
        //Init functions
        public AsnStringIntegerPair()
        {
            SetKey(_UC_Server_Access_Protocol_CommonValues._rtkey);
        }

        /// <summary>
        /// Takes both objects by reference without checks; a null one only fails once Encode
        /// dereferences it.
        /// </summary>
        public AsnStringIntegerPair(
            Asn1UTF8String u8sStr_,
            Asn1Integer iInt_)
        {
            u8sStr = u8sStr_;
            iInt = iInt_;
            SetKey(_UC_Server_Access_Protocol_CommonValues._rtkey);
        }

        /// <summary>
        /// The Int64 is wrapped in an Asn1Integer, so the full 64-bit range can be given.
        /// </summary>
        public AsnStringIntegerPair(
            string u8sStr_,
            Int64 iInt_)
        {
            u8sStr = new Asn1UTF8String(u8sStr_);
            iInt = new Asn1Integer(iInt_);
            SetKey(_UC_Server_Access_Protocol_CommonValues._rtkey);
        }

        public void Init()
        {
            // Both members and the extensions are reset, so a decode that throws on a missing
            // integer leaves u8sStr set and iInt null.
            u8sStr = null;
            iInt = null;
            extElem1 = null;
        }
        
        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            // Explicit tagging reads the SEQUENCE tag here and returns its content length;
            // otherwise implicitLength must already hold it.
            int totalLen = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
            Init();
            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, totalLen);
            // MatchElemTag writes each member's content length into this holder before that member
            // is decoded.
            IntHolder lenHolder = new IntHolder();

            // u8sStr
            
            if (context.MatchElemTag(
                    0x00, // UNIVERSAL Class
                    0x00, // Simple Form
                    Asn1Tag.UTF8String,
                    lenHolder))
            {
                u8sStr = new Asn1UTF8String();
                u8sStr.Decode(buffer, true, lenHolder.mValue);
            }
            else throw new Asn1MissingRequiredException(buffer);

            // iInt
            
            if (context.MatchElemTag(
                    0x00, // UNIVERSAL Class
                    0x00, // Simple Form
                    Asn1Tag.INTEGER,
                    lenHolder))
            {
                iInt = new Asn1Integer();
                iInt.Decode(buffer, true, lenHolder.mValue);
            }
            else throw new Asn1MissingRequiredException(buffer);

            /* Process extensions, if any (i.e., SET, SEQUENCE, CHOICE,
               or structured open type) */

            if (!context.Expired())
            {
                // A second string or integer after the two members is an ordering error, not an
                // extension, and raises Asn1SeqOrderException.
                Asn1Tag nextTag = buffer.PeekTag();
                if (nextTag.Equals(0x00, 0x00, Asn1Tag.UTF8String) ||
                    nextTag.Equals(0x00, 0x00, Asn1Tag.INTEGER))
                {
                    throw new Asn1SeqOrderException();
                }

                // Catch and ignore extension elems, if any

                extElem1 = new Asn1OpenExt();

                // Everything else that is left is kept, uninterpreted, in extElem1 until the
                // SEQUENCE length runs out.
                while (!context.Expired())
                {
                    extElem1.DecodeComponent(buffer);
                }

            }
            else extElem1 = null;

            // Indefinite-length input ends with end-of-contents octets, read only when this method
            // matched the opening tag.
            if (explicitTagging && totalLen == Asn1Const.ASN1_INDEFINITE_LEN)
            { // read end-of-contents octets
                MatchTag(buffer, Asn1Tag.EOC);
            }
        } // Decode

        public override int Encode(Asn1BerEncodeBuffer buffer,
                                   bool explicitTagging)
        {
            int totalLen = 0;
            int encLen;

            /* Catch and encode elems, if any */

            if (extElem1 != null)
            {
                // Extensions come first because the buffer is filled back to front, so they end up
                // after the two members.
                encLen = extElem1.Encode(buffer, false);
                totalLen += encLen;
            }

            // iInt

            encLen = iInt.Encode(buffer, true);
            // The integer is written before the string, which puts the string first in the output,
            // as Decode expects.
            totalLen += encLen;

            // u8sStr

            encLen = u8sStr.Encode(buffer, true);
            totalLen += encLen;

            if (explicitTagging)
            {
                // Worked example: the pair ("abc", 5) gives a string element 0C 03 plus 3 bytes (5
                // octets) and an integer element 02 01 05 (3 octets). That makes 8 content octets,
                // and with the 30 08 header 10 is returned.
                totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);
            }

            return totalLen;
        } // Encode

        public override void Print(TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");

            // Null members are skipped, so a partly decoded pair still prints.
            if (u8sStr != null) u8sStr.Print(_out, "u8sStr", _level+1);
            if (iInt != null) iInt.Print(_out, "iInt", _level+1);

            if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);

            Indent(_out, _level);
            _out.WriteLine("}");
        } // Print

        public Asn1UTF8String u8sStr;
        public Asn1Integer iInt;
        public Asn1OpenExt extElem1;
    }
}
