/*
 * Reads and writes a UTF8StringList of computer entries inside a BER SEQUENCE that may be followed
 * by unrecognised extension elements, using the Asn1Type runtime. Decode clears the instance,
 * demands the list as the first element, and then gathers all later content into extElem1. Encode
 * builds the same sequence back to front, writing the extension and the list before adding the
 * SEQUENCE header over their total. u8slistComputers must be assigned before Encode, and Print
 * omits any field that is null.
 */
using System;

namespace BradaZa
{
    public class AsnMgmtSetBinaryTransferSettingsResult : Com.Garlabex.Asn1.Runtime.Asn1Type
    {
        public UTF8StringList u8slistComputers;
        /// <summary>
        /// Set only when elements follow the list inside the sequence, so an instance with no
        /// extensions re-encodes without any.
        /// </summary>
        public Com.Garlabex.Asn1.Runtime.Asn1OpenExt extElem1;

        public AsnMgmtSetBinaryTransferSettingsResult()
        {
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public AsnMgmtSetBinaryTransferSettingsResult(UTF8StringList u8slistComputers_)
        {
            this.u8slistComputers = u8slistComputers_;
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public void Init()
        {
            this.u8slistComputers = null;
            this.extElem1 = null;
        }
        public override void Decode(Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            // When tagging is explicit, the SEQUENCE tag match supplies the bound; otherwise
            // implicitLength from the caller does.
            int bufInitPos = explicitTagging ?
                MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE) :
                implicitLength;
            // Both fields are nulled first, so no earlier list survives into a new decode.
            Init();
            Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext sequenceType = new Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext(buffer, bufInitPos);
            Com.Garlabex.Asn1.Runtime.IntHolder lenHolder = new Com.Garlabex.Asn1.Runtime.IntHolder();
            // The list is required, and decoding stops with Asn1MissingRequiredException unless
            // its tag opens the content.
            if (!sequenceType.MatchElemTag(
                    0,
                        32,
                        16,
                        lenHolder, false))
                throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);

            this.u8slistComputers = new UTF8StringList();
            this.u8slistComputers.Decode(buffer, true, lenHolder.mValue);

            if (!sequenceType.Expired())
            {
                Com.Garlabex.Asn1.Runtime.Asn1Tag tmp_tag = buffer.PeekTag();
                // A second list tag after the first is rejected as an ordering fault instead of
                // being taken as an extension.
                if (tmp_tag.Equals(0, 32, 16))
                {
                    throw new Com.Garlabex.Asn1.Runtime.Asn1SeqOrderException();
                }

                // decode extension element
                this.extElem1 = new Com.Garlabex.Asn1.Runtime.Asn1OpenExt();
                while (!sequenceType.Expired())
                    this.extElem1.DecodeComponent(buffer);
            }
            else
                this.extElem1 = null;
            // An EOC tag is matched after the content only when the opening SEQUENCE match
            // returned -9999.
            if (explicitTagging && bufInitPos == -9999)
            {
                MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.EOC);
            }
        }
        public override int Encode(Com.Garlabex.Asn1.Runtime.Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int size = 0;
            int tmpsize;
            // If extElem1 encodes to 5 bytes and the list to 30, size reaches 35 before the
            // header; the header's byte count is then added to the return.
            if (this.extElem1 is not null)
            {
                tmpsize = this.extElem1.Encode(buffer, false);
                size += tmpsize;
            }

            tmpsize = this.u8slistComputers.Encode(buffer, true);
            size += tmpsize;
            if (explicitTagging)
            {
                size += buffer.EncodeTagAndLength(Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE, size);
            }

            return size;
        }
        public override void Print(System.IO.TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");

            if (this.u8slistComputers is not null)
                this.u8slistComputers.Print(_out, "u8slistComputers", _level + 1);
            if (this.extElem1 is not null) this.extElem1.Print(_out, "extElem1", _level + 1);
            Indent(_out, _level);
            _out.WriteLine("}");
        }


    }
}
