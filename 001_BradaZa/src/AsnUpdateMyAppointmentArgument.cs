/*
 * Holds the arguments of an appointment update as an ASN.1 SEQUENCE and converts it to and from
 * BER. Decode first clears the fields with Init. It then reads the contact ID (UTF8String), the
 * appointment list, the next appointment, the presence state (INTEGER) and an optional parameter
 * block, strictly in that order, and gathers anything left into extElem1. Encode writes the same
 * components last to first and the SEQUENCE header after them. Print writes an indented dump that
 * skips null fields. The four required fields must be non-null before Encode is called.
 */
namespace BradaZa
{
    using Com.Garlabex.Asn1.Runtime;
    using System;
    using System.IO;

	// 
	// Definition of a SEQUENCE
	// CLR type for a SEQUENCE with explicit tagging
	// 
	public class AsnUpdateMyAppointmentArgument : Asn1Type
	{
		public Asn1UTF8String u8sContactID;

		/// <summary>
		/// Both this and asnNextAppointment carry the universal SEQUENCE tag, so Decode tells them
		/// apart only by their position.
		/// </summary>
		public SEQAppointmentList seqActualAppointments;

		public AsnAppointmentEntry asnNextAppointment;

		public Asn1Integer iPresenceState;

		/// <summary>
		/// Optional; the four-argument constructors leave it null, and Encode then leaves it out.
		/// </summary>
		public AsnOptionalParameters optionalParams;

		/// <summary>
		/// Holds unknown trailing elements kept by Decode. No constructor sets it, so Encode writes
		/// extensions only if Decode filled them or they were assigned directly.
		/// </summary>
		public Asn1OpenExt extElem1;


		public AsnUpdateMyAppointmentArgument() : base()
        {
			// Every constructor calls SetKey with the same main protocol key before it assigns any
			// field.
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}

		public AsnUpdateMyAppointmentArgument(	Asn1UTF8String u8sContactID_,
											SEQAppointmentList seqActualAppointments_,
											AsnAppointmentEntry asnNextAppointment_,
											Asn1Integer iPresenceState_,
											AsnOptionalParameters optionalParams_) : base()
		{
            base.SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
			this.u8sContactID = u8sContactID_;
			this.seqActualAppointments = seqActualAppointments_;
			this.asnNextAppointment = asnNextAppointment_;
			this.iPresenceState = iPresenceState_;
			this.optionalParams = optionalParams_;
		}

		public AsnUpdateMyAppointmentArgument(	Asn1UTF8String u8sContactID_,
											SEQAppointmentList seqActualAppointments_,
											AsnAppointmentEntry asnNextAppointment_,
											Asn1Integer iPresenceState_) : base()
		{
            base.SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
			this.u8sContactID = u8sContactID_;
			this.seqActualAppointments = seqActualAppointments_;
			this.asnNextAppointment = asnNextAppointment_;
			this.iPresenceState = iPresenceState_;
		}

		/// <summary>
		/// These overloads wrap the plain string and number into new Asn1UTF8String and Asn1Integer
		/// instances; the other components are stored as given.
		/// </summary>
		public AsnUpdateMyAppointmentArgument(	String u8sContactID_,
											SEQAppointmentList seqActualAppointments_,
											AsnAppointmentEntry asnNextAppointment_,
											long iPresenceState_,
											AsnOptionalParameters optionalParams_) : base()
		{
            base.SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
			this.u8sContactID = new Asn1UTF8String(u8sContactID_);
			this.seqActualAppointments = seqActualAppointments_;
			this.asnNextAppointment = asnNextAppointment_;
			this.iPresenceState = new Asn1Integer(iPresenceState_);
			this.optionalParams = optionalParams_;
		}

		public AsnUpdateMyAppointmentArgument(	String u8sContactID_,
											SEQAppointmentList seqActualAppointments_,
											AsnAppointmentEntry asnNextAppointment_,
											long iPresenceState_) : base()
		{
			base.SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
			this.u8sContactID = new Asn1UTF8String(u8sContactID_);
			this.seqActualAppointments = seqActualAppointments_;
			this.asnNextAppointment = asnNextAppointment_;
			this.iPresenceState = new Asn1Integer(iPresenceState_);
		}

		/// <summary>
		/// Resets all six fields so that a reused instance keeps nothing from an earlier decode;
		/// Decode calls it before reading.
		/// </summary>
		public void  Init()
		{
			u8sContactID = null;
			seqActualAppointments = null;
			asnNextAppointment = null;
			iPresenceState = null;
			optionalParams = null;

			extElem1 = null;

		}

		public override void  Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			// With explicit tagging, the SEQUENCE tag is read here and its length returned.
			// Otherwise the caller has already consumed the tag and supplies the length.
			int totalLen = (explicitTagging) ? MatchTag (buffer, Asn1Tag.SEQUENCE)
											 : implicitLength;

			Init();

			Asn1BerDecodeContext seqContext = new Asn1BerDecodeContext (buffer, totalLen);
			IntHolder elemLenRef = new IntHolder();

			// Tag class 0, form 0, number 12 is the universal primitive UTF8String. A missing or
			// different first element aborts with Asn1MissingRequiredException.
			if (seqContext.MatchElemTag ((short)(0), (short)(0), (int)(12), elemLenRef, false))
			{
				u8sContactID = new Asn1UTF8String ();
				u8sContactID.Decode(buffer, true, elemLenRef.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);

			// Form 32 marks a constructed encoding, and number 16 is SEQUENCE.
			if (seqContext.MatchElemTag ((short)(0), (short)(32), (int)(16), elemLenRef, false))
			{
				seqActualAppointments = new SEQAppointmentList ();
				seqActualAppointments.Decode(buffer, true, elemLenRef.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);


			// Uses the same tag as the previous element, so it matches here only because the
			// appointment list has already been taken.
			if (seqContext.MatchElemTag ((short)(0), (short)(32), (int)(16), elemLenRef, false))
			{
				asnNextAppointment = new AsnAppointmentEntry ();
				asnNextAppointment.Decode(buffer, true, elemLenRef.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);

			
			if (seqContext.MatchElemTag ((short)(0), (short)(0), (int)(2), elemLenRef, false))
			{
				iPresenceState = new Asn1Integer ();
				iPresenceState.Decode(buffer, true, elemLenRef.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);

			// Optional: any SEQUENCE after the presence state becomes the parameter block. If none
			// is there, the field stays null without an error.
			if (seqContext.MatchElemTag ((short)(0), (short)(32), (int)(16), elemLenRef, false))
			{
				optionalParams = new AsnOptionalParameters ();
				optionalParams.Decode(buffer, true, elemLenRef.mValue);
			}

			// Left-over content is treated as extensions. An element here with one of the root
			// tags means the components arrived out of order, so Asn1SeqOrderException is thrown.
			if (!seqContext.Expired ())
			{
				Asn1Tag tag = buffer.PeekTag();
				if (tag.Equals ((short)(0), (short)(0), (int)(12)) || 
					tag.Equals ((short)(0), (short)(32), (int)(16)) ||
					tag.Equals ((short)(0), (short)(0), (int)(2)))
					throw new Asn1SeqOrderException();

				extElem1 = new Asn1OpenExt ();
				while (!seqContext.Expired ())
				{
					extElem1.DecodeComponent(buffer);
				}
			}
			else
				extElem1 = null;


			// When explicit tagging produced the length value -9999, the content is closed by an
			// end-of-contents tag. That tag must be consumed so the buffer ends up after this
			// SEQUENCE.
			if (explicitTagging && totalLen == -9999) 
			{
				MatchTag (buffer, Asn1Tag.EOC);
			}

		}

		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging
		)
		{
			int totalLen = 0;
			int elemLen;




			// The buffer is filled from its end, so components are written in reverse of Decode's
			// order and the header comes last. Changing this order would reorder them on the wire.
			if (extElem1 != null)
			{
				elemLen = extElem1.Encode(buffer, false);
				totalLen += elemLen;
			}


			if (optionalParams != null) 
			{
				elemLen = optionalParams.Encode(buffer, true);
				totalLen += elemLen;
			}


			// Required components are encoded without a null check, so a null one throws
			// NullReferenceException.
			elemLen = iPresenceState.Encode(buffer, true);
			totalLen += elemLen;


			elemLen = asnNextAppointment.Encode(buffer, true);
			totalLen += elemLen;


			elemLen = seqActualAppointments.Encode(buffer, true);
			totalLen += elemLen;


			elemLen = u8sContactID.Encode(buffer, true);
			totalLen += elemLen;


			if (explicitTagging)
			{
				// Example: with components of 3, 30, 20 and 5 bytes and nothing optional, totalLen
				// is 58. The header with a one-byte short-form length adds 2, so the method
				// returns 60.
				totalLen += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalLen);
			}

			

			return totalLen;
		}

		/// <summary>
		/// Each present field prints one level deeper than the enclosing braces.
		/// </summary>
		public override void  Print(TextWriter _out, System.String _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");

			if (u8sContactID != null)
				u8sContactID.Print(_out, "u8sContactID", _level + 1);

			if (seqActualAppointments != null)
				seqActualAppointments.Print(_out, "seqActualAppointments", _level + 1);

			if (asnNextAppointment != null)
				asnNextAppointment.Print(_out, "asnNextAppointment", _level + 1);

			if (iPresenceState != null)
				iPresenceState.Print(_out, "iPresenceState", _level + 1);

			if (optionalParams != null)
				optionalParams.Print(_out, "optionalParams", _level + 1);

			if (extElem1 != null)
				extElem1.Print(_out, "extElem1", _level + 1);

			Indent(_out, _level);
			_out.WriteLine("}");
		}
	}
}
