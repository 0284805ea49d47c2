/*
 * Holds a single mandatory BER INTEGER result code in a SEQUENCE, and keeps any trailing unknown
 * elements unparsed. Decode clears both fields, demands the integer as the first element, and
 * gathers everything after it into extElem1. Encode writes the extension part, the integer, and
 * finally the SEQUENCE header, and returns the total size. Print writes whichever fields are set.
 */
using Com.Garlabex.Asn1.Runtime;
using System;
using System.IO;

namespace BradaZa
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class AsnAppointmentSetSeriesEntriesListResult : Asn1Type
    {
        public AsnAppointmentSetSeriesEntriesListResult() {

            SetKey(_UC_Server_Access_Protocol_AppointmentsValues._rtkey);
        }

        /// <summary>
        /// The Asn1Integer passed in is stored by reference.
        /// </summary>
        public AsnAppointmentSetSeriesEntriesListResult(Asn1Integer iResult_) {
            iResult = iResult_;

            SetKey(_UC_Server_Access_Protocol_AppointmentsValues._rtkey);
        }

        /// <summary>
        /// The long value is wrapped in a new Asn1Integer.
        /// </summary>
        public AsnAppointmentSetSeriesEntriesListResult(long iResult_) {
            iResult = new Asn1Integer(iResult_);

            SetKey(_UC_Server_Access_Protocol_AppointmentsValues._rtkey);
        }

        /// <summary>
        /// Decode calls this first, so an exception partway through cannot leave an old result code
        /// or old extensions behind.
        /// </summary>
        public void Init()
        {
            iResult = null;
            extElem1 = null;
        }
        // Init

        /// <summary>
        /// Decodes AsnAppointmentSetSeriesEntriesListResult
        /// </summary>
        /// <param name="buffer">Decode buffer</param>
        /// <param name="explicitTagging">whether tags are expected</param>
        /// <param name="implicitLength">implicit length if buffer is unmarked, -9999 otherwise</param>
        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            // Either the SEQUENCE tag is matched here, giving the content length or -9999 for
            // indefinite length, or the caller's length is used as given.
            int len = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

            Init();

            /* decode elements of SEQUENCE */
            Asn1BerDecodeContext seqContext = new Asn1BerDecodeContext(buffer, len);

            /* decode field [mandatory]iResult */
            IntHolder totalLength = new IntHolder();
            // Universal primitive tag 2 is INTEGER. Any other tag on the first element raises the
            // missing-required exception.
            if (seqContext.MatchElemTag(Asn1Tag.UNIV, Asn1Tag.PRIM, 2, totalLength, false))
            {
                iResult = new Asn1Integer();
                iResult.Decode(buffer, true, (int)totalLength.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }
            /* decode extensions [optional] */
            if (!seqContext.Expired())
            {
                // Another INTEGER right after iResult is a root element out of place, so it is
                // rejected rather than stored as an extension.
                Asn1Tag t = buffer.PeekTag();
                if (t.Equals(Asn1Tag.UNIV, Asn1Tag.PRIM, 2))
                {
                    throw new Asn1SeqOrderException();
                }
                extElem1 = new Asn1OpenExt();
                // Each remaining element up to the end of the SEQUENCE is stored raw in extElem1,
                // which Encode writes back.
                while (!seqContext.Expired())
                {
                    extElem1.DecodeComponent(buffer);
                }
            }
            else
            {
                extElem1 = null;
            }

            /* check length if indefinite: expect End Of Content */
            if (explicitTagging && len == -9999)
            {
                // This check runs only for indefinite length when the tag was read in this method;
                // it consumes the closing end-of-contents marker.
                MatchTag(buffer, Asn1Tag.EOC);
            }
        } // Decode

        /// <summary>
        /// Encodes AsnAppointmentSetSeriesEntriesListResult
        /// </summary>
        /// <param name="buffer">Encode buffer</param>
        /// <param name="explicitTagging">whether tags are required</param>
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            // determine length of content
            int totalLength = 0;

            // Writing runs back to front: the optional extension part first, then the integer,
            // then the header, which needs the content length.
            if (extElem1 != null)
            {
                totalLength += extElem1.Encode(buffer, false);
            }

            // There is no null check on iResult, so it must be set before Encode is called.
            totalLength += iResult.Encode(buffer, true);

            if (explicitTagging)
            {
                // For example, a 3-byte integer element plus a one-byte tag and a one-byte length
                // gives a return value of 5.
                totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
            }

            return totalLength;
        } // Encode

        /// <summary>
        /// Prints Asn1 data in tree-structured text format.
        /// </summary>
        /// <param name="_out">Text stream</param>
        /// <param name="_varName">current variable name</param>
        /// <param name="_level">Indentation level</param>
        public override void Print(TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");

            // Null fields are skipped, and set fields are indented one level deeper than the
            // braces.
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
        } // Print

        /**
         * Field: 
         * iResult
         */
        public Asn1Integer iResult;

        /**
         * Field: 
         * [extension group 1]
         */
        public Asn1OpenExt extElem1;

    } // AsnAppointmentSetSeriesEntriesListResult
}
