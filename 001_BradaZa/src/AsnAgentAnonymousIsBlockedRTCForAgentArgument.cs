/*
 * Carries two required UTF-8 strings, an anonymous user URI and an agent URI, as one BER SEQUENCE.
 * Both components share the universal UTF8String tag, so Decode tells them apart only by position:
 * the first match fills u8sAnonymousUserURI and the second fills u8sAgentURI. Encode writes them
 * in reverse so the back-to-front buffer gives that same order in the output. Trailing unknown
 * elements go into extElem1 on decode and are written back on encode.
 */
using Com.Garlabex.Asn1.Runtime;
using System;
using System.IO;

namespace BradaZa
{
    public class AsnAgentAnonymousIsBlockedRTCForAgentArgument : Asn1Type
    {
        public Asn1UTF8String u8sAnonymousUserURI;
        public Asn1UTF8String u8sAgentURI;
        // OpenExt field for decoding extensions
        public Asn1OpenExt extElem1 = null;

        public AsnAgentAnonymousIsBlockedRTCForAgentArgument()
        {
            SetKey(_UC_Server_Access_Protocol_AgentValues._rtkey);
        }

        public AsnAgentAnonymousIsBlockedRTCForAgentArgument(Asn1UTF8String u8sAnonymousUserURI_, Asn1UTF8String u8sAgentURI_)
        {
            u8sAnonymousUserURI = u8sAnonymousUserURI_;
            u8sAgentURI = u8sAgentURI_;

            SetKey(_UC_Server_Access_Protocol_AgentValues._rtkey);
        }

        /// <summary>
        /// Wraps each plain string in an ASN.1 UTF-8 value. The arguments must come in this order,
        /// since swapping them swaps which field each string fills.
        /// </summary>
        public AsnAgentAnonymousIsBlockedRTCForAgentArgument(string u8sAnonymousUserURI_, string u8sAgentURI_)
        {
            u8sAnonymousUserURI = new Asn1UTF8String(u8sAnonymousUserURI_);
            u8sAgentURI = new Asn1UTF8String(u8sAgentURI_);

            SetKey(_UC_Server_Access_Protocol_AgentValues._rtkey);
        }

        public void Init()
        {
            u8sAnonymousUserURI = null;
            u8sAgentURI = null;
            extElem1 = null;
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            int len = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

            Init();

            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, len);
            IntHolder holder = new IntHolder();

            /* decode u8sAnonymousUserURI */
            if (context.MatchElemTag(0, 0, 12, holder, false))
            {
                u8sAnonymousUserURI = new Asn1UTF8String();
                u8sAnonymousUserURI.Decode(buffer, true, holder.mValue);
            }
            else throw new Asn1MissingRequiredException(buffer);

            /* decode u8sAgentURI */
            if (context.MatchElemTag(0, 0, 12, holder, false))
            {
                // This is the same tag as the first string. If only one string is present, this
                // match fails and the decode throws for a missing component.
                u8sAgentURI = new Asn1UTF8String();
                u8sAgentURI.Decode(buffer, true, holder.mValue);
            }
            else throw new Asn1MissingRequiredException(buffer);

            if (context.Expired() == false)
            {
                Asn1Tag peekTag = buffer.PeekTag();
                // A third UTF8String after both required strings looks like another root
                // component, so it is rejected rather than kept as an extension.
                if (peekTag.Equals(0, 0, 12))
                {
                    throw new Asn1SeqOrderException();
                }

                extElem1 = new Asn1OpenExt();
                while (context.Expired() == false)
                {
                    extElem1.DecodeComponent(buffer);
                }
            }
            else extElem1 = null;

            // The end-of-contents marker is consumed only when this method read the outer tag and
            // that tag had an indefinite length.
            if ((explicitTagging) && (len == Asn1Type.INDEFINITE_LENGTH))
            {
                MatchTag(buffer, Asn1Tag.EOC); /* eat EOC */
            }
        }

        public override int /* length of value encoding in bytes */
            Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            // Example: agent "xyz" encodes to 5 bytes and anonymous user "ab" to 4, which gives 9.
            // Explicit tagging adds a 2-byte SEQUENCE header, for 11.
            int totalEncodedLen = 0;	/* total encoded length of type */
            int encodedLen;

            /* encode extElem1 */
            if (extElem1 != null)
            {
                // Extensions are written first so that they end up last in the finished encoding.
                encodedLen = extElem1.Encode(buffer, false);
                totalEncodedLen += encodedLen;
            }


            /* encode u8sAgentURI */
            encodedLen = u8sAgentURI.Encode(buffer, true);
            totalEncodedLen += encodedLen;

            /* encode u8sAnonymousUserURI */
            encodedLen = u8sAnonymousUserURI.Encode(buffer, true);
            totalEncodedLen += encodedLen;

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

            if (u8sAnonymousUserURI != null) u8sAnonymousUserURI.Print(_out, "u8sAnonymousUserURI", _level + 1);
            if (u8sAgentURI != null) u8sAgentURI.Print(_out, "u8sAgentURI", _level + 1);
            // print out open type unknown extensions
            if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);

            Indent(_out, _level);
            _out.WriteLine("}");
        }
    }
}
