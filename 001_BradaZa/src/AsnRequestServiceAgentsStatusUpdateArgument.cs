/*
 * Carries a required list of service agents plus unknown trailing components, and converts them to
 * and from BER. Decode clears the fields, reads the list by its universal SEQUENCE tag or throws
 * Asn1MissingRequiredException, and then either rejects a further SEQUENCE or collects the
 * remaining content into extElem1. Encode emits extElem1, then the list, then the optional
 * SEQUENCE tag and length.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
    public class AsnRequestServiceAgentsStatusUpdateArgument: Asn1Type
    {
        public AsnServiceAgentList listServiceAgents;
        public Asn1OpenExt extElem1  = null;

        public AsnRequestServiceAgentsStatusUpdateArgument()
        {
SetKey(_UC_Server_Access_Protocol_AgentServicesValues._rtkey);
        }

        public AsnRequestServiceAgentsStatusUpdateArgument(AsnServiceAgentList listServiceAgents_)
        {
            listServiceAgents = listServiceAgents_;
SetKey(_UC_Server_Access_Protocol_AgentServicesValues._rtkey);
        }

        public void Init()
        {
            listServiceAgents = null;
            extElem1 = null;
        }

        public override void  Decode(Asn1BerDecodeBuffer buffer,
        bool explicitTagging, int implicitLength)
        {
            int implicitLen = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
            Init();
            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, implicitLen);
            IntHolder lenHolder = new IntHolder();
            // The list is matched by the universal SEQUENCE tag and decoded with the length found
            // there; its absence throws.
            if (context.MatchElemTag((short)Asn1Tag.UNIV, (short)Asn1Tag.CONS, 16, lenHolder, false))
            {
                listServiceAgents = new AsnServiceAgentList();
                listServiceAgents.Decode(buffer, true, lenHolder.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);

            if (context.Expired() == false)
            {
                Asn1Tag nextTag = buffer.PeekTag();
                // A second SEQUENCE after the list is treated as a misordered or repeated list and
                // raises Asn1SeqOrderException; other tags become extension data.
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

            // The end-of-contents tag is consumed here only when MatchTag returned -9999.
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

            // listServiceAgents is used without a null check, so it must be set before Encode, for
            // example through the one-argument constructor.
            seqLen = listServiceAgents.Encode(buffer, true);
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
            if (listServiceAgents != null)
                listServiceAgents.Print(_out, "listServiceAgents", _level + 1);
            if (extElem1 != null)
                extElem1.Print(_out, "extElem1", _level + 1);

            Indent(_out, _level);
            _out.WriteLine("}");
        }
    }
}
