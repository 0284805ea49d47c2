/*
 * Holds the redirect outcome of a registration as an extensible ASN.1 SEQUENCE with one required
 * list of addresses, and converts it to and from BER. Decode resets the fields through Init, reads
 * the list and gathers any trailing unknown components into extElem1. Encode writes the extension
 * data first and the list after it into the back-to-front buffer, and Print dumps the non-null
 * fields.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{

    public class AsnRegisterServerRedirectResult : Asn1Type
    {

        /// <summary>
        /// Required: Decode throws Asn1MissingRequiredException when it is absent, and Encode calls
        /// it without a null check.
        /// </summary>
        public UTF8StringList redirectAddresses;
        public Asn1OpenExt extElem1;

        public AsnRegisterServerRedirectResult() 
        {
            SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
        }

        public AsnRegisterServerRedirectResult(UTF8StringList redirectAddresses_)
        {
            redirectAddresses = redirectAddresses_;
            SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
        }

        public void Init()
        {
            redirectAddresses = null;
            extElem1 = null;
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            int llen = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

            Init();

            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, llen);
            IntHolder ldecInfo = new IntHolder();

            // (0, 32, 16) is the universal constructed SEQUENCE tag of the list. The list keeps
            // its own tag here, so it is decoded with explicitTagging true.
            if (context.MatchElemTag(0, 32, 16, ldecInfo, false))
            {
                redirectAddresses = new UTF8StringList();
                redirectAddresses.Decode(buffer, true, ldecInfo.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            // Leftover content becomes extension data. A second SEQUENCE at this point, however,
            // is the known component repeated, so it raises Asn1SeqOrderException instead.
            if (!context.Expired())
            {
                Asn1Tag ltag = buffer.PeekTag();
                if (ltag.Equals(0, 32, 16))
                    throw new Asn1SeqOrderException();
                extElem1 = new Asn1OpenExt();
                while (!context.Expired())
                    extElem1.DecodeComponent(buffer);
            }
            else
                extElem1 = null;
            // Consumes the end-of-contents marker when the outer SEQUENCE used indefinite length.
            if (explicitTagging && llen == UNKNOWN_LENGTH)
            {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int totalEncodedLen = 0;
            int len;
            if (extElem1 != null)
            {
                len = extElem1.Encode(buffer, false);
                totalEncodedLen += len;
            }
            len = redirectAddresses.Encode(buffer, true);
            totalEncodedLen += len;
            if (explicitTagging)
            {
                totalEncodedLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalEncodedLen);
            }
            return totalEncodedLen;
        }

        public override void Print(System.IO.TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");
            if (redirectAddresses != null) redirectAddresses.Print(_out, "redirectAddresses", _level + 1);
            if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
            Indent(_out, _level);
            _out.WriteLine("}");
        }
    }
}
