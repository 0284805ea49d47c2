/*
 * Holds one contact record and converts it to and from BER as an extensible ASN.1 SEQUENCE. The
 * sequence has a UTF8String id, four INTEGERs, seven required SEQUENCE-tagged members, an optional
 * parameters SEQUENCE and any unknown extension elements. Decode clears the fields through Init,
 * reads the elements strictly in declared order, throws when a required one is missing and gathers
 * leftover elements into extElem1. Encode writes the same fields in reverse order and returns the
 * byte count, so every required field must be set first. Print writes an indented, brace-delimited
 * dump that skips null fields.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	/// <summary>
	/// Every constructor, including the empty one used before Decode, calls SetKey with the same
	/// _rtkey value from _UC_Server_Access_Protocol_AsnContactCommonValues.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnContact : Asn1Type
	{
		/// <summary>
		/// Required first element, matched by the universal UTF8String tag (number 12).
		/// </summary>
		public Asn1UTF8String u8sContactId;
		/// <summary>
		/// These four required INTEGERs share universal tag 2, so Decode tells them apart only by
		/// their position on the wire.
		/// </summary>
		public Asn1Integer iContactFeatureSet;
		public Asn1Integer iPresenceState;
		public Asn1Integer iStaticRights;
		public Asn1Integer iMonitorAccessRights;
		/// <summary>
		/// Seven required members, each matched by the constructed universal SEQUENCE tag, so they
		/// too are assigned purely by order.
		/// </summary>
		public AsnNetDatabaseContact asnRemoteContact;
		public AsnContactPhoneLines seqPhoneLines;
		public AsnAbsentState asnAbsentState;
		public AsnCustomNote asnCustomNote;
		public SEQAppointmentList seqActualAppointments;
		public AsnAppointmentEntry asnNextAppointment;
		public AsnUserPropertyBag asnUserPropertyBag;
		/// <summary>
		/// Optional: Decode leaves it null when no further SEQUENCE follows, the shorter
		/// constructors never set it, and Encode and Print skip it when null.
		/// </summary>
		public AsnOptionalParameters optionalParams;
		/// <summary>
		/// Elements after the known ones. Only Decode sets this field, no constructor does, and
		/// Encode writes it back, so a decoded record re-encodes with its extensions.
		/// </summary>
		public Asn1OpenExt extElem1;


		/// <summary>
		/// Leaves every field null; Decode or direct field assignment must fill the required fields
		/// before Encode can run.
		/// </summary>
		public AsnContact () 
		{
			SetKey(BradaZa._UC_Server_Access_Protocol_AsnContactCommonValues._rtkey);
		}

		/// <summary>
		/// Stores the given references as they are; optionalParams may be null, but the others must
		/// not be when Encode is called.
		/// </summary>
		public AsnContact 
		(
			Asn1UTF8String u8sContactId_, Asn1Integer iContactFeatureSet_, Asn1Integer iPresenceState_, Asn1Integer iStaticRights_, Asn1Integer iMonitorAccessRights_, AsnNetDatabaseContact asnRemoteContact_, AsnContactPhoneLines seqPhoneLines_, AsnAbsentState asnAbsentState_, AsnCustomNote asnCustomNote_, SEQAppointmentList seqActualAppointments_, AsnAppointmentEntry asnNextAppointment_, AsnUserPropertyBag asnUserPropertyBag_, AsnOptionalParameters optionalParams_
		) 
		{
			u8sContactId = u8sContactId_;
			iContactFeatureSet = iContactFeatureSet_;
			iPresenceState = iPresenceState_;
			iStaticRights = iStaticRights_;
			iMonitorAccessRights = iMonitorAccessRights_;
			asnRemoteContact = asnRemoteContact_;
			seqPhoneLines = seqPhoneLines_;
			asnAbsentState = asnAbsentState_;
			asnCustomNote = asnCustomNote_;
			seqActualAppointments = seqActualAppointments_;
			asnNextAppointment = asnNextAppointment_;
			asnUserPropertyBag = asnUserPropertyBag_;
			optionalParams = optionalParams_;
			SetKey(BradaZa._UC_Server_Access_Protocol_AsnContactCommonValues._rtkey);
		}

		/// <summary>
		/// Same as the previous constructor without optionalParams, which stays null and is left
		/// out of the encoding.
		/// </summary>
		public AsnContact 
		(
			Asn1UTF8String u8sContactId_, Asn1Integer iContactFeatureSet_, Asn1Integer iPresenceState_, Asn1Integer iStaticRights_, Asn1Integer iMonitorAccessRights_, AsnNetDatabaseContact asnRemoteContact_, AsnContactPhoneLines seqPhoneLines_, AsnAbsentState asnAbsentState_, AsnCustomNote asnCustomNote_, SEQAppointmentList seqActualAppointments_, AsnAppointmentEntry asnNextAppointment_, AsnUserPropertyBag asnUserPropertyBag_
		) 
		{
			u8sContactId = u8sContactId_;
			iContactFeatureSet = iContactFeatureSet_;
			iPresenceState = iPresenceState_;
			iStaticRights = iStaticRights_;
			iMonitorAccessRights = iMonitorAccessRights_;
			asnRemoteContact = asnRemoteContact_;
			seqPhoneLines = seqPhoneLines_;
			asnAbsentState = asnAbsentState_;
			asnCustomNote = asnCustomNote_;
			seqActualAppointments = seqActualAppointments_;
			asnNextAppointment = asnNextAppointment_;
			asnUserPropertyBag = asnUserPropertyBag_;
			SetKey(BradaZa._UC_Server_Access_Protocol_AsnContactCommonValues._rtkey);
		}

		/// <summary>
		/// Wraps the plain string and long values in new Asn1UTF8String and Asn1Integer objects;
		/// the nested objects are stored as given.
		/// </summary>
		public AsnContact 
		(
			string u8sContactId_, long iContactFeatureSet_, long iPresenceState_, long iStaticRights_, long iMonitorAccessRights_, AsnNetDatabaseContact asnRemoteContact_, AsnContactPhoneLines seqPhoneLines_, AsnAbsentState asnAbsentState_, AsnCustomNote asnCustomNote_, SEQAppointmentList seqActualAppointments_, AsnAppointmentEntry asnNextAppointment_, AsnUserPropertyBag asnUserPropertyBag_, AsnOptionalParameters optionalParams_
		) 
		{
			u8sContactId = new Asn1UTF8String(u8sContactId_);
			iContactFeatureSet = new Asn1Integer(iContactFeatureSet_);
			iPresenceState = new Asn1Integer(iPresenceState_);
			iStaticRights = new Asn1Integer(iStaticRights_);
			iMonitorAccessRights = new Asn1Integer(iMonitorAccessRights_);
			asnRemoteContact = asnRemoteContact_;
			seqPhoneLines = seqPhoneLines_;
			asnAbsentState = asnAbsentState_;
			asnCustomNote = asnCustomNote_;
			seqActualAppointments = seqActualAppointments_;
			asnNextAppointment = asnNextAppointment_;
			asnUserPropertyBag = asnUserPropertyBag_;
			optionalParams = optionalParams_;
			SetKey(BradaZa._UC_Server_Access_Protocol_AsnContactCommonValues._rtkey);
		}

		public AsnContact 
		(
			string u8sContactId_, long iContactFeatureSet_, long iPresenceState_, long iStaticRights_, long iMonitorAccessRights_, AsnNetDatabaseContact asnRemoteContact_, AsnContactPhoneLines seqPhoneLines_, AsnAbsentState asnAbsentState_, AsnCustomNote asnCustomNote_, SEQAppointmentList seqActualAppointments_, AsnAppointmentEntry asnNextAppointment_, AsnUserPropertyBag asnUserPropertyBag_
		) 
		{
			u8sContactId = new Asn1UTF8String(u8sContactId_);
			iContactFeatureSet = new Asn1Integer(iContactFeatureSet_);
			iPresenceState = new Asn1Integer(iPresenceState_);
			iStaticRights = new Asn1Integer(iStaticRights_);
			iMonitorAccessRights = new Asn1Integer(iMonitorAccessRights_);
			asnRemoteContact = asnRemoteContact_;
			seqPhoneLines = seqPhoneLines_;
			asnAbsentState = asnAbsentState_;
			asnCustomNote = asnCustomNote_;
			seqActualAppointments = seqActualAppointments_;
			asnNextAppointment = asnNextAppointment_;
			asnUserPropertyBag = asnUserPropertyBag_;
			SetKey(BradaZa._UC_Server_Access_Protocol_AsnContactCommonValues._rtkey);
		}

		/// <summary>
		/// Clears every field, extElem1 included, and Decode calls it first so a reused instance
		/// keeps nothing from an earlier decode. If Decode then throws, fields read before the
		/// failure stay set and the rest stay null.
		/// </summary>
		public void Init ()
		{
			u8sContactId = null;
			iContactFeatureSet = null;
			iPresenceState = null;
			iStaticRights = null;
			iMonitorAccessRights = null;
			asnRemoteContact = null;
			seqPhoneLines = null;
			asnAbsentState = null;
			asnCustomNote = null;
			seqActualAppointments = null;
			asnNextAppointment = null;
			asnUserPropertyBag = null;
			optionalParams = null;
			extElem1 = null;

		}

		public override void Decode
		(
			Asn1BerDecodeBuffer buffer, bool	explicitTagging,
			int implicitLength
		)
		{
			// With explicit tagging the outer SEQUENCE tag is read here and its length returned.
			// Otherwise the caller has already consumed the tag and passes the length in.
			int codeLength = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

			Init();

			// The context bounds the element reads to codeLength, so Expired later tells whether
			// bytes of this SEQUENCE remain.
			Asn1BerDecodeContext decodeCtxt = new Asn1BerDecodeContext(buffer, codeLength);

			// Reused for every element: each successful MatchElemTag stores that element's length
			// here for the Decode call that follows.
			IntHolder elemLen = new IntHolder();

			// Elements must appear in exactly this order. A tag mismatch on any required field
			// throws Asn1MissingRequiredException instead of searching further.
			if (decodeCtxt.MatchElemTag((short)0, (short)0, 12, elemLen, false))
			{
				u8sContactId = new Asn1UTF8String();
				u8sContactId.Decode(buffer, true, elemLen.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}

			if (decodeCtxt.MatchElemTag((short)0, (short)0, 2, elemLen, false))
			{
				iContactFeatureSet = new Asn1Integer();
				iContactFeatureSet.Decode(buffer, true, elemLen.mValue);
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

			if (decodeCtxt.MatchElemTag((short)0, (short)0, 2, elemLen, false))
			{
				iStaticRights = new Asn1Integer();
				iStaticRights.Decode(buffer, true, elemLen.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}

			if (decodeCtxt.MatchElemTag((short)0, (short)0, 2, elemLen, false))
			{
				iMonitorAccessRights = new Asn1Integer();
				iMonitorAccessRights.Decode(buffer, true, elemLen.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}

			// Class 0 with the constructed bit (32) and number 16 is the universal SEQUENCE tag.
			if (decodeCtxt.MatchElemTag((short)0, (short)32, 16, elemLen, false))
			{
				asnRemoteContact = new AsnNetDatabaseContact();
				asnRemoteContact.Decode(buffer, true, elemLen.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}

			if (decodeCtxt.MatchElemTag((short)0, (short)32, 16, elemLen, false))
			{
				seqPhoneLines = new AsnContactPhoneLines();
				seqPhoneLines.Decode(buffer, true, elemLen.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}

			if (decodeCtxt.MatchElemTag((short)0, (short)32, 16, elemLen, false))
			{
				asnAbsentState = new AsnAbsentState();
				asnAbsentState.Decode(buffer, true, elemLen.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}

			if (decodeCtxt.MatchElemTag((short)0, (short)32, 16, elemLen, false))
			{
				asnCustomNote = new AsnCustomNote();
				asnCustomNote.Decode(buffer, true, elemLen.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}

			if (decodeCtxt.MatchElemTag((short)0, (short)32, 16, elemLen, false))
			{
				seqActualAppointments = new SEQAppointmentList();
				seqActualAppointments.Decode(buffer, true, elemLen.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}

			if (decodeCtxt.MatchElemTag((short)0, (short)32, 16, elemLen, false))
			{
				asnNextAppointment = new AsnAppointmentEntry();
				asnNextAppointment.Decode(buffer, true, elemLen.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}

			if (decodeCtxt.MatchElemTag((short)0, (short)32, 16, elemLen, false))
			{
				asnUserPropertyBag = new AsnUserPropertyBag();
				asnUserPropertyBag.Decode(buffer, true, elemLen.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}

			// No else branch here: when the next tag is not a SEQUENCE, or the content is used up,
			// optionalParams stays null.
			if (decodeCtxt.MatchElemTag((short)0, (short)32, 16, elemLen, false))
			{
				optionalParams = new AsnOptionalParameters();
				optionalParams.Decode(buffer, true, elemLen.mValue);
			}

			// Bytes left after the known fields are either a misplaced root element or extension
			// data.
			if (!decodeCtxt.Expired())
			{
				Asn1Tag next_tag = buffer.PeekTag();
				// A root element type here means a known element is out of place, for example an
				// INTEGER left after optionalParams. That fails with Asn1SeqOrderException instead
				// of being kept as an extension.
				if (next_tag.Equals((short)0, (short)0, 12)
				 || next_tag.Equals((short)0, (short)0, 2)
				 || next_tag.Equals((short)0, (short)32, 16))
				{
					throw new Asn1SeqOrderException();
				}


				// Every remaining component, whatever its tag, is appended to one Asn1OpenExt
				// until the length is used up.
				extElem1 = new Asn1OpenExt();
				while (!decodeCtxt.Expired())
				{

					extElem1.DecodeComponent(buffer);
				}
			}
			else extElem1 = null;
			// When MatchTag returned this marker value for the outer length, the sequence ends
			// with an end-of-contents tag, which is consumed here; implicit decoding never does
			// this.
			if (explicitTagging && codeLength == -9999)
			{
				MatchTag(buffer, Asn1Tag.EOC);
			}

		}


		/// <summary>
		/// Returns the number of bytes written. Fields go in reverse decode order because the
		/// SEQUENCE tag and length are written after the contents yet must precede them, so the
		/// buffer fills from its end toward its start.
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
				// Passing false adds no tag around the stored extension components. Being written
				// first, they land after all known fields in the output.
				size +=    extElem1.Encode(buffer, false);
			}

			if (optionalParams != null)
			{
				size +=    optionalParams.Encode(buffer, true);
			}
			// Required fields are encoded without a null check, so any null one from here on makes
			// Encode fail with a NullReferenceException.
			size +=    asnUserPropertyBag.Encode(buffer, true);

			size +=    asnNextAppointment.Encode(buffer, true);

			size +=    seqActualAppointments.Encode(buffer, true);

			size +=    asnCustomNote.Encode(buffer, true);

			size +=    asnAbsentState.Encode(buffer, true);

			size +=    seqPhoneLines.Encode(buffer, true);

			size +=    asnRemoteContact.Encode(buffer, true);

			size +=    iMonitorAccessRights.Encode(buffer, true);

			size +=    iStaticRights.Encode(buffer, true);

			size +=    iPresenceState.Encode(buffer, true);

			size +=    iContactFeatureSet.Encode(buffer, true);

			size +=    u8sContactId.Encode(buffer, true);


			// Example: if the contents total 40 bytes, a one-byte SEQUENCE tag and a one-byte
			// length are added, returning 42. Contents of 128 bytes or more need the longer BER
			// length form.
			if (explicitTagging)
			{
				size += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, size);
			}
			return size;
		}



		/// <summary>
		/// Writes the opening line at _level, each non-null field one level deeper, then the
		/// closing brace back at _level.
		/// </summary>
		public override void Print(TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level); _out.WriteLine(_varName + " {");

			if (u8sContactId != null)
				u8sContactId.Print(_out, "u8sContactId", _level + 1);

			if (iContactFeatureSet != null)
				iContactFeatureSet.Print(_out, "iContactFeatureSet", _level + 1);

			if (iPresenceState != null)
				iPresenceState.Print(_out, "iPresenceState", _level + 1);

			if (iStaticRights != null)
				iStaticRights.Print(_out, "iStaticRights", _level + 1);

			if (iMonitorAccessRights != null)
				iMonitorAccessRights.Print(_out, "iMonitorAccessRights", _level + 1);

			if (asnRemoteContact != null)
				asnRemoteContact.Print(_out, "asnRemoteContact", _level + 1);

			if (seqPhoneLines != null)
				seqPhoneLines.Print(_out, "seqPhoneLines", _level + 1);

			if (asnAbsentState != null)
				asnAbsentState.Print(_out, "asnAbsentState", _level + 1);

			if (asnCustomNote != null)
				asnCustomNote.Print(_out, "asnCustomNote", _level + 1);

			if (seqActualAppointments != null)
				seqActualAppointments.Print(_out, "seqActualAppointments", _level + 1);

			if (asnNextAppointment != null)
				asnNextAppointment.Print(_out, "asnNextAppointment", _level + 1);

			if (asnUserPropertyBag != null)
				asnUserPropertyBag.Print(_out, "asnUserPropertyBag", _level + 1);

			if (optionalParams != null)
				optionalParams.Print(_out, "optionalParams", _level + 1);
			if (extElem1 != null)
				extElem1.Print(_out, "extElem1", _level + 1);


			Indent(_out, _level); _out.WriteLine("}");
		}
	}
}
