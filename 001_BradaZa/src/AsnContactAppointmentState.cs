/*
 * Maps a four-component ASN.1 SEQUENCE onto public fields and converts it to and from BER through
 * the runtime base type Asn1Type. Decode first clears the fields with Init. It then reads
 * contactID, iPresenceState, appointmentEntryList and asnNextAppointment strictly in that order,
 * throwing if any of them is absent, and collects any trailing unknown components into extElem1.
 * Encode writes the same components in reverse order and adds the outer SEQUENCE header only under
 * explicit tagging. Print writes the non-null fields as an indented block.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;
namespace BradaZa
{
    public class AsnContactAppointmentState : Asn1Type 
        {
        public AsnContactID contactID;	
        public Asn1Integer iPresenceState;	
        public SEQAppointmentList appointmentEntryList;	
        public AsnAppointmentEntry asnNextAppointment;	
        /// <summary>
        /// Holds the components found after the four root components during Decode, and stays null
        /// when there are none. Encode writes it first, so it ends up last in the sequence.
        /// </summary>
        public Asn1OpenExt extElem1;	



        
        /// <summary>
        /// Every constructor calls SetKey with the same runtime key, so a new constructor should do
        /// the same.
        /// </summary>
        public AsnContactAppointmentState () {
            base.SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
	    }

		public AsnContactAppointmentState (AsnContactID contactID_, Asn1Integer iPresenceState_, SEQAppointmentList appointmentEntryList_, AsnAppointmentEntry asnNextAppointment_) {
			contactID = contactID_;
			iPresenceState = iPresenceState_;
			appointmentEntryList = appointmentEntryList_;
			asnNextAppointment = asnNextAppointment_;
			base.SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}

		/// <summary>
		/// The string and the long are wrapped in new ASN.1 objects. The list and the entry are
		/// stored as given.
		/// </summary>
		public AsnContactAppointmentState (String contactID_, long iPresenceState_, SEQAppointmentList appointmentEntryList_, AsnAppointmentEntry asnNextAppointment_) {
			contactID = new AsnContactID(contactID_);
			iPresenceState = new Asn1Integer(iPresenceState_);
			appointmentEntryList = appointmentEntryList_;
			asnNextAppointment = asnNextAppointment_;
			base.SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}


        public new void Init ()
        {
            contactID = null;
            iPresenceState = null;
            appointmentEntryList = null;
            asnNextAppointment = null;
            extElem1 = null;
        }
        
        public override void Decode
            (Asn1BerDecodeBuffer buffer,
             Boolean explicitTagging,
             int implicitLength)
        {
            // With explicit tagging, the outer SEQUENCE tag is matched here and its length is
            // used. Otherwise the caller has already consumed the tag and passes the length in.
            int sequenceLength = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

            Init ();
            Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, sequenceLength);
            IntHolder lenHolder = new IntHolder ();
  
            // Universal tag 12 is UTF8String. contactID must be the first element, or the
            // exception below is thrown.
            if (context.MatchElemTag((short)0, (short)0, 12, lenHolder, false))
            {
                contactID = new AsnContactID();
                contactID.Decode(buffer, true, lenHolder.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);
    
            if (context.MatchElemTag((short)0, (short)0, 2, lenHolder, false))
            {
                iPresenceState = new Asn1Integer();
                iPresenceState.Decode(buffer, true, lenHolder.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);
    
            // appointmentEntryList and asnNextAppointment both carry the constructed SEQUENCE tag
            // (universal 16 with constructed bit 32), so only their position tells them apart: the
            // first SEQUENCE goes to the list and the second to the entry.
            if (context.MatchElemTag((short)0, (short)32, (short)16, lenHolder, false))
            {
                appointmentEntryList = new SEQAppointmentList();
                appointmentEntryList.Decode(buffer, true, lenHolder.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);
    
            if (context.MatchElemTag((short)0, (short)32, (short)16, lenHolder, false))
            {
                asnNextAppointment = new AsnAppointmentEntry();
                asnNextAppointment.Decode(buffer, true, lenHolder.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);
    
            // Bytes left inside the sequence length are treated as extension additions, but only
            // when the first leftover tag is not one of the root component tags. A root tag throws
            // a sequence order exception.
            if (!context.Expired())
            {
                Asn1Tag peekedTag = buffer.PeekTag();
                if (peekedTag.Equals ((short)0, (short)0, 12) || peekedTag.Equals ((short)0, (short)0, 2) || peekedTag.Equals ((short)0, (short)32, (short)16) )
                {
                    throw new Asn1SeqOrderException();
                }
                extElem1 = new Asn1OpenExt();
                while (!context.Expired())
                    extElem1.DecodeComponent(buffer);
            }
            else
                extElem1 = null;
            
            // When the outer length came back as -9999, the sequence is closed by an EOC tag,
            // which must be consumed after all components and extensions.
            if (explicitTagging && sequenceLength == -9999)
            {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        public override int Encode
            (Asn1BerEncodeBuffer buffer, Boolean explicitTagging)
        {
            // Components are added from last to first (extension, then asnNextAppointment down to
            // contactID), which matches a buffer filled from the end. totalLength then sizes the
            // outer header at the end.
            int totalLength = 0;
            int seqLen;
  
            if (extElem1 != null)
            {
                seqLen = extElem1.Encode(buffer, false);
                totalLength += seqLen;
            }

            // The four root fields are used without null checks, so each one must be set before
            // Encode. An instance from the default constructor, or one cleared by Init, throws
            // NullReferenceException here.
            seqLen = asnNextAppointment.Encode(buffer, true);
            totalLength += seqLen;
            
            seqLen = appointmentEntryList.Encode(buffer, true);
            totalLength += seqLen;
            
            seqLen = iPresenceState.Encode(buffer, true);
            totalLength += seqLen;
            
            seqLen = contactID.Encode(buffer, true);
            totalLength += seqLen;
            
            if (explicitTagging)
            {
                // Example: if the components total 40 bytes, the SEQUENCE tag 0x30 plus one
                // short-form length byte adds 2, and 42 is returned.
                totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
            }
            return totalLength;
        }

        public override void Print
            (TextWriter _out, String _varName, int _level)
        {
            // Null fields are skipped, so a partly filled instance prints only the braces and the
            // members it has, each one indent level deeper.
            Indent(_out, _level);
            _out.WriteLine (_varName + " {");
            if (contactID != null)
                contactID.Print (_out, "contactID", _level + 1);
            if (iPresenceState != null)
                iPresenceState.Print (_out, "iPresenceState", _level + 1);
            if (appointmentEntryList != null)
                appointmentEntryList.Print (_out, "appointmentEntryList", _level + 1);
            if (asnNextAppointment != null)
                asnNextAppointment.Print (_out, "asnNextAppointment", _level + 1);
            if (extElem1 != null)
                extElem1.Print (_out, "extElem1", _level + 1);
            Indent(_out, _level);
            _out.WriteLine ("}");
        }
	}
}
