/*
 * BradaZa/AsnSetMonitorGroupingAttributeResult.cs - Automatically generated source file
 */

using Com.Garlabex.Asn1.Runtime;
using System;
using System.IO;

namespace BradaZa
{
    /// <summary>
    /// Converts a result SEQUENCE holding a required BOOLEAN success flag plus optional extensions
    /// to and from BER, and prints it. Decode clears the fields with Init, requires the BOOLEAN
    /// first, then collects any remaining components into extElem1. Encode writes the extensions,
    /// then the flag, then the SEQUENCE header, because the buffer is filled from the end.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class AsnSetMonitorGroupingAttributeResult : Asn1Type
    {
        public Asn1Boolean bSuccess;
        public Asn1OpenExt extElem1;

        public AsnSetMonitorGroupingAttributeResult()
        {
            SetKey(_UC_Server_Access_Protocol_PresenceV2Values._rtkey);
        }

        public AsnSetMonitorGroupingAttributeResult(Asn1Boolean bSuccess_)
        {
            bSuccess = bSuccess_;
            SetKey(_UC_Server_Access_Protocol_PresenceV2Values._rtkey);
        }

        /// <summary>
        /// Wraps a plain bool in Asn1Boolean so callers need not build the runtime type themselves.
        /// </summary>
        public AsnSetMonitorGroupingAttributeResult(bool bSuccess_)
        {
            bSuccess = new Asn1Boolean(bSuccess_);
            SetKey(_UC_Server_Access_Protocol_PresenceV2Values._rtkey);
        }

        public void Init()
        {
            bSuccess = null;
            extElem1 = null;
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            int len = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

            Init();

            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, len);
            IntHolder lenHolder = new IntHolder();

            // Decode default bool 'bSuccess'
            if (context.MatchElemTag(0, 0, 1, lenHolder, false))
            {
                // Tag (0, 0, 1) is the universal BOOLEAN tag. A missing or differently tagged
                // first component raises a missing-required exception rather than leaving bSuccess
                // null.
                bSuccess = new Asn1Boolean();
                bSuccess.Decode(buffer, true, lenHolder.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            // Decode open type field 'extElem1'
            if (!context.Expired())
            {
                Asn1Tag peekTag = buffer.PeekTag();
                // Another BOOLEAN after bSuccess would be a repeated root field, so it is rejected
                // as out of order instead of being kept as an extension.
                if (peekTag.Equals(0, 0, 1))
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


            // When the length is -9999 under explicit tagging, the sequence is expected to end in
            // an end-of-contents marker, which is read here.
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

            // bSuccess is used without a null check, so a result built with the default
            // constructor must have it assigned before encoding.
            seqLen = bSuccess.Encode(buffer, true);
            totLen += seqLen;

            if (explicitTagging)
            {
                // For a bare flag, totLen is 3 before this line (tag, length and one content
                // byte), and the two-byte header makes the return value 5.
                totLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totLen);
            }
            return totLen;
        }

        public override void Print(TextWriter _out, string _varName, int _level)
        {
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
    }
}
