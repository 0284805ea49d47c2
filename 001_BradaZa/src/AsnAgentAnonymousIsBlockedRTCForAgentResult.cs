/*
 * Holds one required BOOLEAN inside a BER SEQUENCE that may also carry unknown extension elements.
 * Decode requires the boolean first and then collects any leftover elements into extElem1. Encode
 * writes the extensions and then the boolean, so the back-to-front buffer restores their order,
 * and it adds the SEQUENCE header last when explicit tagging is asked for.
 */
using Com.Garlabex.Asn1.Runtime;
using System;
using System.IO;

namespace BradaZa
{
    public class AsnAgentAnonymousIsBlockedRTCForAgentResult : Asn1Type
    {
        public Asn1Boolean bBlockedRTC;

        public Asn1OpenExt extElem1 = null;

        public AsnAgentAnonymousIsBlockedRTCForAgentResult()
        {
            SetKey(_UC_Server_Access_Protocol_AgentValues._rtkey);
        }

        public AsnAgentAnonymousIsBlockedRTCForAgentResult(Asn1Boolean bBlockedRTC_)
        {
            bBlockedRTC = bBlockedRTC_;

            SetKey(_UC_Server_Access_Protocol_AgentValues._rtkey);
        }

        /// <summary>
        /// Wraps a plain bool; extElem1 is left null.
        /// </summary>
        public AsnAgentAnonymousIsBlockedRTCForAgentResult(bool bBlockedRTC_)
        {
            bBlockedRTC = new Asn1Boolean(bBlockedRTC_);

            SetKey(_UC_Server_Access_Protocol_AgentValues._rtkey);
        }

        public void Init()
        {
            bBlockedRTC = null;
            extElem1 = null;
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            // With explicitTagging false, the caller supplies the content length it has already
            // read from an outer or implicit tag.
            int len = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

            Init();

            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, len);
            IntHolder holder = new IntHolder();

            /* decode bBlockedRTC */
            if (context.MatchElemTag(0, 0, 1, holder, false))
            {
                bBlockedRTC = new Asn1Boolean();
                bBlockedRTC.Decode(buffer, true, holder.mValue);
            }
            else throw new Asn1MissingRequiredException(buffer);

            if (context.Expired() == false)
            {
                Asn1Tag peekTag = buffer.PeekTag();
                // Another BOOLEAN after the required one is taken as a misplaced root component
                // and stops the decode.
                if (peekTag.Equals(0, 0, 1))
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

            if ((explicitTagging) && (len == Asn1Type.INDEFINITE_LENGTH))
            {
                MatchTag(buffer, Asn1Tag.EOC); /* eat EOC */
            }
        }

        public override int /* length of value encoding in bytes */
            Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            // Example: false encodes to 3 bytes (tag, a length of 1, one content byte). With
            // explicit tagging the returned total is 5.
            int totalEncodedLen = 0;	/* total encoded length of type */
            // bBlockedRTC is required; if it is null, Encode throws.
            int encodedLen;

            /* encode extElem1 */
            if (extElem1 != null)
            {
                encodedLen = extElem1.Encode(buffer, false);
                totalEncodedLen += encodedLen;
            }

            /* encode bBlockedRTC */
            encodedLen = bBlockedRTC.Encode(buffer, true);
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

            // Null fields are skipped, so an object fresh from the default constructor prints only
            // its name and braces.
            if (bBlockedRTC != null) bBlockedRTC.Print(_out, "bBlockedRTC", _level + 1);
            // print out open type unknown extensions
            if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);

            Indent(_out, _level);
            _out.WriteLine("}");
        }
    }
}
