/*
 * BradaZa/AsnSetLocationInformation2Argument.cs - Automatically generated source file
 */

using Com.Garlabex.Asn1.Runtime;
using System;
using System.IO;

namespace BradaZa
{
    /// <summary>
    /// Converts a SEQUENCE holding a required location record plus optional extension components to
    /// and from BER, and prints it as indented text. Decode clears the fields with Init, reads the
    /// location record, then gathers every remaining component into extElem1. Encode writes the
    /// same parts in reverse order, extensions first, because the buffer is filled from the end and
    /// the SEQUENCE header can only be written once the content length is known.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class AsnSetLocationInformation2Argument : Asn1Type
    {
        public AsnLocationInformation2 asnLocationData;
        public Asn1OpenExt extElem1;

        public AsnSetLocationInformation2Argument()
        {
            SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
        }

        public AsnSetLocationInformation2Argument(AsnLocationInformation2 asnLocationData_)
        {
            asnLocationData = asnLocationData_;
            SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
        }

        public void Init()
        {
            asnLocationData = null;
            extElem1 = null;
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            // With explicit tagging the outer SEQUENCE tag is read here and its length is used;
            // otherwise the caller has already read the tag and passes the length in.
            int len = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

            Init();

            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, len);
            IntHolder lenHolder = new IntHolder();

            // Decode default seq 'asnLocationData'
            if (context.MatchElemTag(0, 32, 16, lenHolder, false))
            {
                // Tag (0, 32, 16) is the universal constructed SEQUENCE tag, and it is the only
                // tag accepted for this first component. Any other tag fails with a
                // missing-required exception.
                asnLocationData = new AsnLocationInformation2();
                asnLocationData.Decode(buffer, true, lenHolder.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            // Decode open type field 'extElem1'
            if (!context.Expired())
            {
                Asn1Tag peekTag = buffer.PeekTag();
                // A SEQUENCE tag at this point would be a second location record rather than an
                // extension, so it is rejected as out of order.
                if (peekTag.Equals(0, 32, 16))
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


            // When the length is -9999, the code expects the contents to be closed by an
            // end-of-contents marker and consumes it here, so the buffer lines up with what
            // follows.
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

            // asnLocationData is used without a null check, so it must be set before Encode.
            seqLen = asnLocationData.Encode(buffer, true);
            totLen += seqLen;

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

            if (asnLocationData != null)
            {
                asnLocationData.Print(_out, "asnLocationData", _level + 1);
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
