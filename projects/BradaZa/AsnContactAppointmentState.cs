/*
 * Pairs a contact id and presence state with the contact's appointment list and next appointment,
 * and BER-encodes them as an extensible SEQUENCE of four required elements. Decode clears the
 * fields, matches a UTF8String, an INTEGER and two SEQUENCE tags in order, throws when one is
 * absent and stores trailing unknown elements in extElem1. Encode writes the fields in reverse
 * order and returns the byte count. Print lists the non-null fields inside braces.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnContactAppointmentState : Asn1Type
	{
		public AsnContactID contactID;
		public Asn1Integer iPresenceState;
		/// <summary>
		/// appointmentEntryList and asnNextAppointment both carry the SEQUENCE tag, so Decode
		/// assigns them by position alone.
		/// </summary>
		public SEQAppointmentList appointmentEntryList;
		public AsnAppointmentEntry asnNextAppointment;
		public Asn1OpenExt extElem1;


		public AsnContactAppointmentState () 
		{
			SetKey(BradaZa._UC_Server_Access_Protocol_MainValues._rtkey);
		}

		public AsnContactAppointmentState 
		(
			AsnContactID contactID_, Asn1Integer iPresenceState_, SEQAppointmentList appointmentEntryList_, AsnAppointmentEntry asnNextAppointment_
		) 
		{
			contactID = contactID_;
			iPresenceState = iPresenceState_;
			appointmentEntryList = appointmentEntryList_;
			asnNextAppointment = asnNextAppointment_;
			SetKey(BradaZa._UC_Server_Access_Protocol_MainValues._rtkey);
		}

		/// <summary>
		/// Wraps the string and long in new wrapper objects; the two nested objects are stored as
		/// given.
		/// </summary>
		public AsnContactAppointmentState 
		(
			string contactID_, long iPresenceState_, SEQAppointmentList appointmentEntryList_, AsnAppointmentEntry asnNextAppointment_
		) 
		{
			contactID = new AsnContactID(contactID_);
			iPresenceState = new Asn1Integer(iPresenceState_);
			appointmentEntryList = appointmentEntryList_;
			asnNextAppointment = asnNextAppointment_;
			SetKey(BradaZa._UC_Server_Access_Protocol_MainValues._rtkey);
		}

		public void Init ()
		{
			contactID = null;
			iPresenceState = null;
			appointmentEntryList = null;
			asnNextAppointment = null;
			extElem1 = null;

		}

		public override void Decode
		(
			Asn1BerDecodeBuffer buffer, bool	explicitTagging,
			int implicitLength
		)
		{
			int codeLength = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

			// Clears earlier values first; if a later element is missing, fields already read stay
			// set.
			Init();

			Asn1BerDecodeContext decodeCtxt = new Asn1BerDecodeContext(buffer, codeLength);

			IntHolder elemLen = new IntHolder();

			if (decodeCtxt.MatchElemTag((short)0, (short)0, 12, elemLen, false))
			{
				contactID = new AsnContactID();
				contactID.Decode(buffer, true, elemLen.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}

			if (decodeCtxt.MatchElemTag((short)0, (short)0, 2, elemLen, false))
			{
				iPresenceState = new Asn1Integer();
				iPresenceState.Decode(buffer, true, elemLen.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}

			if (decodeCtxt.MatchElemTag((short)0, (short)32, 16, elemLen, false))
			{
				appointmentEntryList = new SEQAppointmentList();
				appointmentEntryList.Decode(buffer, true, elemLen.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}

			// asnNextAppointment is required: without a second SEQUENCE element Decode throws
			// Asn1MissingRequiredException.
			if (decodeCtxt.MatchElemTag((short)0, (short)32, 16, elemLen, false))
			{
				asnNextAppointment = new AsnAppointmentEntry();
				asnNextAppointment.Decode(buffer, true, elemLen.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}

			if (!decodeCtxt.Expired())
			{
				// After the known elements, a UTF8String, INTEGER or SEQUENCE tag counts as out of
				// order, while any other tag starts the extension data.
				Asn1Tag next_tag = buffer.PeekTag();
				if (next_tag.Equals((short)0, (short)0, 12)
				 || next_tag.Equals((short)0, (short)0, 2)
				 || next_tag.Equals((short)0, (short)32, 16))
				{
					throw new Asn1SeqOrderException();
				}


				extElem1 = new Asn1OpenExt();
				while (!decodeCtxt.Expired())
				{

					extElem1.DecodeComponent(buffer);
				}
			}
			else extElem1 = null;
			if (explicitTagging && codeLength == -9999)
			{
				MatchTag(buffer, Asn1Tag.EOC);
			}

		}


		/// <summary>
		/// Example: if contactID, iPresenceState and the two SEQUENCEs encode to 10, 3, 20 and 15
		/// bytes, explicit tagging adds a 2-byte tag and length, returning 50.
		/// </summary>
		public override int Encode 
		(
			Asn1BerEncodeBuffer buffer,
			bool	explicitTagging
		)
		{
			int size = 0;

			if (extElem1 != null)
			{
				size +=    extElem1.Encode(buffer, false);
			}
			size +=    asnNextAppointment.Encode(buffer, true);

			size +=    appointmentEntryList.Encode(buffer, true);

			size +=    iPresenceState.Encode(buffer, true);

			size +=    contactID.Encode(buffer, true);


			if (explicitTagging)
			{
				size += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, size);
			}
			return size;
		}



		public override void Print(TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level); _out.WriteLine(_varName + " {");

			if (contactID != null)
				contactID.Print(_out, "contactID", _level + 1);

			if (iPresenceState != null)
				iPresenceState.Print(_out, "iPresenceState", _level + 1);

			if (appointmentEntryList != null)
				appointmentEntryList.Print(_out, "appointmentEntryList", _level + 1);

			if (asnNextAppointment != null)
				asnNextAppointment.Print(_out, "asnNextAppointment", _level + 1);
			if (extElem1 != null)
				extElem1.Print(_out, "extElem1", _level + 1);


			Indent(_out, _level); _out.WriteLine("}");
		}
	}
}
