/*
 * Represents a message with a single required UTF-8 string plus optional extension elements, with
 * BER decode, encode and debug print. The string may be supplied as an Asn1UTF8String or as a
 * plain String that a constructor wraps. Decode resets the fields, demands the string as the first
 * element, then collects the remaining elements into extElem1; Encode emits them in the opposite
 * order, ending with the optional SEQUENCE header.
 */
using System;
using Com.Garlabex.Asn1.Runtime;
using System.Runtime.InteropServices;

namespace BradaZa
{
    [ComVisible(false)]
    public class AsnMgmtSetUCCheckServerCookieArgument : Asn1Type
    {

        public Asn1UTF8String u8sCookie;

        public Asn1OpenExt extElem1;

        public AsnMgmtSetUCCheckServerCookieArgument()
            : base()
        {
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public AsnMgmtSetUCCheckServerCookieArgument(Asn1UTF8String u8sCookie_)
        {
            u8sCookie = u8sCookie_;
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /// <summary>
        /// Convenience overload that wraps the .NET string in a new Asn1UTF8String, so callers need
        /// not build the wrapper.
        /// </summary>
        public AsnMgmtSetUCCheckServerCookieArgument(String u8sCookie_)
        {
            u8sCookie = new Asn1UTF8String(u8sCookie_);
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }



        public void Init()
        {
            u8sCookie = null;
            extElem1 = null;
        }


    	override public void Decode
        (
            Asn1BerDecodeBuffer buffer
            , bool explicitTagging
            , int implicitLength
        )
        {
            int len;
            if (explicitTagging)
                len = MatchTag(buffer, Asn1Tag.SEQUENCE);
            else
                len = implicitLength;

            Init();
            Asn1BerDecodeContext subBuffer = new Asn1BerDecodeContext(buffer, len);
            IntHolder lenHolder = new IntHolder();

            // Universal tag 12 is UTF8String, matched here with the constructed bit clear.
            if (subBuffer.MatchElemTag(0, 0, 12, lenHolder, false))
            {
                u8sCookie = new Asn1UTF8String();
                u8sCookie.Decode(buffer, true, lenHolder.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);

            // Decode extension additions
            if (!subBuffer.Expired())
            {
                Asn1Tag nextTag = buffer.PeekTag();

                // A further UTF8String tag would duplicate the cookie rather than start an
                // extension, so it raises a sequence-order error.
                if (nextTag.Equals(0, 0, 12)) throw new Asn1SeqOrderException();
                extElem1 = new Asn1OpenExt();
                while (!subBuffer.Expired())
                {
                    extElem1.DecodeComponent(buffer);
                }
            }

            if (explicitTagging)
            {
                if (len == -9999)
                    MatchTag(buffer, Asn1Tag.EOC);
            }

        }

        override public int Encode(
            Asn1BerEncodeBuffer buffer
            , bool explicitTagging
        )
        {
            int totalEncodedLen = 0;
            int encodedLen;

            if (extElem1 != null) 
            {
                encodedLen = extElem1.Encode(buffer, false);
                totalEncodedLen += encodedLen;
            }

            // Example: a 5-character ASCII cookie takes 5 content bytes plus a tag byte and a
            // length byte, 7 in all, and the outer header lifts the total to 9.
            encodedLen = u8sCookie.Encode(buffer, true);
            totalEncodedLen += encodedLen;

            if (explicitTagging)
            {
                totalEncodedLen += buffer.EncodeTagAndLength
                    (Asn1Tag.SEQUENCE, totalEncodedLen);
            }

            return totalEncodedLen;
        }


        override public void Print(
            System.IO.TextWriter _out
            , String _varName
            , int _level
        )
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");


            // Null members are skipped, so a partly filled object still prints; nested calls get
            // level + 1 to indent one step deeper.
            if (u8sCookie != null) u8sCookie.Print(_out, "u8sCookie", _level + 1);
            if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);

            Indent(_out, _level);
            _out.WriteLine("}");
        }


    }
}
