/*
 * Carries an integer result plus any unknown trailing components, and converts it to and from BER.
 * Decode requires the integer first and gathers anything after it into extElem1. Encode writes
 * extElem1 and then the integer, and Print dumps whichever of the two is set.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	/*----------------------------------------------------*
	 * Definition for type AppointmentSetEntryListResult
	 *----------------------------------------------------*/
	public class AsnAppointmentSetEntryListResult : Asn1Type
	{
		
		public Asn1Integer iResult;
		public Asn1OpenExt extElem1;
		
		public AsnAppointmentSetEntryListResult()
		{

		  SetKey(_UC_Server_Access_Protocol_AppointmentsValues._rtkey);   

		}

		public AsnAppointmentSetEntryListResult (Asn1Integer iResult_)
		{
			
			iResult = iResult_;
			SetKey(_UC_Server_Access_Protocol_AppointmentsValues._rtkey);

		}
		
		public AsnAppointmentSetEntryListResult (long iResult_)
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
			// Both fields are cleared before reading, so a decode that fails does not keep values
			// from a previous one.
			Init ();
			Asn1BerDecodeContext _bcxt = new Asn1BerDecodeContext (buffer, implicitLen);
			
			IntHolder totElemLen1 = new IntHolder ();
			if (_bcxt.MatchElemTag (0, 0, 2, totElemLen1, false)) {
				iResult = new Asn1Integer ();
				iResult.Decode (buffer, true, totElemLen1.mValue);

			}
			else
				throw new Asn1MissingRequiredException (buffer);
			
			// A second integer tag after the result means the input is out of order. Any other
			// leftover content is read into extElem1 until the sequence length is used up.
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
			
			// The end-of-contents tag is read only for this one length value returned by MatchTag.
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
			
			// iResult must be set before encoding. If its Encode returns 3 and extElem1 is null,
			// totLen is 3 before the header length is added.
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
			// Fields that are still null, as they are after Init, are left out of the dump.
			if (iResult!=null) iResult.Print(_out, "iResult", _level + 1);
			if (extElem1!=null) extElem1.Print(_out, "extElem1", _level + 1);
			Indent(_out, _level);
			_out.WriteLine("}");
			
		} // Print

	} // End of class AsnAppointmentSetEntryListResult
}
