/*
 * Carries an appointment request made of owner, data source and appointment list, plus any unknown
 * trailing components, and converts it to and from BER. Decode reads the three members in a fixed
 * order and collects whatever is left in the sequence into extElem1. Encode writes them back from
 * last to first, and Print dumps the members that are set.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	/*----------------------------------------------------*
	 * Definition for type AppointmentSetEntryListArgument
	 *----------------------------------------------------*/
	public class AsnAppointmentSetEntryListArgument : Asn1Type
	{
		
		public Asn1UTF8String u8sOwner;
		public Asn1UTF8String u8sDataSource;
		public SEQAppointmentList appointments;
		/// <summary>
		/// Holds components found after the three known members; Encode skips it when it is null.
		/// </summary>
		public Asn1OpenExt extElem1;
		
		public AsnAppointmentSetEntryListArgument()
		{

		  SetKey(_UC_Server_Access_Protocol_AppointmentsValues._rtkey);   

		}

		public AsnAppointmentSetEntryListArgument (Asn1UTF8String u8sOwner_,
			Asn1UTF8String u8sDataSource_,
			SEQAppointmentList appointments_)
		{
			
			u8sOwner = u8sOwner_;
			u8sDataSource = u8sDataSource_;
			appointments = appointments_;
			SetKey(_UC_Server_Access_Protocol_AppointmentsValues._rtkey);

		}
		
		public AsnAppointmentSetEntryListArgument (String u8sOwner_,
			String u8sDataSource_,
			SEQAppointmentList appointments_)
		{
			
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
			// Clearing first means that a decode which throws partway leaves the later members
			// null instead of holding values from an earlier decode.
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
			
			// Content left after the required members must not begin with a tag that a root member
			// uses, or the input is out of order. Anything else is read component by component
			// into extElem1 until the context's length runs out.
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
			
			// A closing end-of-contents tag is consumed only when MatchTag returned this
			// particular length value.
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
			
			// All three required members must be set before encoding. They are written in reverse
			// of the order Decode reads them, with the header added after its content. With no
			// extension and members of 20, 8 and 10 bytes, totLen is 38 before the header.
			len1 = appointments.Encode(buffer, true);
			totLen += len1;
			len1 = u8sDataSource.Encode(buffer, true);
			totLen += len1;
			len1 = u8sOwner.Encode(buffer, true);
			totLen += len1;
			
			
			if (explicitTagging) {
				// The SEQUENCE header adds its own size to the returned total, so callers get the
				// full encoded length.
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

	} // End of class AsnAppointmentSetEntryListArgument
}
