/*
 * Holds one appointment forward entry as a BER SEQUENCE: a required integer state, a required line
 * forward profile, an optional filter list carried under context tag [0], and any unknown trailing
 * components. Decode clears the fields and reads them in that order. Encode writes them back in
 * reverse, adding the [0] header around the filters, and Print dumps the non-null fields.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {
	public class AsnAppointmentForwardEntry : Asn1Type {

			public AsnAppointmentForwardEntry() {
SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);			}

			public AsnAppointmentForwardEntry
			(
			Asn1Integer iAppointmentContactState_, 
			AsnLineForwardProfile lineForwardProfile_, 
			AsnActionFilters seqFilters_) {
iAppointmentContactState = iAppointmentContactState_;
lineForwardProfile = lineForwardProfile_;
seqFilters = seqFilters_;
SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);			}

			/// <summary>
			/// Leaves seqFilters null, so the filters are omitted from the encoding.
			/// </summary>
			public AsnAppointmentForwardEntry
			(
			Asn1Integer iAppointmentContactState_, 
			AsnLineForwardProfile lineForwardProfile_) {
iAppointmentContactState = iAppointmentContactState_;
lineForwardProfile = lineForwardProfile_;
SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);			}

			/// <summary>
			/// Wraps the plain Int64 state in an Asn1Integer and stores the profile and filters as
			/// given.
			/// </summary>
			public AsnAppointmentForwardEntry
			(
			System.Int64 iAppointmentContactState_, 
			AsnLineForwardProfile lineForwardProfile_, 
			AsnActionFilters seqFilters_) {
iAppointmentContactState = new Asn1Integer(iAppointmentContactState_);
lineForwardProfile = lineForwardProfile_;
seqFilters = seqFilters_;
SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);			}

			public AsnAppointmentForwardEntry
			(
			System.Int64 iAppointmentContactState_, 
			AsnLineForwardProfile lineForwardProfile_) {
iAppointmentContactState = new Asn1Integer(iAppointmentContactState_);
lineForwardProfile = lineForwardProfile_;
SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);			}

			public void Init() {
			iAppointmentContactState = null;
			lineForwardProfile = null;
			seqFilters = null;
			extElem1 = null;
			}

			public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
				int totalLength = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

				Init(); // Set all members to null just in case Init() is implemented to change state of object.
				Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, totalLength);
				Asn1Tag tag;
				IntHolder elemLen = new IntHolder();
				// The state must come first as a universal INTEGER (tag 2) and the profile next as
				// a constructed SEQUENCE; if either is missing, Asn1MissingRequiredException is
				// thrown.
				if (context.MatchElemTag(0, 0, 2, elemLen, false)) {
					iAppointmentContactState = new Asn1Integer();
					iAppointmentContactState.Decode(buffer, true, elemLen.mValue);
				}
				else {
					throw new Asn1MissingRequiredException(buffer);
				}
				if (context.MatchElemTag(0, 32, 16, elemLen, false)) {
					lineForwardProfile = new AsnLineForwardProfile();
					lineForwardProfile.Decode(buffer, true, elemLen.mValue);
				}
				else {
					throw new Asn1MissingRequiredException(buffer);
				}
				// The filters sit inside a constructed context-specific [0] tag (class 128,
				// constructed 32, number 0). Their contents are decoded without a SEQUENCE header
				// of their own, using the length from the [0] header, and an indefinite [0] length
				// needs its own end-of-contents marker here.
				if (context.MatchElemTag(128, 32, 0, elemLen, true)) {
					seqFilters = new AsnActionFilters();
					seqFilters.Decode(buffer, false, elemLen.mValue);
					if (elemLen.mValue == -9999) { // indefinite length, must have EOC
						MatchTag(buffer, Asn1Tag.EOC);
					}
				}
				if (!context.Expired()) {
					tag = buffer.PeekTag();
					// A leftover tag that matches any known member counts as out-of-order data and
					// throws; any other tag goes into extElem1.
					if (tag.Equals(0,0,2) || tag.Equals(0,32,16) || tag.Equals(128,32,0)) {
						throw new Asn1SeqOrderException();
					}
					extElem1 = new Asn1OpenExt();
					while (!context.Expired()) {
						extElem1.DecodeComponent(buffer);
					}
				}
				else extElem1 = null;

				if (explicitTagging && totalLength == -9999) { // indefinite length, must have EOC
					MatchTag(buffer, Asn1Tag.EOC);
				}
			} // Decode()

			// throws IOException, Asn1Exception
			public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
				int len = 0;
				int encodedLength;
				
				if (extElem1 != null) {
					encodedLength = extElem1.Encode(buffer, false);
					len += encodedLength;
				}
				// Mirrors Decode: the filter contents are encoded untagged, and then the [0]
				// header is added with their byte count. For example, 30 bytes of filters plus a
				// 2-byte [0] header add 32 to len.
				if (seqFilters != null) {
					encodedLength = seqFilters.Encode(buffer, false);
					len += encodedLength;
					len += buffer.EncodeTagAndLength(new Asn1Tag(128, 32, 0), encodedLength);
				}
				// The profile and the state are dereferenced without checks, so both must be set
				// before Encode.
				encodedLength = lineForwardProfile.Encode(buffer, true);
				len += encodedLength;
				encodedLength = iAppointmentContactState.Encode(buffer, true);
				len += encodedLength;
				if (explicitTagging) {
					len += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, len);
				}

				return len;
			} // Encode()

			public override void Print(TextWriter _out, string _varName, int _level) {
				Indent(_out, _level);
				_out.WriteLine(_varName + " {");
				if (iAppointmentContactState != null) iAppointmentContactState.Print(_out, "iAppointmentContactState", _level + 1);
				if (lineForwardProfile != null) lineForwardProfile.Print(_out, "lineForwardProfile", _level + 1);
				if (seqFilters != null) seqFilters.Print(_out, "seqFilters", _level + 1);
				if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
				Indent(_out, _level);
				_out.WriteLine("}");
			} // Print()
	    public Asn1Integer iAppointmentContactState;
	    public AsnLineForwardProfile lineForwardProfile;
	    public AsnActionFilters seqFilters;
	    public Asn1OpenExt extElem1;
	} // class AsnAppointmentForwardEntry
} // namespace BradaZa
