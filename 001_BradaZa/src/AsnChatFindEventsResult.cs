/*
 * Holds the reply to an event search and moves it to and from BER as an ASN.1 SEQUENCE. The reply
 * holds a result code, the total number of matches and a list of chat events. All three known
 * fields are required: Decode throws Asn1MissingRequiredException if any is absent, and Encode
 * calls each one without a null check. Decode first clears the instance through Init, reads the
 * fields in order and puts any trailing components into extElem1. Encode writes them back in
 * reverse and adds the SEQUENCE header when asked.
 */
using Com.Garlabex.Asn1.Runtime;
using System;
using System.IO;

namespace BradaZa
{
    public class AsnChatFindEventsResult : Asn1Type
    {

        public Asn1Integer iResult;
        public Asn1Integer iNumTotalResults;
        /// <summary>
        /// Decoded as a constructed SEQUENCE (class 0, form 32, tag 16), not as a primitive type.
        /// </summary>
        public AsnChatEventList asnChatEventList;
        public Asn1OpenExt extElem1;

        public AsnChatFindEventsResult()
        {
            SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
        }

        public AsnChatFindEventsResult(Asn1Integer iResult_, Asn1Integer iNumTotalResults_, AsnChatEventList asnChatEventList_)
        {
            iResult = iResult_;
            iNumTotalResults = iNumTotalResults_;
            asnChatEventList = asnChatEventList_;

            SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
        }

        public AsnChatFindEventsResult(long iResult_, long iNumTotalResults_, AsnChatEventList asnChatEventList_)
        {
            iResult = new Asn1Integer(iResult_);
            iNumTotalResults = new Asn1Integer(iNumTotalResults_);
            asnChatEventList = asnChatEventList_;

            SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
        }

        /// <summary>
        /// Called at the start of Decode so that fields from an earlier use do not survive into the
        /// new result.
        /// </summary>
        public void Init()
        {
            iResult = null;
            iNumTotalResults = null;
            asnChatEventList = null;
            extElem1 = null;
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, Boolean explicitTagging,
                                              int implicitLength)
        {
            int len = (explicitTagging) ?
                MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
            Init();
            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, len);
            IntHolder len_ref = new IntHolder();

            // Both leading INTEGERs share one tag, so only their position tells them apart: the
            // first is the result and the second is the total.
            if (context.MatchElemTag(0, 0, 2, len_ref, false))
            {
                iResult = new Asn1Integer();
                iResult.Decode(buffer, true, len_ref.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);

            if (context.MatchElemTag(0, 0, 2, len_ref, false))
            {
                iNumTotalResults = new Asn1Integer();
                iNumTotalResults.Decode(buffer, true, len_ref.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);

            if (context.MatchElemTag(0, 32, 16, len_ref, false))
            {
                asnChatEventList = new AsnChatEventList();
                asnChatEventList.Decode(buffer, true, len_ref.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);

            Asn1Tag tag;

            if (!context.Expired())
            {
                tag = buffer.PeekTag();

                // An INTEGER or SEQUENCE left after the three required fields matches no free
                // slot, so it is rejected as out of order rather than kept as an extension.
                if (tag.Equals(0, 0, 2) || tag.Equals(0, 32, 16))
                {
                    throw new Asn1SeqOrderException();
                }

                extElem1 = new Asn1OpenExt();

                while (!context.Expired())
                {
                    extElem1.DecodeComponent(buffer);
                }
            }
            else
            {
                extElem1 = null;
            }

            // For an indefinite length, the end-of-contents marker is read here.
            if (explicitTagging && len == Asn1Null.Asn1IndefiniteLength)
            {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        /// <summary>
        /// Returns the number of bytes written. The list, the total and the result are encoded in
        /// reverse of their wire order, and the header comes last because its length needs the
        /// content size.
        /// </summary>
        public override int Encode(Asn1BerEncodeBuffer buffer, Boolean explicitTagging)
        {
            int totalEncodedLen = 0;
            int encodedLen;

            if (extElem1 != null)
            {
                encodedLen = extElem1.Encode(buffer, false);
                totalEncodedLen += encodedLen;
            }

            encodedLen = asnChatEventList.Encode(buffer, true);
            totalEncodedLen += encodedLen;

            encodedLen = iNumTotalResults.Encode(buffer, true);
            totalEncodedLen += encodedLen;

            encodedLen = iResult.Encode(buffer, true);
            totalEncodedLen += encodedLen;

            if (explicitTagging)
            {
                totalEncodedLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE,
                                                           totalEncodedLen);
            }

            return totalEncodedLen;
        }

        /// <summary>
        /// Prints only the fields that are set, one level below the name.
        /// </summary>
        public override void Print(TextWriter _out, String _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");
            if (iResult != null) iResult.Print(_out, "iResult", _level + 1);
            if (iNumTotalResults != null) iNumTotalResults.Print(_out, "iNumTotalResults", _level + 1);
            if (asnChatEventList != null) asnChatEventList.Print(_out, "asnChatEventList", _level + 1);
            if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
            Indent(_out, _level);
            _out.WriteLine("}");
        }
    }
}
