/*
 * Converts one contact record to and from ASN.1 BER and prints it as an indented text tree. Decode
 * reads the fields in declaration order and matches each by its universal tag, so fields that
 * share a tag are told apart only by where they sit. Encode writes the same fields from last to
 * first and then adds the SEQUENCE header, so the stored bytes still come out in declaration
 * order. Print walks the fields in declaration order and skips null ones. Any trailing elements
 * the decoder does not know are kept in extElem1 and written back out unchanged.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	/// <summary>
	/// Every field is required on the wire except optionalParams and extElem1.
	/// </summary>
	public class AsnContact : Asn1Type
	{
/// <summary>
/// The first element, tagged as a universal UTF8String; decoding fails if it is absent.
/// </summary>
public		Asn1UTF8String  u8sContactId;
/// <summary>
/// This and the next three integers are all tagged INTEGER, so Decode assigns them purely by their
/// position.
/// </summary>
public		Asn1Integer  iContactFeatureSet;
public		Asn1Integer  iPresenceState;
public		Asn1Integer  iStaticRights;
public		Asn1Integer  iMonitorAccessRights;
/// <summary>
/// This and the six fields after it all carry the constructed SEQUENCE tag, so a reordered or
/// missing one is filled with the wrong type rather than detected by tag.
/// </summary>
public		AsnNetDatabaseContact  asnRemoteContact;
public		AsnContactPhoneLines  seqPhoneLines;
public		AsnAbsentState  asnAbsentState;
public		AsnCustomNote  asnCustomNote;
public		SEQAppointmentList  seqActualAppointments;
public		AsnAppointmentEntry  asnNextAppointment;
public		AsnUserPropertyBag  asnUserPropertyBag;
/// <summary>
/// The only optional root field; a null value is left out of the encoding entirely.
/// </summary>
public		AsnOptionalParameters  optionalParams;
/// <summary>
/// Holds unrecognized elements found after the known fields; null when there were none.
/// </summary>
public	Asn1OpenExt extElem1;

		public AsnContact () {
			// Leaves every field null, which is the state Decode expects to fill.
			SetKey ( _UC_Server_Access_Protocol_AsnContactCommonValues. _rtkey);
		}

		/// <summary>
		/// Stores the given references directly; every argument except optionalParams_ must be
		/// non-null before Encode is called, or it throws NullReferenceException.
		/// </summary>
		public AsnContact (	Asn1UTF8String u8sContactId_,
	Asn1Integer iContactFeatureSet_,
	Asn1Integer iPresenceState_,
	Asn1Integer iStaticRights_,
	Asn1Integer iMonitorAccessRights_,
	AsnNetDatabaseContact asnRemoteContact_,
	AsnContactPhoneLines seqPhoneLines_,
	AsnAbsentState asnAbsentState_,
	AsnCustomNote asnCustomNote_,
	SEQAppointmentList seqActualAppointments_,
	AsnAppointmentEntry asnNextAppointment_,
	AsnUserPropertyBag asnUserPropertyBag_,
	AsnOptionalParameters optionalParams_
 ) { 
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

			SetKey ( _UC_Server_Access_Protocol_AsnContactCommonValues. _rtkey);
		}

		/// <summary>
		/// Same as the previous overload but leaves optionalParams null, so Encode omits it.
		/// </summary>
		public AsnContact (	Asn1UTF8String u8sContactId_,
	Asn1Integer iContactFeatureSet_,
	Asn1Integer iPresenceState_,
	Asn1Integer iStaticRights_,
	Asn1Integer iMonitorAccessRights_,
	AsnNetDatabaseContact asnRemoteContact_,
	AsnContactPhoneLines seqPhoneLines_,
	AsnAbsentState asnAbsentState_,
	AsnCustomNote asnCustomNote_,
	SEQAppointmentList seqActualAppointments_,
	AsnAppointmentEntry asnNextAppointment_,
	AsnUserPropertyBag asnUserPropertyBag_
 ) { 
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

			SetKey ( _UC_Server_Access_Protocol_AsnContactCommonValues. _rtkey);
		}

		/// <summary>
		/// Wraps the plain string and long values in new ASN.1 objects; the nested structures are
		/// stored as passed.
		/// </summary>
		public AsnContact ( string u8sContactId_,
	long iContactFeatureSet_,
	long iPresenceState_,
	long iStaticRights_,
	long iMonitorAccessRights_,
	AsnNetDatabaseContact asnRemoteContact_,
	AsnContactPhoneLines seqPhoneLines_,
	AsnAbsentState asnAbsentState_,
	AsnCustomNote asnCustomNote_,
	SEQAppointmentList seqActualAppointments_,
	AsnAppointmentEntry asnNextAppointment_,
	AsnUserPropertyBag asnUserPropertyBag_,
	AsnOptionalParameters optionalParams_ ) { 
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

			SetKey ( _UC_Server_Access_Protocol_AsnContactCommonValues. _rtkey);
		}

		/// <summary>
		/// Primitive-value overload without optionalParams, which stays null.
		/// </summary>
		public AsnContact ( string u8sContactId_,
	long iContactFeatureSet_,
	long iPresenceState_,
	long iStaticRights_,
	long iMonitorAccessRights_,
	AsnNetDatabaseContact asnRemoteContact_,
	AsnContactPhoneLines seqPhoneLines_,
	AsnAbsentState asnAbsentState_,
	AsnCustomNote asnCustomNote_,
	SEQAppointmentList seqActualAppointments_,
	AsnAppointmentEntry asnNextAppointment_,
	AsnUserPropertyBag asnUserPropertyBag_ ) { 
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

			SetKey ( _UC_Server_Access_Protocol_AsnContactCommonValues. _rtkey);
		}


		/// <summary>
		/// Clears every field, including the extension holder, so a reused instance keeps no values
		/// from an earlier decode.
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
                            
		public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			// With explicit tagging the SEQUENCE tag is read here and its length is taken from it;
			// otherwise the caller has already consumed the tag and supplies the length.
			int len = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

			Init ();
			Asn1BerDecodeContext lcxt = new Asn1BerDecodeContext(buffer, len);
			IntHolder l  = new IntHolder();
			// Each MatchElemTag call checks the next tag and puts the element length in l, which
			// the nested Decode then uses as its implicit length.
			if (lcxt.MatchElemTag (0, 0, 12, l, false)) {
				u8sContactId = new Asn1UTF8String ();
				u8sContactId.Decode (buffer, true, l.mValue);
			}
		  	else throw new Asn1MissingRequiredException (buffer);
			if (lcxt.MatchElemTag (0, 0, 2, l, false)) {
				iContactFeatureSet = new Asn1Integer ();
				iContactFeatureSet.Decode (buffer, true, l.mValue);
			}
		  	else throw new Asn1MissingRequiredException (buffer);
			if (lcxt.MatchElemTag (0, 0, 2, l, false)) {
				iPresenceState = new Asn1Integer ();
				iPresenceState.Decode (buffer, true, l.mValue);
			}
		  	else throw new Asn1MissingRequiredException (buffer);
			if (lcxt.MatchElemTag (0, 0, 2, l, false)) {
				iStaticRights = new Asn1Integer ();
				iStaticRights.Decode (buffer, true, l.mValue);
			}
		  	else throw new Asn1MissingRequiredException (buffer);
			if (lcxt.MatchElemTag (0, 0, 2, l, false)) {
				iMonitorAccessRights = new Asn1Integer ();
				iMonitorAccessRights.Decode (buffer, true, l.mValue);
			}
		  	else throw new Asn1MissingRequiredException (buffer);
			// From here on every element is a SEQUENCE, so the order of these blocks has to match
			// the encoder exactly.
			if (lcxt.MatchElemTag (0, 32, 16, l, false)) {
				asnRemoteContact = new AsnNetDatabaseContact ();
				asnRemoteContact.Decode (buffer, true, l.mValue);
			}
		  	else throw new Asn1MissingRequiredException (buffer);
			if (lcxt.MatchElemTag (0, 32, 16, l, false)) {
				seqPhoneLines = new AsnContactPhoneLines ();
				seqPhoneLines.Decode (buffer, true, l.mValue);
			}
		  	else throw new Asn1MissingRequiredException (buffer);
			if (lcxt.MatchElemTag (0, 32, 16, l, false)) {
				asnAbsentState = new AsnAbsentState ();
				asnAbsentState.Decode (buffer, true, l.mValue);
			}
		  	else throw new Asn1MissingRequiredException (buffer);
			if (lcxt.MatchElemTag (0, 32, 16, l, false)) {
				asnCustomNote = new AsnCustomNote ();
				asnCustomNote.Decode (buffer, true, l.mValue);
			}
		  	else throw new Asn1MissingRequiredException (buffer);
			if (lcxt.MatchElemTag (0, 32, 16, l, false)) {
				seqActualAppointments = new SEQAppointmentList ();
				seqActualAppointments.Decode (buffer, true, l.mValue);
			}
		  	else throw new Asn1MissingRequiredException (buffer);
			if (lcxt.MatchElemTag (0, 32, 16, l, false)) {
				asnNextAppointment = new AsnAppointmentEntry ();
				asnNextAppointment.Decode (buffer, true, l.mValue);
			}
		  	else throw new Asn1MissingRequiredException (buffer);
			if (lcxt.MatchElemTag (0, 32, 16, l, false)) {
				asnUserPropertyBag = new AsnUserPropertyBag ();
				asnUserPropertyBag.Decode (buffer, true, l.mValue);
			}
		  	else throw new Asn1MissingRequiredException (buffer);
			// Missing is allowed here; any SEQUENCE that follows the property bag is taken as
			// optionalParams.
			if (lcxt.MatchElemTag (0, 32, 16, l, false)) {
				optionalParams = new AsnOptionalParameters ();
				optionalParams.Decode (buffer, true, l.mValue);
			}

			// Bytes left within the sequence length are treated as extension elements.
			if (!lcxt.Expired ()) {
				Asn1Tag tag = buffer.PeekTag ();
				// A known root tag at this point means an element is out of order or repeated, so
				// the code rejects it instead of storing it as an extension; an extension that
				// begins with a SEQUENCE is rejected the same way.
				if (tag.Equals (0, 0, 12)
	|| tag.Equals (0, 0, 2)
	|| tag.Equals (0, 32, 16)) {
					throw new Asn1SeqOrderException ();
				}
				
				// Keeps reading raw components until the sequence length is used up.
				extElem1 = new Asn1OpenExt ();
				while (!lcxt.Expired ()) {
					extElem1.DecodeComponent (buffer);
				}
			}else{
					extElem1 = null;
			}			
			// When len came back as -9999 the content is closed by an EOC tag, which is read here.
			if (explicitTagging && len == -9999) {
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}

		/// <summary>
		/// Returns the number of bytes written, header included. Fields are encoded last to first
		/// because the header can only be written after totalBytes is known.
		/// </summary>
		public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int totalBytes = 0;
			int bytes;
			// Extensions are written first, so they end up after all known fields, the same place
			// Decode reads them from.
			if (extElem1 != null){
				bytes = extElem1.Encode (buffer, false);
				totalBytes += bytes;
}
			if (optionalParams != null)	{
				bytes = optionalParams.Encode(buffer, true);
				totalBytes += bytes;
			}

			// Required fields are encoded without a null check.
			bytes = asnUserPropertyBag.Encode(buffer, true);
			totalBytes += bytes;

			bytes = asnNextAppointment.Encode(buffer, true);
			totalBytes += bytes;

			bytes = seqActualAppointments.Encode(buffer, true);
			totalBytes += bytes;

			bytes = asnCustomNote.Encode(buffer, true);
			totalBytes += bytes;

			bytes = asnAbsentState.Encode(buffer, true);
			totalBytes += bytes;

			bytes = seqPhoneLines.Encode(buffer, true);
			totalBytes += bytes;

			bytes = asnRemoteContact.Encode(buffer, true);
			totalBytes += bytes;

			bytes = iMonitorAccessRights.Encode(buffer, true);
			totalBytes += bytes;

			bytes = iStaticRights.Encode(buffer, true);
			totalBytes += bytes;

			bytes = iPresenceState.Encode(buffer, true);
			totalBytes += bytes;

			bytes = iContactFeatureSet.Encode(buffer, true);
			totalBytes += bytes;

			bytes = u8sContactId.Encode(buffer, true);
			totalBytes += bytes;

			// Adds the SEQUENCE tag and the length of the content written so far, for example 40
			// content bytes plus a 2-byte header returns 42.
			if (explicitTagging) {
				totalBytes += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalBytes);
			}
			return totalBytes;
		}
		
		/// <summary>
		/// Writes "name {", each non-null child one level deeper, then a closing brace at the
		/// original level.
		/// </summary>
		public override void Print (TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
    
			if (u8sContactId != null)
				u8sContactId.Print (_out, "u8sContactId", _level+1);
			if (iContactFeatureSet != null)
				iContactFeatureSet.Print (_out, "iContactFeatureSet", _level+1);
			if (iPresenceState != null)
				iPresenceState.Print (_out, "iPresenceState", _level+1);
			if (iStaticRights != null)
				iStaticRights.Print (_out, "iStaticRights", _level+1);
			if (iMonitorAccessRights != null)
				iMonitorAccessRights.Print (_out, "iMonitorAccessRights", _level+1);
			if (asnRemoteContact != null)
				asnRemoteContact.Print (_out, "asnRemoteContact", _level+1);
			if (seqPhoneLines != null)
				seqPhoneLines.Print (_out, "seqPhoneLines", _level+1);
			if (asnAbsentState != null)
				asnAbsentState.Print (_out, "asnAbsentState", _level+1);
			if (asnCustomNote != null)
				asnCustomNote.Print (_out, "asnCustomNote", _level+1);
			if (seqActualAppointments != null)
				seqActualAppointments.Print (_out, "seqActualAppointments", _level+1);
			if (asnNextAppointment != null)
				asnNextAppointment.Print (_out, "asnNextAppointment", _level+1);
			if (asnUserPropertyBag != null)
				asnUserPropertyBag.Print (_out, "asnUserPropertyBag", _level+1);
			if (optionalParams != null)
				optionalParams.Print (_out, "optionalParams", _level+1);
			if (extElem1 != null) {
				extElem1.Print (_out, "extElem1", _level+1);
			}
			Indent(_out, _level);
			_out.WriteLine("}");
		}




	}
}
