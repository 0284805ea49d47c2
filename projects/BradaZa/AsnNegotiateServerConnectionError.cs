/*
 * Represents a BER-encoded ASN.1 SEQUENCE and converts it to and from bytes. The SEQUENCE holds an
 * integer error detail, a UTF-8 error string, an optional nested parameters SEQUENCE and any
 * unknown extension components. Decode reads the components in declaration order from an
 * Asn1BerDecodeBuffer and requires the first two. Encode writes them in reverse order into an
 * Asn1BerEncodeBuffer and then prepends the SEQUENCE header. Print writes an indented,
 * brace-delimited dump of whichever fields are set, and Decode resets every field through Init
 * before filling them.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public class AsnNegotiateServerConnectionError : Asn1Type
    {
        /// <summary>
        /// Required INTEGER component. Decode throws Asn1MissingRequiredException when it is
        /// absent, and Encode dereferences it without a null check, so it must be set before
        /// encoding.
        /// </summary>
        public Asn1Integer iErrorDetail;
        /// <summary>
        /// Required UTF8String component, with the same rules as iErrorDetail.
        /// </summary>
        public Asn1UTF8String u8sErrorString;
        /// <summary>
        /// Optional component; it stays null when the next element is not a constructed SEQUENCE,
        /// and Encode and Print then skip it.
        /// </summary>
        public AsnOptionalParameters optionalParams;
        /// <summary>
        /// Collects every element that follows the known components, so unknown extensions survive
        /// a decode and re-encode; it is null when there were none.
        /// </summary>
        public Asn1OpenExt extElem1;

        /// <summary>
        /// Leaves every field null, so the required ones must be assigned before Encode is called.
        /// </summary>
        public AsnNegotiateServerConnectionError()
        {
            SetKey(_UC_Server_Access_Protocol_AuthValues._rtkey);
        }

        public AsnNegotiateServerConnectionError(Asn1Integer iErrorDetail_, Asn1UTF8String u8sErrorString_, AsnOptionalParameters optionalParams_)
        {
            iErrorDetail = iErrorDetail_;
            u8sErrorString = u8sErrorString_;
            optionalParams = optionalParams_;
            SetKey(_UC_Server_Access_Protocol_AuthValues._rtkey);
        }

        public AsnNegotiateServerConnectionError(Asn1Integer iErrorDetail_, Asn1UTF8String u8sErrorString_)
        {
            iErrorDetail = iErrorDetail_;
            u8sErrorString = u8sErrorString_;
            SetKey(_UC_Server_Access_Protocol_AuthValues._rtkey);
        }

        /// <summary>
        /// Wraps the plain long and string in new Asn1Integer and Asn1UTF8String objects.
        /// </summary>
        public AsnNegotiateServerConnectionError(long iErrorDetail_, String u8sErrorString_, AsnOptionalParameters optionalParams_)
        {
            iErrorDetail = new Asn1Integer(iErrorDetail_);
            u8sErrorString = new Asn1UTF8String(u8sErrorString_);
            optionalParams = optionalParams_;
            SetKey(_UC_Server_Access_Protocol_AuthValues._rtkey);
        }

        public AsnNegotiateServerConnectionError(long iErrorDetail_, String u8sErrorString_)
        {
            iErrorDetail = new Asn1Integer(iErrorDetail_);
            u8sErrorString = new Asn1UTF8String(u8sErrorString_);
            SetKey(_UC_Server_Access_Protocol_AuthValues._rtkey);
        }

        /// <summary>
        /// Decode calls this first so that values from an earlier decode of the same instance
        /// cannot leak into the new result.
        /// </summary>
        public  void  Init()
        {
            iErrorDetail = null;
            u8sErrorString = null;
            optionalParams = null;
            extElem1 = null;
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            // With explicit tagging the SEQUENCE tag is consumed here and its length is used;
            // otherwise the caller has already read the header and passes the length in.
            int len = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
            Init();
            // The context bounds reads to the sequence length, which lets Expired report when all
            // of the content has been consumed.
            Asn1BerDecodeContext seqContext = new Asn1BerDecodeContext(buffer, len);
            IntHolder lenHolder = new IntHolder();

            // Components must arrive in order: universal primitive tag 2 (INTEGER) first, then tag
            // 12 (UTF8String). MatchElemTag consumes a tag only when it matches.
            if (seqContext.MatchElemTag(0,0,2,lenHolder,false))
            {
                iErrorDetail = new Asn1Integer();
                iErrorDetail.Decode(buffer, true, lenHolder.mValue);
            }
            else 
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            if (seqContext.MatchElemTag(0,0,12,lenHolder,false))
            {
                u8sErrorString = new Asn1UTF8String();
                u8sErrorString.Decode(buffer, true, lenHolder.mValue);
            }
            else 
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            // Universal constructed tag 16 is SEQUENCE; any other tag leaves optionalParams null.
            if (seqContext.MatchElemTag(0,32,16,lenHolder,false))
            {
                optionalParams = new AsnOptionalParameters();
                optionalParams.Decode(buffer, true, lenHolder.mValue);
            }

            if (seqContext.Expired() == false)
            {
                Asn1Tag peekTag = buffer.PeekTag();
                // A known tag here means a component arrived out of place, for example a second
                // INTEGER after the string, and it is rejected.
                if (peekTag.Equals(0,0,2) || 
                    peekTag.Equals(0,0,12) || 
                    peekTag.Equals(0,32,16))
                {
                    throw new Asn1SeqOrderException();
                }
                extElem1 = new Asn1OpenExt();
                // Each pass reads one whole element, so the loop gathers all remaining elements
                // until the sequence content is used up.
                while (seqContext.Expired() == false)
                {
                    extElem1.DecodeComponent(buffer);
                }
            }
            else extElem1 = null;

            // When the length came back as -9999, the content is followed by an end-of-contents
            // tag, which must be consumed here.
            if (explicitTagging && len == -9999)
            {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        /// <summary>
        /// Header and tag bytes are emitted after the content they precede, so components are
        /// written last-first. For example, iErrorDetail 5 gives 02 01 05 (3 bytes) and
        /// u8sErrorString "ab" gives 0C 02 61 62 (4 bytes), a total of 7. The header 30 07 adds 2
        /// more, so 9 is returned.
        /// </summary>
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int totalEncodedLen = 0;
            int _tmpLen;

            if (extElem1 != null)
            {
                _tmpLen = extElem1.Encode(buffer, false);
                totalEncodedLen += _tmpLen;
            }

            if (optionalParams != null)
            {
                // Passing true makes the nested SEQUENCE write its own tag and length.
                _tmpLen = optionalParams.Encode(buffer, true);
                totalEncodedLen += _tmpLen;
            }

            _tmpLen = u8sErrorString.Encode(buffer, true);
            totalEncodedLen += _tmpLen;
            _tmpLen = iErrorDetail.Encode(buffer, true);
            totalEncodedLen += _tmpLen;
            if (explicitTagging)
            {
                // The header length covers only the component bytes counted so far, and its own
                // bytes are then added to the returned total.
                totalEncodedLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalEncodedLen);
            }
            return totalEncodedLen;
        }

        /// <summary>
        /// Writes the set fields at _level + 1 between a name line and a closing brace, leaving out
        /// null fields.
        /// </summary>
        public override void Print(TextWriter _out, String _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");
            if (iErrorDetail != null)
            {
                iErrorDetail.Print(_out, "iErrorDetail", _level + 1);
            }

            if (u8sErrorString != null)
            {
                u8sErrorString.Print(_out, "u8sErrorString", _level + 1);
            }

            if (optionalParams != null)
            {
                optionalParams.Print(_out, "optionalParams", _level + 1);
            }

            if (extElem1 != null)
            {
                extElem1.Print(_out, "extElem1", _level + 1);
            }
            Indent(_out, _level);
            _out.WriteLine("}");
        }
    }
}
