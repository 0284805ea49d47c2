/*
 * Holds a required service agent state and required login data, both encoded as universal
 * SEQUENCEs, plus unknown trailing components, and converts them to and from BER. Decode expects
 * the two fields in that order, throws Asn1MissingRequiredException if either is missing, and
 * keeps any remaining content in extElem1. Encode writes them last to first (extension, login
 * data, agent state) before the optional outer SEQUENCE tag.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
    public class AsnRequestServiceAgentLoginArgument: Asn1Type
    {
        public AsnServiceAgent serviceAgentState;
        public AsnAgentACDLoginData loginParameter;
        /// <summary>
        /// Null unless Decode found content after the two required fields.
        /// </summary>
        public Asn1OpenExt extElem1  = null;

        public AsnRequestServiceAgentLoginArgument()
        {
SetKey(_UC_Server_Access_Protocol_AgentServicesValues._rtkey);
        }

        public AsnRequestServiceAgentLoginArgument(
            AsnServiceAgent serviceAgentState_,
            AsnAgentACDLoginData loginParameter_)
        {
            serviceAgentState = serviceAgentState_;
            loginParameter = loginParameter_;
SetKey(_UC_Server_Access_Protocol_AgentServicesValues._rtkey);
        }

        public void Init()
        {
            serviceAgentState = null;
            loginParameter = null;
            extElem1 = null;
        }

        public override void  Decode(Asn1BerDecodeBuffer buffer,
        bool explicitTagging, int implicitLength)
        {
            int implicitLen = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
            Init();
            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, implicitLen);
            IntHolder lenHolder = new IntHolder();
            // Both fields carry the same universal SEQUENCE tag, so they are told apart only by
            // position: the first SEQUENCE becomes serviceAgentState and the second becomes
            // loginParameter.
            if (context.MatchElemTag((short)Asn1Tag.UNIV, (short)Asn1Tag.CONS, 16, lenHolder, false))
            {
                serviceAgentState = new AsnServiceAgent();
                serviceAgentState.Decode(buffer, true, lenHolder.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);

            if (context.MatchElemTag((short)Asn1Tag.UNIV, (short)Asn1Tag.CONS, 16, lenHolder, false))
            {
                loginParameter = new AsnAgentACDLoginData();
                loginParameter.Decode(buffer, true, lenHolder.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);

            if (context.Expired() == false)
            {
                Asn1Tag nextTag = buffer.PeekTag();
                // A third SEQUENCE after both fields is rejected as out of order, so no extension
                // component with that tag can be carried here.
                if (nextTag.Equals((short)Asn1Tag.UNIV, (short)Asn1Tag.CONS, 16))
                {
                    throw new Asn1SeqOrderException();
                }
                extElem1 = new Asn1OpenExt();
            while (!context.Expired())
                extElem1.DecodeComponent(buffer);
            }
            else
                extElem1 = null;

            // The end-of-contents tag is consumed in the -9999 case.
            if (explicitTagging && (implicitLen == -9999))
            {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        public override int  Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int totalLen = 0, seqLen;

            if (extElem1 != null)
            {
                seqLen = extElem1.Encode(buffer, false);
                totalLen += seqLen;
            }

            // Both required fields are used without null checks, so they must be set before Encode
            // is called.
            seqLen = loginParameter.Encode(buffer, true);
            totalLen += seqLen;

            seqLen = serviceAgentState.Encode(buffer, true);
            totalLen += seqLen;

            if (explicitTagging)
            {
                totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);
            }

            return totalLen;
        }

        public override void  Print(System.IO.TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");
            if (serviceAgentState != null)
                serviceAgentState.Print(_out, "serviceAgentState", _level + 1);
            if (loginParameter != null)
                loginParameter.Print(_out, "loginParameter", _level + 1);
            if (extElem1 != null)
                extElem1.Print(_out, "extElem1", _level + 1);

            Indent(_out, _level);
            _out.WriteLine("}");
        }
    }
}
