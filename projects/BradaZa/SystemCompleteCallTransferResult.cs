/*
 * Carries one required boolean as a BER SEQUENCE, plus any unknown extension elements, and
 * encodes, decodes and prints itself through the Asn1Type overrides. Decode clears the fields with
 * Init, requires the BOOLEAN first, and gathers everything left in the sequence into extElem1.
 * Encode writes the extensions, then the boolean, then an optional SEQUENCE header. Each
 * constructor registers the key from _UC_Server_Access_Protocol_SystemValues through SetKey.
 */
using Com.Garlabex.Asn1.Runtime;
using System;

namespace BradaZa
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class SystemCompleteCallTransferResult : Asn1Type
    {
        public Asn1Boolean bSuccess;
        /// <summary>
        /// Stays null unless more elements followed bSuccess inside the decoded sequence.
        /// </summary>
        public Asn1OpenExt extElem1;

        public SystemCompleteCallTransferResult()
        {
            this.SetKey(_UC_Server_Access_Protocol_SystemValues._rtkey);
        }

        public SystemCompleteCallTransferResult(Asn1Boolean bSuccess_)
        {
            bSuccess = bSuccess_;
            this.SetKey(_UC_Server_Access_Protocol_SystemValues._rtkey);
        }

        public SystemCompleteCallTransferResult(bool bSuccess_)
        {
            bSuccess = new Asn1Boolean(bSuccess_);
            this.SetKey(_UC_Server_Access_Protocol_SystemValues._rtkey);
        }

        /// <summary>
        /// Resets both fields; Decode calls it first so nothing from an earlier decode remains.
        /// </summary>
        public void Init()
        {
            bSuccess = null;
            extElem1 = null;

        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            // The SEQUENCE tag is matched only for explicit tagging; otherwise implicitLength
            // bounds the content.
            int nonTaggedLength = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

            Init();
            Asn1BerDecodeContext bcontext = new Asn1BerDecodeContext(buffer, nonTaggedLength);
            IntHolder len = new IntHolder();
            // Universal tag 1 is BOOLEAN; without it the decode throws and bSuccess stays null.
            bool condition1 = bcontext.MatchElemTag(0, 0, 1, len, false);
            if (condition1)
            {
                bSuccess = new Asn1Boolean();
                bSuccess.Decode(buffer, true, len.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }
            bool condition2 = !bcontext.Expired();
            if (condition2)
            {
                Asn1Tag tag;
                tag = buffer.PeekTag();
                // A second BOOLEAN where an extension could start counts as a member out of order,
                // not as an extension.
                bool condition3 = tag.Equals(0, 0, 1);
                if (condition3)
                {
                    throw new Asn1SeqOrderException();
                }
                extElem1 = new Asn1OpenExt();
                while (!bcontext.Expired())
                {
                    extElem1.DecodeComponent(buffer);
                }

            }
            else
            {
                extElem1 = null;
            }

            // A -9999 length from MatchTag means the sequence closes with an EOC tag, which is
            // read here so the buffer ends up past this value.
            if (explicitTagging && nonTaggedLength == -9999)
                MatchTag(buffer, Asn1Tag.EOC);

        }

        /// <summary>
        /// bSuccess must be set, because it is encoded unconditionally. For example, a 3-byte
        /// boolean with no extensions gives totLen 3, which becomes 5 once the SEQUENCE header is
        /// added.
        /// </summary>
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int totLen = 0;
            int _aallen;
            if (extElem1 != null)
            {
                _aallen = extElem1.Encode(buffer, false);
                totLen += _aallen;
            }

            _aallen = bSuccess.Encode(buffer, true);
            totLen += _aallen;

            if (explicitTagging)
            {
                // The header is written after the content so that its length field can use totLen.
                totLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totLen);
            }

            return totLen;
        }

        public override void Print(System.IO.TextWriter _out, string _varName, int _level)
        {
            // Writes the opening line at _level and each non-null field one level deeper.
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");

            if (bSuccess != null)
            {
                bSuccess.Print(_out, "bSuccess", _level + 1);
            }

            if (extElem1 != null)
            {
                extElem1.Print(_out, "extElem1", _level + 1);
            }

            Indent(_out, _level);
            _out.WriteLine("}");
        }
    }//end compiled SEQUENCE
}
