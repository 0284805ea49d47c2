/*
 * Holds one request value, a required UTF-8 group name followed by any unknown trailing elements,
 * and moves it to and from BER. Decode matches the SEQUENCE header, requires the name as the first
 * element and gathers whatever follows into extElem1 until the sequence content runs out. Encode
 * writes the same parts in reverse order and then the header. Print gives an indented text dump of
 * the fields that are set.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class AsnMgmtGetGroupAgentPublicPresenceArgument : Asn1Type
    {
        public Asn1UTF8String u8sGroupName;

        /// <summary>
        /// Collects every element that follows the name during decoding; it stays null when there
        /// are none, and Encode and Print then skip it.
        /// </summary>
        public Asn1OpenExt extElem1;

        /*
         *  class constructors
         */

        public AsnMgmtGetGroupAgentPublicPresenceArgument()
        {
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public AsnMgmtGetGroupAgentPublicPresenceArgument
        (Asn1UTF8String u8sGroupName_)
        {
            u8sGroupName = u8sGroupName_;
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public AsnMgmtGetGroupAgentPublicPresenceArgument
        (string u8sGroupName_)
        {
            u8sGroupName = new Asn1UTF8String(u8sGroupName_);
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public void Init()
        {
            u8sGroupName = null;
            extElem1 = null;
        }

        public override void Decode
        (/*final*/ Asn1BerDecodeBuffer buffer,
         bool explicitTagging, int implicitLength)
        {
            int llen = explicitTagging ? MatchTag(buffer,
                    Asn1Tag.SEQUENCE): implicitLength;

            // Clearing first keeps a reused instance from holding a stale extElem1 when the new
            // input carries no extensions.
            Init();

            Asn1BerDecodeContext context =
                    new Asn1BerDecodeContext(buffer, llen);

            IntHolder llen1 = new IntHolder();
            // Tag class 0, form 0, number 12 is the universal UTF8String; a missing or differently
            // tagged first element throws, so the name cannot be omitted.
            bool isTagMatched = context.MatchElemTag(0, 0, 12, llen1, false);
            if (isTagMatched) {
                u8sGroupName = new Asn1UTF8String();
                u8sGroupName.Decode(buffer, true, llen1.mValue);
            } else {
                throw new Asn1MissingRequiredException(buffer);
            }

            if (!context.Expired()) {
                Asn1Tag tag = buffer.PeekTag();
                // A second name where extensions should begin is rejected as out of order instead
                // of being kept as an extension.
                if (tag.Equals(0, 0, 12)) {
                    throw new Asn1SeqOrderException();
                }
                extElem1 = new Asn1OpenExt();
                while(!context.Expired()) {
                    extElem1.DecodeComponent(buffer);
                }
            } else {
                extElem1 = null;
            }

            // When explicit tagging yields a length of -9999, the closing end-of-contents tag is
            // read here so the buffer is left just after this value.
            if (explicitTagging && (llen == -9999)) MatchTag(buffer, Asn1Tag.EOC);
        }

        public override int Encode
        (/*final*/ Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int llen = 0;

            // Parts are written in reverse of the order Decode reads them, extensions before the
            // name, which means the buffer fills from its end toward its start.
            if (extElem1 != null)
            {
                int llen1 = extElem1.Encode(buffer, (bool)false);
                llen += llen1;
            }

            // The name is required: a null u8sGroupName throws a NullReferenceException here.
            int llen2 = u8sGroupName.Encode(buffer, true);
            llen += llen2;

            if (explicitTagging) {
                // Example with short-form lengths: the name "ab" takes 4 bytes (tag, length, two
                // content bytes), the header adds 2, so Encode returns 6.
                llen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, llen);
            }

            return llen;
        }

        public override void Print
        (/*final*/ System.IO.TextWriter _out,
         string _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");

            if (u8sGroupName != null)
            {
                u8sGroupName.Print(_out, "u8sGroupName", _level + 1);
            }
            if (extElem1 != null)
            {
                extElem1.Print(_out, "extElem1", _level + 1);
            }

            Indent(_out, _level); _out.WriteLine("}");
        }
    }
}
