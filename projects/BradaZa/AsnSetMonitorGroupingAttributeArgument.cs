/*
 * BradaZa/AsnSetMonitorGroupingAttributeArgument.cs - Automatically generated source file
 */

using Com.Garlabex.Asn1.Runtime;
using System;
using System.IO;

namespace BradaZa
{
    /// <summary>
    /// Converts a SEQUENCE whose only root component is an optional grouping attribute, carried
    /// under the context-specific constructed tag [0], plus optional extensions, to and from BER.
    /// Decode reads the attribute only when the next tag is [0], then gathers the remaining
    /// components into extElem1. Encode writes the attribute's contents and then its [0] header, so
    /// [0] takes the place of the attribute's own outer tag.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class AsnSetMonitorGroupingAttributeArgument : Asn1Type
    {
        public AsnMonitorGroupingAttribute attribute;
        public Asn1OpenExt extElem1;

        public AsnSetMonitorGroupingAttributeArgument()
        {
            SetKey(_UC_Server_Access_Protocol_PresenceV2Values._rtkey);
        }

        public AsnSetMonitorGroupingAttributeArgument(AsnMonitorGroupingAttribute attribute_)
        {
            attribute = attribute_;
            SetKey(_UC_Server_Access_Protocol_PresenceV2Values._rtkey);
        }

        public void Init()
        {
            attribute = null;
            extElem1 = null;
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            int len = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

            Init();

            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, len);
            IntHolder lenHolder = new IntHolder();

            // Decode optional seq 'attribute'
            if (context.MatchElemTag(128, 32, 0, lenHolder, true))
            {
                attribute = new AsnMonitorGroupingAttribute();
                // The [0] tag stands in for the attribute's own tag, so the attribute is decoded
                // with explicitTagging false, using the length read along with [0].
                attribute.Decode(buffer, false, lenHolder.mValue);
                // The nested decode was given no header of its own, so it does not read a closing
                // marker. When the [0] length is -9999, this type consumes the end-of-contents
                // marker itself.
                if (lenHolder.mValue == -9999)
                {
                    MatchTag(buffer, Asn1Tag.EOC);
                }
            }

            // Decode open type field 'extElem1'
            if (!context.Expired())
            {
                Asn1Tag peekTag = buffer.PeekTag();
                // A [0] tag here means the attribute appears again; it is rejected instead of
                // being kept as an extension.
                if (peekTag.Equals(128, 32, 0))
                    throw new Asn1SeqOrderException();

                extElem1 = new Asn1OpenExt();
                while (!context.Expired())
                {
                    extElem1.DecodeComponent(buffer);
                }
            }
            else
            {
                extElem1 = null;
            }


            if (explicitTagging && len == -9999)
            {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int totLen = 0;
            int seqLen;

            if (extElem1 != null)
            {
                seqLen = extElem1.Encode(buffer, false);
                totLen += seqLen;
            }

            if (attribute != null)
            {
                // The attribute is encoded with explicitTagging false, so only its contents are
                // written, and seqLen is their length for the [0] header.
                seqLen = attribute.Encode(buffer, false);
                totLen += seqLen;

                // Example: 6 bytes of attribute content get a one-byte [0] tag and a one-byte
                // short-form length, adding 8 to totLen in all.
                totLen += buffer.EncodeTagAndLength(128, 32, 0, seqLen);
            }

            if (explicitTagging)
            {
                totLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totLen);
            }
            return totLen;
        }

        public override void Print(TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");

            if (attribute != null)
            {
                attribute.Print(_out, "attribute", _level + 1);
            }
            if (extElem1 != null)
            {
                extElem1.Print(_out, "extElem1", _level + 1);
            }
            Indent(_out, _level);
            _out.WriteLine("}");
        }
    }
}
