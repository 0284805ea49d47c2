/*
 * Encodes and decodes the admin login reply in BER: a required enumerated result followed by any
 * unknown trailing components kept as an open extension. Decode clears the fields, reads the
 * result inside the length-bounded context, then gathers whatever remains into the extension; it
 * throws when the result is missing or appears again. Encode writes the extension first and the
 * result after it into the reverse-filled buffer, then prefixes the SEQUENCE tag when explicit
 * tagging is requested. Print lists the fields that are set.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
    public class AsnAdminLoginResult : Asn1Type
    {
        public AsnAdminLoginResult_result result;
        public Asn1OpenExt extElem1;
        // Constructors
        public AsnAdminLoginResult()
        {
            this.SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
        }
        public AsnAdminLoginResult(AsnAdminLoginResult_result result_)
        {
            result = result_;
            SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
        }
        public AsnAdminLoginResult(int result_)
        {
            // Wraps a plain number, such as success (0) or failed (1), in the enumerated result
            // type.
            result = new AsnAdminLoginResult_result(result_);
            SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
        }

        /// <summary>
        /// Clears both fields so a decode into a reused object starts empty.
        /// </summary>
        public void Init()
        {
            result = null;
            extElem1 = null;
        }


        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            // Uses the SEQUENCE tag's length when explicit tagging is on, otherwise the length
            // passed in by the caller.
            int totalLen = (explicitTagging) ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
            Init();

            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, totalLen);
            IntHolder lenHolder = new IntHolder();

            // AsnAdminLoginResult_result result
            if (context.MatchElemTag(Asn1Tag.UNIV, Asn1Tag.PRIM, 10, lenHolder, false))
            {
                this.result = new AsnAdminLoginResult_result();
                result.Decode(buffer, true, lenHolder.mValue);
            }
            else throw new Asn1MissingRequiredException(buffer);

            // open type extension
            if (!context.Expired())
            {
                Asn1Tag extTag = buffer.PeekTag();
                // A second ENUMERATED tag after the result is a repeated root field, so it is
                // rejected as out of order.
                if (extTag.Equals(Asn1Tag.UNIV, Asn1Tag.PRIM, 10))
                {
                    throw new Asn1SeqOrderException(); 
                }
                extElem1 = new Asn1OpenExt();
                while (!context.Expired())
                {
                    extElem1.DecodeComponent(buffer);
                }
            }
            else extElem1 = null;

            // For a -9999 length the contents close with an end-of-contents tag, which is read
            // here.
            if (explicitTagging && totalLen == -9999)
            {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int reverseLen = 0;
            int encodeLen;

            // open type extension
            if (extElem1 != null)
            {
                encodeLen = extElem1.Encode(buffer, false);
                reverseLen += encodeLen;
            }

            // AsnAdminLoginResult_result result
            encodeLen = result.Encode(buffer, true);
            reverseLen += encodeLen;

            if (explicitTagging)
            {
                // Example: a 3-byte encoded result plus a one-byte tag and a one-byte length gives
                // a returned size of 5.
                reverseLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, reverseLen);
            }

            return reverseLen;
        }

        public override void Print(System.IO.TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");

            if (result != null) result.Print(_out, "result", _level + 1);
            if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
            Indent(_out, _level);
            _out.WriteLine("}");
        }


    }
}
