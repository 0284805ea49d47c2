/*
 * Holds the result of a BER sequence with one required integer, iResult, followed by any trailing
 * extension components kept in extElem1. Decode clears both fields with Init, reads the integer,
 * then gathers everything left in the sequence as extensions. Encode writes the same parts in
 * reverse order into the buffer and returns the number of bytes written. Print renders the value
 * as an indented block between braces, skipping null fields.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public class AsnPublicUserSetContactDataResult : Asn1Type
    {
        /// <summary>
        /// Required field. Encode dereferences it without a null check, so it must be set before
        /// encoding, for example through either non-default constructor.
        /// </summary>
        public Asn1Integer iResult;
        /// <summary>
        /// Null unless the decoded sequence had components after iResult. Encode writes it back as
        /// is, with no tag of its own.
        /// </summary>
        public Asn1OpenExt extElem1;

        public AsnPublicUserSetContactDataResult() { SetKey(_UC_Server_Access_Protocol_MainValues._rtkey); }
        public AsnPublicUserSetContactDataResult(Asn1Integer iResult_)
        {
            iResult = iResult_;
            SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
        }
        public AsnPublicUserSetContactDataResult(long iResult_)
        {
            iResult = new Asn1Integer(iResult_);
            SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
        }

        public void Init()
        {
            iResult = null;
            extElem1 = null;
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            int lenVar0 = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
            // Clearing first means a reused instance never keeps an extension value from an
            // earlier decode when the new input has none.
            Init();
            Asn1BerDecodeContext subCxt = new Asn1BerDecodeContext(buffer, lenVar0);
            IntHolder lenVar1 = new IntHolder();
            // Decode 'iResult' element of 'SEQUENCE'
            if (subCxt.MatchElemTag(0x00, 0, 2, lenVar1, false))
            {
                iResult = new Asn1Integer();
                iResult.Decode(buffer, true, lenVar1.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);
            // Decode 'extElem1' element of 'SEQUENCE'
            if (!subCxt.Expired())
            {
                Asn1Tag tag_extElem1;
                tag_extElem1 = buffer.PeekTag();
                // Another universal INTEGER tag at this point would be a repeated root field, not
                // an extension, so decoding stops with an ordering error.
                if (tag_extElem1.Equals(0x00, 0, 2))
                    throw new Asn1SeqOrderException();
                extElem1 = new Asn1OpenExt();
                while (!subCxt.Expired())
                {
                    extElem1.DecodeComponent(buffer);
                }
            }
            else
                extElem1 = null;
            // The sequence ends with an end-of-contents tag only when the outer length came back
            // as -9999. That tag is consumed here so the caller's buffer position lands after this
            // value.
            if (explicitTagging && lenVar0 == -9999)
                MatchTag(buffer, Asn1Tag.EOC);
        }
        /// <summary>
        /// Each tag and length is written after its content, so the buffer fills from the back and
        /// fields go in last to first: extensions, then iResult, then the SEQUENCE header around
        /// their summed length.
        /// </summary>
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int totalEncodedLength = 0;
            // Encode 'extElem1' element of 'SEQUENCE'.
            if (extElem1 != null)
            {
                int content_length = extElem1.Encode(buffer, false);
                totalEncodedLength += content_length;
            }

            // Encode 'iResult' element of 'SEQUENCE'.
            int content_length2 = iResult.Encode(buffer, true);
            totalEncodedLength += content_length2;

            if (explicitTagging)
            {
                totalEncodedLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalEncodedLength);
            }
            return totalEncodedLength;
        }

        public override void Print(TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");
            if (iResult != null)
            {
                iResult.Print(_out, "iResult", _level + 1);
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
