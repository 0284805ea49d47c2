using Com.Garlabex.Asn1.Runtime;
using System;
using System.IO;

namespace BradaZa
{
    /// <summary>
    /// SEQUENCE holding one mandatory appointment followed by an optional open extension group;
    /// decoding rejects input whose mandatory field is absent.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class AsnAppointmentSetEntryArgument : Asn1Type
    {
        public AsnAppointmentSetEntryArgument() {

            SetKey(_UC_Server_Access_Protocol_AppointmentsValues._rtkey);
        }

        public AsnAppointmentSetEntryArgument(AsnAppointmentEntry appointment_) {
            appointment = appointment_;

            SetKey(_UC_Server_Access_Protocol_AppointmentsValues._rtkey);
        }

        public void Init()
        {
            appointment = null;
            extElem1 = null;
        }
        // Init

        /// <summary>
        /// Decodes AsnAppointmentSetEntryArgument
        /// </summary>
        /// <param name="buffer">Decode buffer</param>
        /// <param name="explicitTagging">whether tags are expected</param>
        /// <param name="implicitLength">implicit length if buffer is unmarked, -9999 otherwise</param>
        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            // With explicit tagging the outer SEQUENCE tag is consumed here and its length
            // returned; otherwise the caller has already read the tag and passes the length in.
            int len = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

            // Clears both fields first, so a reused instance never keeps an extension group from
            // an earlier decode.
            Init();

            /* decode elements of SEQUENCE */
            Asn1BerDecodeContext seqContext = new Asn1BerDecodeContext(buffer, len);

            /* decode field [mandatory]appointment */
            IntHolder totalLength = new IntHolder();
            // The appointment must come first, as a universal constructed tag 16 (SEQUENCE).
            if (seqContext.MatchElemTag(Asn1Tag.UNIV, Asn1Tag.CONS, 16, totalLength, false))
            {
                appointment = new AsnAppointmentEntry();
                appointment.Decode(buffer, true, (int)totalLength.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }
            /* decode extensions [optional] */
            if (!seqContext.Expired())
            {
                // Only peeks, so the tag stays in the buffer for DecodeComponent below.
                Asn1Tag t = buffer.PeekTag();
                // A second SEQUENCE after the root field is treated as an out-of-order root
                // element rather than as an extension.
                if (t.Equals(Asn1Tag.UNIV, Asn1Tag.CONS, 16))
                {
                    throw new Asn1SeqOrderException();
                }
                extElem1 = new Asn1OpenExt();
                // Every remaining element up to the end of the SEQUENCE is kept unparsed, so
                // unknown later additions are carried through.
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
                MatchTag(buffer, Asn1Tag.EOC);
            }
        } // Decode

        /// <summary>
        /// Encodes AsnAppointmentSetEntryArgument
        /// </summary>
        /// <param name="buffer">Encode buffer</param>
        /// <param name="explicitTagging">whether tags are required</param>
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            // determine length of content
            int totalLength = 0;

            // BER encoding here writes backwards, so fields are emitted last to first: the
            // extension group before the appointment.
            if (extElem1 != null)
            {
                totalLength += extElem1.Encode(buffer, false);
            }

            // appointment is mandatory; encoding with it null fails rather than producing a
            // message without it.
            totalLength += appointment.Encode(buffer, true);

            // The tag and length are added last because the length is only known once the content
            // has been written.
            if (explicitTagging)
            {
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

            if (appointment != null)
            {
                appointment.Print(_out, "appointment", _level + 1);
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
         * appointment
         */
        public AsnAppointmentEntry appointment;

        /**
         * Field: 
         * [extension group 1]
         */
        public Asn1OpenExt extElem1;

    } // AsnAppointmentSetEntryArgument
}
