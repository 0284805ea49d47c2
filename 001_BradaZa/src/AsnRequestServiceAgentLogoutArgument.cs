/*
 * Holds a required agent state and a required UTF-8 logout text, plus unknown trailing components,
 * and maps them to and from BER. Decode reads the state as a universal SEQUENCE and then the text
 * as a universal UTF8String, failing with Asn1MissingRequiredException when either is absent, and
 * stores leftover content in extElem1. Encode handles the extension, then the text, then the
 * state, and adds the SEQUENCE tag on request.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
    public class AsnRequestServiceAgentLogoutArgument: Asn1Type
    {
        public AsnServiceAgent serviceAgentState;
        public Asn1UTF8String u8sLogoutData;
        public Asn1OpenExt extElem1  = null;

        public AsnRequestServiceAgentLogoutArgument()
        {
SetKey(_UC_Server_Access_Protocol_AgentServicesValues._rtkey);
        }

        public AsnRequestServiceAgentLogoutArgument(
            AsnServiceAgent serviceAgentState_,
            Asn1UTF8String u8sLogoutData_)
        {
            serviceAgentState = serviceAgentState_;
            u8sLogoutData = u8sLogoutData_;
SetKey(_UC_Server_Access_Protocol_AgentServicesValues._rtkey);
        }

        /// <summary>
        /// Only the text is wrapped; the agent state reference is stored as passed.
        /// </summary>
        public AsnRequestServiceAgentLogoutArgument(
            AsnServiceAgent serviceAgentState_,
            string u8sLogoutData_)
        {
            serviceAgentState = serviceAgentState_;
            u8sLogoutData = new Asn1UTF8String(u8sLogoutData_);
SetKey(_UC_Server_Access_Protocol_AgentServicesValues._rtkey);
        }

        public void Init()
        {
            serviceAgentState = null;
            u8sLogoutData = null;
            extElem1 = null;
        }

        public override void  Decode(Asn1BerDecodeBuffer buffer,
        bool explicitTagging, int implicitLength)
        {
            int implicitLen = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
            Init();
            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, implicitLen);
            IntHolder lenHolder = new IntHolder();
            if (context.MatchElemTag((short)Asn1Tag.UNIV, (short)Asn1Tag.CONS, 16, lenHolder, false))
            {
                serviceAgentState = new AsnServiceAgent();
                serviceAgentState.Decode(buffer, true, lenHolder.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);

            // Tag 12 is the universal UTF8String tag. The text is required, so a missing or
            // different tag here throws instead of falling through to extension handling.
            if (context.MatchElemTag((short)Asn1Tag.UNIV, (short)Asn1Tag.PRIM, 12, lenHolder, false))
            {
                u8sLogoutData = new Asn1UTF8String();
                u8sLogoutData.Decode(buffer, true, lenHolder.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);

            if (context.Expired() == false)
            {
                // A leftover tag equal to either known field means a repeated or misordered field,
                // such as a second UTF8String after the logout text. It raises
                // Asn1SeqOrderException instead of being kept as extension data.
                Asn1Tag nextTag = buffer.PeekTag();
                if (nextTag.Equals((short)Asn1Tag.UNIV, (short)Asn1Tag.CONS, 16) ||
                nextTag.Equals((short)Asn1Tag.UNIV, (short)Asn1Tag.PRIM, 12))
                {
                    throw new Asn1SeqOrderException();
                }
                extElem1 = new Asn1OpenExt();
            while (!context.Expired())
                extElem1.DecodeComponent(buffer);
            }
            else
                extElem1 = null;

            // The end-of-contents tag is read here only when MatchTag returned -9999.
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

            // u8sLogoutData and serviceAgentState are used without null checks, so both must be
            // set. Each one is encoded with its own universal tag.
            seqLen = u8sLogoutData.Encode(buffer, true);
            totalLen += seqLen;

            seqLen = serviceAgentState.Encode(buffer, true);
            totalLen += seqLen;

            if (explicitTagging)
            {
                totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);
            }

            return totalLen;
        }

        /// <summary>
        /// Prints only the fields that are set, each one level deeper than the enclosing braces.
        /// </summary>
        public override void  Print(System.IO.TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");
            if (serviceAgentState != null)
                serviceAgentState.Print(_out, "serviceAgentState", _level + 1);
            if (u8sLogoutData != null)
                u8sLogoutData.Print(_out, "u8sLogoutData", _level + 1);
            if (extElem1 != null)
                extElem1.Print(_out, "extElem1", _level + 1);

            Indent(_out, _level);
            _out.WriteLine("}");
        }
    }
}
