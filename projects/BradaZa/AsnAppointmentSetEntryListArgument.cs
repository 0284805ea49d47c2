/*
 * Converts between a BER SEQUENCE and public fields holding two UTF-8 strings, an appointment
 * list, and any unknown trailing elements. Decode clears the fields through Init, then reads the
 * three mandatory fields strictly in order, and gathers whatever else remains in the SEQUENCE into
 * extElem1. Encode writes the same fields in reverse order and adds the SEQUENCE header last,
 * returning the byte count. Print writes the fields that are set as an indented tree. All three
 * methods share the same four public fields, and Encode needs u8sOwner, u8sDataSource and
 * appointments to be set before it is called.
 */
using Com.Garlabex.Asn1.Runtime;
using System;
using System.IO;

namespace BradaZa
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class AsnAppointmentSetEntryListArgument : Asn1Type
    {
        public AsnAppointmentSetEntryListArgument() {

            SetKey(_UC_Server_Access_Protocol_AppointmentsValues._rtkey);
        }

        /// <summary>
        /// Keeps the caller's objects by reference, so changes made to them afterwards show up in
        /// what Encode writes.
        /// </summary>
        public AsnAppointmentSetEntryListArgument(Asn1UTF8String u8sOwner_, Asn1UTF8String u8sDataSource_, SEQAppointmentList appointments_) {
            u8sOwner = u8sOwner_;
            u8sDataSource = u8sDataSource_;
            appointments = appointments_;

            SetKey(_UC_Server_Access_Protocol_AppointmentsValues._rtkey);
        }

        /// <summary>
        /// Wraps each string in a new Asn1UTF8String, while the appointment list is kept by
        /// reference.
        /// </summary>
        public AsnAppointmentSetEntryListArgument(string u8sOwner_, string u8sDataSource_, SEQAppointmentList appointments_) {
            u8sOwner = new Asn1UTF8String(u8sOwner_);
            u8sDataSource = new Asn1UTF8String(u8sDataSource_);
            appointments = appointments_;

            SetKey(_UC_Server_Access_Protocol_AppointmentsValues._rtkey);
        }

        /// <summary>
        /// Decode calls this first, so a decode that throws partway leaves every field it has not
        /// reached as null instead of holding a value from an earlier decode into the same object.
        /// </summary>
        public void Init()
        {
            u8sOwner = null;
            u8sDataSource = null;
            appointments = null;
            extElem1 = null;
        }
        // Init

        /// <summary>
        /// Decodes AsnAppointmentSetEntryListArgument
        /// </summary>
        /// <param name="buffer">Decode buffer</param>
        /// <param name="explicitTagging">whether tags are expected</param>
        /// <param name="implicitLength">implicit length if buffer is unmarked, -9999 otherwise</param>
        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            // With explicit tagging, the SEQUENCE tag is read here and its content length
            // returned, where -9999 marks indefinite length and triggers the end-of-contents check
            // at the bottom. Otherwise the caller has already read the tag and passes the length
            // in.
            int len = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

            Init();

            /* decode elements of SEQUENCE */
            Asn1BerDecodeContext seqContext = new Asn1BerDecodeContext(buffer, len);

            /* decode field [mandatory]u8sOwner */
            IntHolder totalLength = new IntHolder();
            // Universal primitive tag 12 is UTF8String. The owner must be the first element, and a
            // missing or differently tagged first element raises the missing-required exception.
            if (seqContext.MatchElemTag(Asn1Tag.UNIV, Asn1Tag.PRIM, 12, totalLength, false))
            {
                u8sOwner = new Asn1UTF8String();
                u8sOwner.Decode(buffer, true, (int)totalLength.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            /* decode field [mandatory]u8sDataSource */
            if (seqContext.MatchElemTag(Asn1Tag.UNIV, Asn1Tag.PRIM, 12, totalLength, false))
            {
                // This element has the same tag as the owner, so the two strings are told apart
                // only by position: the second UTF8String element becomes the data source.
                u8sDataSource = new Asn1UTF8String();
                u8sDataSource.Decode(buffer, true, (int)totalLength.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            /* decode field [mandatory]appointments */
            if (seqContext.MatchElemTag(Asn1Tag.UNIV, Asn1Tag.CONS, 16, totalLength, false))
            {
                // Universal constructed tag 16 is SEQUENCE, and the list decodes its own contents
                // using the length matched just above.
                appointments = new SEQAppointmentList();
                appointments.Decode(buffer, true, (int)totalLength.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }
            /* decode extensions [optional] */
            if (!seqContext.Expired())
            {
                // Anything left after the mandatory fields counts as extension data. However, if
                // the next element carries a root field tag (UTF8String or SEQUENCE), it is a root
                // field out of place, so it is rejected rather than stored as an extension.
                Asn1Tag t = buffer.PeekTag();
                if (t.Equals(Asn1Tag.UNIV, Asn1Tag.PRIM, 12) || t.Equals(Asn1Tag.UNIV, Asn1Tag.CONS, 16))
                {
                    throw new Asn1SeqOrderException();
                }
                extElem1 = new Asn1OpenExt();
                // Every remaining element, up to the end of the SEQUENCE's length or its
                // end-of-contents marker, is appended to extElem1 without parsing, and Encode
                // writes it back out.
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
                // The marker is only consumed when this method read the SEQUENCE tag itself; in
                // the implicit case the enclosing decoder handles it.
                MatchTag(buffer, Asn1Tag.EOC);
            }
        } // Decode

        /// <summary>
        /// Encodes AsnAppointmentSetEntryListArgument
        /// </summary>
        /// <param name="buffer">Encode buffer</param>
        /// <param name="explicitTagging">whether tags are required</param>
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            // determine length of content
            int totalLength = 0;

            // Fields are written from last to first, and the SEQUENCE header comes after them
            // because it needs their total length. This means the buffer fills from the end
            // backward, and reordering these calls would reorder the output. The extension part is
            // optional and is written with explicitTagging false.
            if (extElem1 != null)
            {
                totalLength += extElem1.Encode(buffer, false);
            }

            // The three mandatory fields are used without null checks, so each must be set before
            // Encode is called.
            totalLength += appointments.Encode(buffer, true);

            totalLength += u8sDataSource.Encode(buffer, true);

            totalLength += u8sOwner.Encode(buffer, true);

            if (explicitTagging)
            {
                // At this point totalLength is the content size. For example, with 40 content
                // bytes, a one-byte tag and a one-byte length bring the returned total to 42.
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
            // Null fields are skipped, so an object from the default constructor prints only the
            // opening and closing braces, and nested values are indented one level deeper.
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");

            if (u8sOwner != null)
            {
                u8sOwner.Print(_out, "u8sOwner", _level + 1);
            }

            if (u8sDataSource != null)
            {
                u8sDataSource.Print(_out, "u8sDataSource", _level + 1);
            }

            if (appointments != null)
            {
                appointments.Print(_out, "appointments", _level + 1);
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
         * u8sOwner
         */
        public Asn1UTF8String u8sOwner;

        /**
         * Field: 
         * u8sDataSource
         */
        public Asn1UTF8String u8sDataSource;

        /**
         * Field: 
         * appointments
         */
        public SEQAppointmentList appointments;

        /**
         * Field: 
         * [extension group 1]
         */
        public Asn1OpenExt extElem1;

    } // AsnAppointmentSetEntryListArgument
}
