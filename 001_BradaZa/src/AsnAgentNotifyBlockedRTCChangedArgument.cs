/*
 * Decodes, encodes and prints a BER SEQUENCE holding one required list of blocked user URIs,
 * followed by optional extension elements. Decode first requires the list under a universal
 * constructed SEQUENCE tag, then rejects a second list tag before collecting any leftovers into
 * extElem1. Encode runs in the opposite order: extension first, then the list, then the SEQUENCE
 * header, so the header can be sized from the content already counted.
 */
using System;

namespace BradaZa
{
    /// Summary description for UC_Server_Access_Protocol_AgentValues/1.AsnAgentNotifyBlockedRTCChangedArgument.
    public class AsnAgentNotifyBlockedRTCChangedArgument : Com.Garlabex.Asn1.Runtime.Asn1Type
    {
        /// <summary>
        /// Required: Decode throws Asn1MissingRequiredException when it is absent, and Encode
        /// dereferences it without a null check, so it must be set before encoding.
        /// </summary>
        public UTF8StringList listu8sBlockedUserURIs;
        public Com.Garlabex.Asn1.Runtime.Asn1OpenExt extElem1;
        public AsnAgentNotifyBlockedRTCChangedArgument()
        {
            SetKey(_UC_Server_Access_Protocol_AgentValues._rtkey);
        }
        /// <summary>
        /// Leaves extElem1 null, so an instance built here encodes only the list.
        /// </summary>
        public AsnAgentNotifyBlockedRTCChangedArgument(UTF8StringList listu8sBlockedUserURIs_)
        {
            listu8sBlockedUserURIs = listu8sBlockedUserURIs_;
            SetKey(_UC_Server_Access_Protocol_AgentValues._rtkey);
        }
        public void Init()
        {
            listu8sBlockedUserURIs = null;
            extElem1 = null;
        }
        public override void Decode(Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer,
                 bool explicitTagging, int implicitLength)
        {
            int decodedLength = (explicitTagging) ?
               MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE) : implicitLength;
            Init();
            Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext causeCtxt = new Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext(buffer, decodedLength);
            Com.Garlabex.Asn1.Runtime.IntHolder lenVal = new Com.Garlabex.Asn1.Runtime.IntHolder();

            // The tag triple is class, form and number; 0, 32, 16 is the universal constructed
            // SEQUENCE, and lenVal receives its length for the list decoder.
            if (causeCtxt.MatchElemTag(0, 32, 16, lenVal, false))
            {
                listu8sBlockedUserURIs = new UTF8StringList();
                listu8sBlockedUserURIs.Decode(buffer, true, lenVal.mValue);
            }
            else throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);


            if (!causeCtxt.Expired())
            {
                Com.Garlabex.Asn1.Runtime.Asn1Tag tag;
                tag = buffer.PeekTag();
                // A second list tag after the required list means the components are out of order
                // rather than an extension, so decoding stops with an error.
                if (tag.Equals(0, 32, 16))
                {
                    throw new Com.Garlabex.Asn1.Runtime.Asn1SeqOrderException();
                }

                extElem1 = new Com.Garlabex.Asn1.Runtime.Asn1OpenExt();
                while (!causeCtxt.Expired()) extElem1.DecodeComponent(buffer);
            }
            else extElem1 = null;

            if (explicitTagging && decodedLength == -9999)
            { // read end-of-contents bytes
                MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.EOC);
            }
        }

        public override int Encode(Com.Garlabex.Asn1.Runtime.Asn1BerEncodeBuffer buffer,
                 bool explicitTagging)
        {
            int totalEncodedLength = 0;
            int encodedLength;


            if (extElem1 != null)
            {
                encodedLength = ((Com.Garlabex.Asn1.Runtime.Asn1Type)extElem1).Encode(buffer, false);
                totalEncodedLength += encodedLength;
            }

            // Encoded after the extension because components are written last to first; a 10-byte
            // list body plus its 2-byte tag and length adds 12 to the total.
            encodedLength = listu8sBlockedUserURIs.Encode(buffer, true);
            totalEncodedLength += encodedLength;


            if (explicitTagging)
            {
                totalEncodedLength +=
                   buffer.EncodeTagAndLength
                      (Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE, totalEncodedLength);
            }
            return totalEncodedLength;
        }

        public override void Print(System.IO.TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");


            if (listu8sBlockedUserURIs != null) listu8sBlockedUserURIs.Print(_out, "listu8sBlockedUserURIs", _level + 1);


            if (extElem1 != null) ((Com.Garlabex.Asn1.Runtime.Asn1Type)extElem1).Print(_out, "extElem1", _level + 1);
            Indent(_out, _level); _out.WriteLine("}");
        }
    }
}
