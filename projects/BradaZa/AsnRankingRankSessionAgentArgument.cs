/*
 * Holds the argument of a session ranking call: one required integer, iPoints, followed by any
 * extension components. Decode resets both fields, requires the integer first, and then collects
 * all remaining components into extElem1. Encode writes them in reverse into the back-filled
 * buffer and can wrap them in a SEQUENCE header. Print shows an indented block.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public class AsnRankingRankSessionAgentArgument : Asn1Type
    {
        /// <summary>
        /// Required. Encode calls it without a null check, so it must be set first, for example by
        /// either non-default constructor.
        /// </summary>
        public Asn1Integer iPoints;
        public Asn1OpenExt extElem1;

        public AsnRankingRankSessionAgentArgument() { SetKey(_UC_Server_Access_Protocol_RankingValues._rtkey); }
        public AsnRankingRankSessionAgentArgument(Asn1Integer iPoints_)
        {
            iPoints = iPoints_;
            SetKey(_UC_Server_Access_Protocol_RankingValues._rtkey);
        }
        /// <summary>
        /// Wraps the long in a new Asn1Integer, so an argument built with 5 encodes iPoints as 5.
        /// </summary>
        public AsnRankingRankSessionAgentArgument(long iPoints_)
        {
            iPoints = new Asn1Integer(iPoints_);
            SetKey(_UC_Server_Access_Protocol_RankingValues._rtkey);
        }

        public void Init()
        {
            iPoints = null;
            extElem1 = null;
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            int lenVar0 = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
            // Clearing both fields means an earlier extension value never survives into a decode
            // that has none.
            Init();
            Asn1BerDecodeContext subCxt = new Asn1BerDecodeContext(buffer, lenVar0);
            IntHolder lenVar1 = new IntHolder();
            // Decode 'iPoints' element of 'SEQUENCE'
            if (subCxt.MatchElemTag(0x00, 0, 2, lenVar1, false))
            {
                iPoints = new Asn1Integer();
                // Decoded with explicitTagging true, so the integer matches its own INTEGER tag.
                // If the first element is anything else, Asn1MissingRequiredException is raised.
                iPoints.Decode(buffer, true, lenVar1.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);
            // Decode 'extElem1' element of 'SEQUENCE'
            if (!subCxt.Expired())
            {
                Asn1Tag tag_extElem1;
                tag_extElem1 = buffer.PeekTag();
                // A second INTEGER after iPoints is rejected as out of order rather than kept as
                // an extension.
                if (tag_extElem1.Equals(0x00, 0, 2))
                    throw new Asn1SeqOrderException();
                extElem1 = new Asn1OpenExt();
                // Every remaining component, whatever its tag, goes into the one extension holder
                // until the sequence length is used up.
                while (!subCxt.Expired())
                {
                    extElem1.DecodeComponent(buffer);
                }
            }
            else
                extElem1 = null;
            // The end-of-contents tag is matched only when the outer length came back as -9999,
            // leaving the buffer just past this value.
            if (explicitTagging && lenVar0 == -9999)
                MatchTag(buffer, Asn1Tag.EOC);
        }
        /// <summary>
        /// Extensions, if present, are written before iPoints because the buffer fills from the
        /// back. The return value is the sum of both encodings plus any header.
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

            // Encode 'iPoints' element of 'SEQUENCE'.
            int content_length2 = iPoints.Encode(buffer, true);
            totalEncodedLength += content_length2;

            if (explicitTagging)
            {
                // The header is built from the summed length of the extensions plus iPoints, so it
                // must come after both are written.
                totalEncodedLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalEncodedLength);
            }
            return totalEncodedLength;
        }

        public override void Print(TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");
            if (iPoints != null)
            {
                iPoints.Print(_out, "iPoints", _level + 1);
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
