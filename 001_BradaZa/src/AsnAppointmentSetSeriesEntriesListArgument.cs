/*
 * Represents an appointment request holding owner, data source and an appointment list, plus
 * unknown trailing components, and converts it to and from BER. Decode takes the three members in
 * a fixed order, failing if any is absent, and puts leftovers in extElem1. Encode writes the
 * members in reverse order, and Print writes the ones that are set.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	/*----------------------------------------------------*
	 * Definition for type AppointmentSetSeriesEntriesListArgument
	 *----------------------------------------------------*/
	public class AsnAppointmentSetSeriesEntriesListArgument : Asn1Type
	{
		
		public Asn1UTF8String u8sOwner;
		public Asn1UTF8String u8sDataSource;
		public SEQAppointmentList appointments;
		/// <summary>
		/// Collects any components that follow the known members; it is null when the sequence ends
		/// right after the appointment list.
		/// </summary>
		public Asn1OpenExt extElem1;
		
		public AsnAppointmentSetSeriesEntriesListArgument()
		{

		  SetKey(_UC_Server_Access_Protocol_AppointmentsValues._rtkey);   

		}

		public AsnAppointmentSetSeriesEntriesListArgument (Asn1UTF8String u8sOwner_,
			Asn1UTF8String u8sDataSource_,
			SEQAppointmentList appointments_)
		{
			
			u8sOwner = u8sOwner_;
			u8sDataSource = u8sDataSource_;
			appointments = appointments_;
			SetKey(_UC_Server_Access_Protocol_AppointmentsValues._rtkey);

		}
		
		public AsnAppointmentSetSeriesEntriesListArgument (String u8sOwner_,
			String u8sDataSource_,
			SEQAppointmentList appointments_)
		{
			
			// The plain strings are wrapped in new UTF8 string objects, while the list is kept as
			// passed in.
			u8sOwner = new Asn1UTF8String (u8sOwner_);
			u8sDataSource = new Asn1UTF8String (u8sDataSource_);
			appointments = appointments_;
			SetKey(_UC_Server_Access_Protocol_AppointmentsValues._rtkey);

		}
		
		public void Init ()
		{
			u8sOwner = null;
			u8sDataSource = null;
			appointments = null;
			extElem1 = null;
			
		} /* Init */

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int implicitLen = explicitTagging ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;
			// Resetting before reading means an exception partway through leaves the unread
			// members null rather than holding old values.
			Init ();
			Asn1BerDecodeContext _bcxt = new Asn1BerDecodeContext (buffer, implicitLen);
			
			IntHolder totElemLen1 = new IntHolder ();
			if (_bcxt.MatchElemTag (0, 0, 12, totElemLen1, false)) {
				u8sOwner = new Asn1UTF8String ();
				u8sOwner.Decode (buffer, true, totElemLen1.mValue);

			}
			else
				throw new Asn1MissingRequiredException (buffer);
			
			IntHolder totElemLen2 = new IntHolder ();
			if (_bcxt.MatchElemTag (0, 0, 12, totElemLen2, false)) {
				u8sDataSource = new Asn1UTF8String ();
				u8sDataSource.Decode (buffer, true, totElemLen2.mValue);

			}
			else
				throw new Asn1MissingRequiredException (buffer);
			
			IntHolder totElemLen3 = new IntHolder ();
			if (_bcxt.MatchElemTag (0, 32, 16, totElemLen3, false)) {
				appointments = new SEQAppointmentList ();
				appointments.Decode (buffer, true, totElemLen3.mValue);

			}
			else
				throw new Asn1MissingRequiredException (buffer);
			
			// Leftover content whose next tag matches a root member's tag is rejected as out of
			// order. Otherwise each remaining component is decoded into extElem1 until the context
			// reports that its length is spent.
			if (!_bcxt.Expired ()) {
				Asn1Tag nextTag = buffer.PeekTag ();
				if (nextTag.Equals (0, 0, 12) ||
				    nextTag.Equals (0, 32, 16)) {
					throw new Asn1SeqOrderException ();

				}

				this.extElem1 = new Asn1OpenExt ();
				while (!_bcxt.Expired ()) {
					this.extElem1.DecodeComponent (buffer);

				}

			}
			else
				extElem1 = null;
			
			// The trailing end-of-contents tag is matched only for this specific length value from
			// MatchTag.
			if (explicitTagging)
				if (implicitLen == -9999) MatchTag (buffer, Asn1Tag.EOC);

		} /* decode */

		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int totLen = 0;
			int len1;
			
			if (extElem1 != null) {
				len1 = extElem1.Encode(buffer, false);
				totLen += len1;

			}
			
			// Owner, data source and appointments must all be non-null. Writing them last to
			// first, with the header after, mirrors the read order. Appointments of 30 bytes, a
			// data source of 6 and an owner of 12 give totLen 48.
			len1 = appointments.Encode(buffer, true);
			totLen += len1;
			len1 = u8sDataSource.Encode(buffer, true);
			totLen += len1;
			len1 = u8sOwner.Encode(buffer, true);
			totLen += len1;
			
			
			if (explicitTagging) {
				// The header's size is added to the total so that the return value covers the
				// whole encoding.
				totLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totLen);
			}
			return totLen;
			
		} // encode

		public override void Print(System.IO.TextWriter _out, string _varName, int _level)
		{
		
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			if (u8sOwner!=null) u8sOwner.Print(_out, "u8sOwner", _level + 1);
			if (u8sDataSource!=null) u8sDataSource.Print(_out, "u8sDataSource", _level + 1);
			if (appointments!=null) appointments.Print(_out, "appointments", _level + 1);
			if (extElem1!=null) extElem1.Print(_out, "extElem1", _level + 1);
			Indent(_out, _level);
			_out.WriteLine("}");
			
		} // Print

	} // End of class AsnAppointmentSetSeriesEntriesListArgument
}
