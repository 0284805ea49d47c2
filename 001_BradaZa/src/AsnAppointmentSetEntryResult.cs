/*
 * Holds an integer result and any trailing unknown components, and maps them to and from BER.
 * Decode insists on the integer and then sweeps the rest of the sequence into extElem1. Encode
 * emits extElem1 before the integer, and Print lists whichever fields are non-null.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	/*----------------------------------------------------*
	 * Definition for type AppointmentSetEntryResult
	 *----------------------------------------------------*/
	public class AsnAppointmentSetEntryResult : Asn1Type
	{
		
		public Asn1Integer iResult;
		public Asn1OpenExt extElem1;
		
		public AsnAppointmentSetEntryResult()
		{

		  SetKey(_UC_Server_Access_Protocol_AppointmentsValues._rtkey);   

		}

		public AsnAppointmentSetEntryResult (Asn1Integer iResult_)
		{
			
			iResult = iResult_;
			SetKey(_UC_Server_Access_Protocol_AppointmentsValues._rtkey);

		}
		
		public AsnAppointmentSetEntryResult (long iResult_)
		{
			
			iResult = new Asn1Integer (iResult_);
			SetKey(_UC_Server_Access_Protocol_AppointmentsValues._rtkey);

		}
		
		public void Init ()
		{
			iResult = null;
			extElem1 = null;
			
		} /* Init */

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int implicitLen = explicitTagging ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;
			// Resetting here keeps stale values from a prior decode out of the object if reading
			// stops with an exception.
			Init ();
			Asn1BerDecodeContext _bcxt = new Asn1BerDecodeContext (buffer, implicitLen);
			
			IntHolder totElemLen1 = new IntHolder ();
			if (_bcxt.MatchElemTag (0, 0, 2, totElemLen1, false)) {
				iResult = new Asn1Integer ();
				iResult.Decode (buffer, true, totElemLen1.mValue);

			}
			else
				throw new Asn1MissingRequiredException (buffer);
			
			// If the next tag is the integer's tag again, decoding fails as out of order.
			// Otherwise every remaining component up to the end of the sequence is appended to
			// extElem1.
			if (!_bcxt.Expired ()) {
				Asn1Tag nextTag = buffer.PeekTag ();
				if (nextTag.Equals (0, 0, 2)) {
					throw new Asn1SeqOrderException ();

				}

				this.extElem1 = new Asn1OpenExt ();
				while (!_bcxt.Expired ()) {
					this.extElem1.DecodeComponent (buffer);

				}

			}
			else
				extElem1 = null;
			
			// An end-of-contents tag is expected only when the length from MatchTag is this exact
			// value.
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
			
			// iResult may not be null here. For instance, an extension of 5 bytes and an integer
			// of 3 bytes give totLen 8 before any header.
			len1 = iResult.Encode(buffer, true);
			totLen += len1;
			
			
			if (explicitTagging) {
				totLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totLen);
			}
			return totLen;
			
		} // encode

		public override void Print(System.IO.TextWriter _out, string _varName, int _level)
		{
		
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			// Only members that are set get printed, each one indented a level deeper than the
			// opening line.
			if (iResult!=null) iResult.Print(_out, "iResult", _level + 1);
			if (extElem1!=null) extElem1.Print(_out, "extElem1", _level + 1);
			Indent(_out, _level);
			_out.WriteLine("}");
			
		} // Print

	} // End of class AsnAppointmentSetEntryResult
}
