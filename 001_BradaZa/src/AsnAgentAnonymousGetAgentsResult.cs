/*
 * Wraps one required group list, itself a universal SEQUENCE, inside a BER SEQUENCE that leaves
 * room for unknown extension elements. Decode requires the list first and then sends any trailing
 * elements into extElem1. Encode writes the extensions and then the list, back to front, and adds
 * the outer header last. Print nests the list's own dump one level deeper.
 */
using Com.Garlabex.Asn1.Runtime;
using System;
using System.IO;

namespace BradaZa
{
    public class AsnAgentAnonymousGetAgentsResult : Asn1Type
    {
        public AsnAgentGroupInfoList listGroups;

        // OpenExt field for decoding extensions
        public Asn1OpenExt extElem1 = null;

        public AsnAgentAnonymousGetAgentsResult()
        {
            SetKey(_UC_Server_Access_Protocol_AgentValues._rtkey);
        }

        /// <summary>
        /// Only the list is set; extElem1 stays null, so no extensions are encoded.
        /// </summary>
        public AsnAgentAnonymousGetAgentsResult(AsnAgentGroupInfoList listGroups_)
        {
            listGroups = listGroups_;

            SetKey(_UC_Server_Access_Protocol_AgentValues._rtkey);
        }

        public void Init()
        {
            listGroups = null;
            extElem1 = null;
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            int len = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

            Init();

            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, len);
            IntHolder holder = new IntHolder();

            /* decode listGroups */
            if (context.MatchElemTag(0, 32, 16, holder, false))
            {
                // The list is matched by the universal constructed SEQUENCE tag and decodes with
                // explicit tagging, taking its length from the holder.
                listGroups = new AsnAgentGroupInfoList();
                listGroups.Decode(buffer, true, holder.mValue);
            }
            else throw new Asn1MissingRequiredException(buffer);

            if (context.Expired() == false)
            {
                Asn1Tag peekTag = buffer.PeekTag();
                // A second SEQUENCE after the list matches the root component's tag, so it is
                // rejected as a misordered duplicate rather than stored as an extension.
                if (peekTag.Equals(0, 32, 16))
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
            int totalEncodedLen = 0;	/* total encoded length of type */
            // listGroups is required: if it is null, Encode throws after any extensions have
            // already been written into the buffer.
            int encodedLen;

            /* encode extElem1 */
            if (extElem1 != null)
            {
                encodedLen = extElem1.Encode(buffer, false);
                totalEncodedLen += encodedLen;
            }


            /* encode listGroups */
            encodedLen = listGroups.Encode(buffer, true);
            totalEncodedLen += encodedLen;

            if (explicitTagging)
            {
                // Example: a list encoding of 10 bytes, header included, gives a body of 10, and
                // with explicit tagging 12 is returned.
                totalEncodedLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalEncodedLen);
            }

            return totalEncodedLen;
        }

        public override void Print(System.IO.TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");

            if (listGroups != null) listGroups.Print(_out, "listGroups", _level + 1);
            // print out open type unknown extensions
            if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);

            Indent(_out, _level);
            _out.WriteLine("}");
        }
    }
}
