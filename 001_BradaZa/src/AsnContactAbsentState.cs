/*
 * Converts a contact's absence record (identity, presence state, start and end times, reason and
 * message) to and from ASN.1 BER and prints it. It uses the same scheme as the contact type above:
 * Decode requires all six fields in a fixed order, Encode writes them in reverse and then adds the
 * SEQUENCE header, and unknown trailing elements are kept in extElem1.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	/// <summary>
	/// It uses the MainValues runtime key, not the one the contact type uses.
	/// </summary>
	public class AsnContactAbsentState : Asn1Type
	{
/// <summary>
/// Encoded with the UTF8String tag, like the string constructor input.
/// </summary>
public		AsnContactID  contactID;
public		Asn1Integer  iPresenceState;
/// <summary>
/// Both times are matched by the universal REAL tag, so start and end are told apart only by their
/// order.
/// </summary>
public		AsnSystemTime  utcAbsentStartTime;
public		AsnSystemTime  utcAbsentEndTime;
/// <summary>
/// Reason and message share the UTF8String tag with contactID; position alone decides which one is
/// which.
/// </summary>
public		Asn1UTF8String  u8sAbsentReason;
public		Asn1UTF8String  u8sAbsentMessage;
/// <summary>
/// Holds unrecognized trailing elements, or null when there are none.
/// </summary>
public	Asn1OpenExt extElem1;

		public AsnContactAbsentState () {
			SetKey ( _UC_Server_Access_Protocol_MainValues. _rtkey);
		}

		/// <summary>
		/// Stores the given objects by reference; none may be null when Encode runs.
		/// </summary>
		public AsnContactAbsentState (	AsnContactID contactID_,
	Asn1Integer iPresenceState_,
	AsnSystemTime utcAbsentStartTime_,
	AsnSystemTime utcAbsentEndTime_,
	Asn1UTF8String u8sAbsentReason_,
	Asn1UTF8String u8sAbsentMessage_
 ) { 
			contactID = contactID_;
	iPresenceState = iPresenceState_;
	utcAbsentStartTime = utcAbsentStartTime_;
	utcAbsentEndTime = utcAbsentEndTime_;
	u8sAbsentReason = u8sAbsentReason_;
	u8sAbsentMessage = u8sAbsentMessage_;

			SetKey ( _UC_Server_Access_Protocol_MainValues. _rtkey);
		}

		/// <summary>
		/// Builds each ASN.1 wrapper from a plain value; the times are taken as doubles, which fits
		/// their REAL tag.
		/// </summary>
		public AsnContactAbsentState ( 
string contactID_,
	long iPresenceState_,
	double utcAbsentStartTime_,
	double utcAbsentEndTime_,
	string u8sAbsentReason_,
	string u8sAbsentMessage_ ) { 
			contactID = new AsnContactID(contactID_);
	iPresenceState = new Asn1Integer(iPresenceState_);
	utcAbsentStartTime = new AsnSystemTime(utcAbsentStartTime_);
	utcAbsentEndTime = new AsnSystemTime(utcAbsentEndTime_);
	u8sAbsentReason = new Asn1UTF8String(u8sAbsentReason_);
	u8sAbsentMessage = new Asn1UTF8String(u8sAbsentMessage_);

			SetKey ( _UC_Server_Access_Protocol_MainValues. _rtkey);
		}


		/// <summary>
		/// Resets all fields so a decode into a reused instance starts empty.
		/// </summary>
		public void Init ()
		{
			contactID = null;
			iPresenceState = null;
			utcAbsentStartTime = null;
			utcAbsentEndTime = null;
			u8sAbsentReason = null;
			u8sAbsentMessage = null;
			extElem1 = null;
		}
                            
		public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			// Reads the SEQUENCE header only when the tag is explicit; otherwise it uses the
			// length the caller already parsed.
			int len = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

			Init ();
			Asn1BerDecodeContext lcxt = new Asn1BerDecodeContext(buffer, len);
			IntHolder l  = new IntHolder();
			// All six fields are mandatory, and any one that is missing or has an unexpected tag
			// throws Asn1MissingRequiredException.
			if (lcxt.MatchElemTag (0, 0, 12, l, false)) {
				contactID = new AsnContactID ();
				contactID.Decode (buffer, true, l.mValue);
			}
		  	else throw new Asn1MissingRequiredException (buffer);
			if (lcxt.MatchElemTag (0, 0, 2, l, false)) {
				iPresenceState = new Asn1Integer ();
				iPresenceState.Decode (buffer, true, l.mValue);
			}
		  	else throw new Asn1MissingRequiredException (buffer);
			if (lcxt.MatchElemTag (0, 0, 9, l, false)) {
				utcAbsentStartTime = new AsnSystemTime ();
				utcAbsentStartTime.Decode (buffer, true, l.mValue);
			}
		  	else throw new Asn1MissingRequiredException (buffer);
			if (lcxt.MatchElemTag (0, 0, 9, l, false)) {
				utcAbsentEndTime = new AsnSystemTime ();
				utcAbsentEndTime.Decode (buffer, true, l.mValue);
			}
		  	else throw new Asn1MissingRequiredException (buffer);
			if (lcxt.MatchElemTag (0, 0, 12, l, false)) {
				u8sAbsentReason = new Asn1UTF8String ();
				u8sAbsentReason.Decode (buffer, true, l.mValue);
			}
		  	else throw new Asn1MissingRequiredException (buffer);
			if (lcxt.MatchElemTag (0, 0, 12, l, false)) {
				u8sAbsentMessage = new Asn1UTF8String ();
				u8sAbsentMessage.Decode (buffer, true, l.mValue);
			}
		  	else throw new Asn1MissingRequiredException (buffer);

			// A leftover UTF8String, INTEGER or REAL tag means a repeated or misplaced known
			// field, so it is rejected rather than kept as an extension.
			if (!lcxt.Expired ()) {
				Asn1Tag tag = buffer.PeekTag ();
				if (tag.Equals (0, 0, 12)
	|| tag.Equals (0, 0, 2)
	|| tag.Equals (0, 0, 9)) {
					throw new Asn1SeqOrderException ();
				}
				
				extElem1 = new Asn1OpenExt ();
				while (!lcxt.Expired ()) {
					extElem1.DecodeComponent (buffer);
				}
			}else{
					extElem1 = null;
			}			
			// Reads the closing EOC tag when len came back as -9999.
			if (explicitTagging && len == -9999) {
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}

		/// <summary>
		/// Writes the extensions first and then the fields in reverse, so the finished bytes match
		/// the order Decode expects; the returned count includes the header when it is explicit.
		/// </summary>
		public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int totalBytes = 0;
			int bytes;
			if (extElem1 != null){
				bytes = extElem1.Encode (buffer, false);
				totalBytes += bytes;
}
			bytes = u8sAbsentMessage.Encode(buffer, true);
			totalBytes += bytes;

			bytes = u8sAbsentReason.Encode(buffer, true);
			totalBytes += bytes;

			bytes = utcAbsentEndTime.Encode(buffer, true);
			totalBytes += bytes;

			bytes = utcAbsentStartTime.Encode(buffer, true);
			totalBytes += bytes;

			bytes = iPresenceState.Encode(buffer, true);
			totalBytes += bytes;

			bytes = contactID.Encode(buffer, true);
			totalBytes += bytes;

			if (explicitTagging) {
				totalBytes += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalBytes);
			}
			return totalBytes;
		}
		
		/// <summary>
		/// Prints only the non-null fields, each one indented a level deeper than the enclosing
		/// braces.
		/// </summary>
		public override void Print (TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
    
			if (contactID != null)
				contactID.Print (_out, "contactID", _level+1);
			if (iPresenceState != null)
				iPresenceState.Print (_out, "iPresenceState", _level+1);
			if (utcAbsentStartTime != null)
				utcAbsentStartTime.Print (_out, "utcAbsentStartTime", _level+1);
			if (utcAbsentEndTime != null)
				utcAbsentEndTime.Print (_out, "utcAbsentEndTime", _level+1);
			if (u8sAbsentReason != null)
				u8sAbsentReason.Print (_out, "u8sAbsentReason", _level+1);
			if (u8sAbsentMessage != null)
				u8sAbsentMessage.Print (_out, "u8sAbsentMessage", _level+1);
			if (extElem1 != null) {
				extElem1.Print (_out, "extElem1", _level+1);
			}
			Indent(_out, _level);
			_out.WriteLine("}");
		}




	}
}
