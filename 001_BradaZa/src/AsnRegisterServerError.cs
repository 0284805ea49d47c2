/*
 * Holds a registration failure as an extensible ASN.1 SEQUENCE of an error detail integer, an
 * error text and optional redirect addresses, and converts it to and from BER. Decode resets the
 * fields through Init, then reads the two required components, the optional [0] list and any
 * trailing unknown components. Encode writes them in reverse into the back-to-front buffer, and
 * Print dumps the non-null fields.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{

    public class AsnRegisterServerError : Asn1Type
    {

        /// <summary>
        /// iErrorDetail and u8sErrorString are required. Decode throws without them, and Encode
        /// uses them without a null check.
        /// </summary>
        public Asn1Integer iErrorDetail;
        public Asn1UTF8String u8sErrorString;
        /// <summary>
        /// Optional; a null value means the [0] element is absent from the encoding.
        /// </summary>
        public UTF8StringList redirectAddresses;
        public Asn1OpenExt extElem1;

        public AsnRegisterServerError() 
        {
            SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
        }

        public AsnRegisterServerError(Asn1Integer iErrorDetail_, Asn1UTF8String u8sErrorString_, UTF8StringList redirectAddresses_)
        {
            iErrorDetail = iErrorDetail_;
            u8sErrorString = u8sErrorString_;
            redirectAddresses = redirectAddresses_;
            SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
        }

        /// <summary>
        /// Leaves redirectAddresses null, so Encode omits it.
        /// </summary>
        public AsnRegisterServerError(Asn1Integer iErrorDetail_, Asn1UTF8String u8sErrorString_)
        {
            iErrorDetail = iErrorDetail_;
            u8sErrorString = u8sErrorString_;
            SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
        }

        public AsnRegisterServerError(long iErrorDetail_, string u8sErrorString_, UTF8StringList redirectAddresses_)
        {
            iErrorDetail = new Asn1Integer(iErrorDetail_);
            u8sErrorString = new Asn1UTF8String(u8sErrorString_);
            redirectAddresses = redirectAddresses_;
            SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
        }

        public AsnRegisterServerError(long iErrorDetail_, string u8sErrorString_)
        {
            iErrorDetail = new Asn1Integer(iErrorDetail_);
            u8sErrorString = new Asn1UTF8String(u8sErrorString_);
            SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
        }

        public void Init()
        {
            iErrorDetail = null;
            u8sErrorString = null;
            redirectAddresses = null;
            extElem1 = null;
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            int llen = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

            // Clears all fields, including extElem1, before reading, so nothing from an earlier
            // decode carries over.
            Init();

            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, llen);
            IntHolder ldecInfo = new IntHolder();

            if (context.MatchElemTag(0, 0, 2, ldecInfo, false))
            {
                iErrorDetail = new Asn1Integer();
                iErrorDetail.Decode(buffer, true, ldecInfo.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            if (context.MatchElemTag(0, 0, 12, ldecInfo, false))
            {
                u8sErrorString = new Asn1UTF8String();
                u8sErrorString.Decode(buffer, true, ldecInfo.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            // (128, 32, 0) is context-specific constructed [0], which stands in place of the
            // list's own tag. The list is therefore decoded with explicitTagging false, using the
            // length from the [0] header.
            if (context.MatchElemTag(128, 32, 0, ldecInfo, true))
            {
                redirectAddresses = new UTF8StringList();
                redirectAddresses.Decode(buffer, false, ldecInfo.mValue);
                // If the [0] header used the indefinite length form, its end-of-contents marker
                // follows the list content. It must be consumed before the next component is
                // looked for.
                if (ldecInfo.mValue == UNKNOWN_LENGTH)
                {
                    MatchTag(buffer, Asn1Tag.EOC);
                }
            }

            // Remaining content is extension data, unless its tag repeats one of the known
            // components, which means the components arrived out of order.
            if (!context.Expired())
            {
                Asn1Tag ltag = buffer.PeekTag();
                if (ltag.Equals(0, 0, 2) || ltag.Equals(0, 0, 12) || ltag.Equals(128, 32, 0))
                    throw new Asn1SeqOrderException();
                extElem1 = new Asn1OpenExt();
                while (!context.Expired())
                    extElem1.DecodeComponent(buffer);
            }
            else
                extElem1 = null;
            // Consumes the end-of-contents marker of an indefinite-length outer SEQUENCE.
            if (explicitTagging && llen == UNKNOWN_LENGTH)
            {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int totalEncodedLen = 0;
            int len;
            // Written first so that it lands last, after the known components.
            if (extElem1 != null)
            {
                len = extElem1.Encode(buffer, false);
                totalEncodedLen += len;
            }
            if (redirectAddresses != null)
            {
                len = redirectAddresses.Encode(buffer, false);
                totalEncodedLen += len;
                // Wraps the untagged list content in a constructed [0] header, which is the form
                // Decode expects.
                totalEncodedLen += buffer.EncodeTagAndLength(128, 32, 0, len);
            }
            len = u8sErrorString.Encode(buffer, true);
            totalEncodedLen += len;
            len = iErrorDetail.Encode(buffer, true);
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
            if (iErrorDetail != null) iErrorDetail.Print(_out, "iErrorDetail", _level + 1);
            if (u8sErrorString != null) u8sErrorString.Print(_out, "u8sErrorString", _level + 1);
            if (redirectAddresses != null) redirectAddresses.Print(_out, "redirectAddresses", _level + 1);
            if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
            Indent(_out, _level);
            _out.WriteLine("}");
        }
    }
}
