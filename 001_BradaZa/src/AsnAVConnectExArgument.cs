/*
 * Holds the eight fields of an extensible ASN.1 SEQUENCE and converts it to and from BER bytes
 * through the Asn1Type overrides. Decode reads seven required components in a fixed order, then an
 * optional caps string carrying context tag [0], then gathers any remaining components into an
 * open extension. Encode writes the same parts in reverse order. Print dumps the fields that are
 * present as an indented tree. The constructors only fill fields and check nothing.
 */
namespace BradaZa {

	using System;
	using System.IO;
	using Com.Garlabex.Asn1.Runtime;
	
	public class AsnAVConnectExArgument : Asn1Type {
		public AsnAVConnectExArgument() {
			SetKey(_UC_Server_Access_Protocol_AVValues._rtkey);
		}

		/// <summary>
		/// The overloads with and without caps differ only in whether u8sCaps is set. When it is
		/// left null, Encode omits it.
		/// </summary>
		public AsnAVConnectExArgument(Asn1UTF8String u8sCallID_, Asn1UTF8String endpointIDTo_, Asn1UTF8String connectedEndPointID_, Asn1Integer callType_, Asn1UTF8String u8sUriTo_, Asn1UTF8String u8sContentType_, Asn1UTF8String u8sBody_, Asn1UTF8String u8sCaps_) {
			u8sCallID = u8sCallID_;
			endpointIDTo = endpointIDTo_;
			connectedEndPointID = connectedEndPointID_;
			callType = callType_;
			u8sUriTo = u8sUriTo_;
			u8sContentType = u8sContentType_;
			u8sBody = u8sBody_;
			u8sCaps = u8sCaps_;
			SetKey(_UC_Server_Access_Protocol_AVValues._rtkey);
		}

		public AsnAVConnectExArgument(Asn1UTF8String u8sCallID_, Asn1UTF8String endpointIDTo_, Asn1UTF8String connectedEndPointID_, Asn1Integer callType_, Asn1UTF8String u8sUriTo_, Asn1UTF8String u8sContentType_, Asn1UTF8String u8sBody_) {
			u8sCallID = u8sCallID_;
			endpointIDTo = endpointIDTo_;
			connectedEndPointID = connectedEndPointID_;
			callType = callType_;
			u8sUriTo = u8sUriTo_;
			u8sContentType = u8sContentType_;
			u8sBody = u8sBody_;
			SetKey(_UC_Server_Access_Protocol_AVValues._rtkey);
		}

		/// <summary>
		/// The string and long overloads wrap each value in a new runtime object; for example,
		/// callType 3 becomes an Asn1Integer holding 3.
		/// </summary>
		public AsnAVConnectExArgument(string u8sCallID_, string endpointIDTo_, string connectedEndPointID_, long callType_, string u8sUriTo_, string u8sContentType_, string u8sBody_, string u8sCaps_) {
			u8sCallID = new Asn1UTF8String(u8sCallID_);
			endpointIDTo = new Asn1UTF8String(endpointIDTo_);
			connectedEndPointID = new Asn1UTF8String(connectedEndPointID_);
			callType = new Asn1Integer(callType_);
			u8sUriTo = new Asn1UTF8String(u8sUriTo_);
			u8sContentType = new Asn1UTF8String(u8sContentType_);
			u8sBody = new Asn1UTF8String(u8sBody_);
			u8sCaps = new Asn1UTF8String(u8sCaps_);
			SetKey(_UC_Server_Access_Protocol_AVValues._rtkey);
		}

		public AsnAVConnectExArgument(string u8sCallID_, string endpointIDTo_, string connectedEndPointID_, long callType_, string u8sUriTo_, string u8sContentType_, string u8sBody_) {
			u8sCallID = new Asn1UTF8String(u8sCallID_);
			endpointIDTo = new Asn1UTF8String(endpointIDTo_);
			connectedEndPointID = new Asn1UTF8String(connectedEndPointID_);
			callType = new Asn1Integer(callType_);
			u8sUriTo = new Asn1UTF8String(u8sUriTo_);
			u8sContentType = new Asn1UTF8String(u8sContentType_);
			u8sBody = new Asn1UTF8String(u8sBody_);
			SetKey(_UC_Server_Access_Protocol_AVValues._rtkey);
		}

		public Asn1UTF8String u8sCallID;
		public Asn1UTF8String endpointIDTo;
		public Asn1UTF8String connectedEndPointID;
		public Asn1Integer callType;
		public Asn1UTF8String u8sUriTo;
		public Asn1UTF8String u8sContentType;
		public Asn1UTF8String u8sBody;
		public Asn1UTF8String u8sCaps;
		/// <summary>
		/// Holds the components that follow the known ones, so unknown trailing fields survive a
		/// decode and re-encode. It is null when there were none.
		/// </summary>
		public Asn1OpenExt extElem1;

		/// <summary>
		/// Decode calls this first so that fields from an earlier decode on the same instance
		/// cannot leak into the new result.
		/// </summary>
		public void Init() {
			u8sCallID = null;
			endpointIDTo = null;
			connectedEndPointID = null;
			callType = null;
			u8sUriTo = null;
			u8sContentType = null;
			u8sBody = null;
			u8sCaps = null;
			extElem1 = null;
		}

		public override void  Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
			// With explicit tagging, the SEQUENCE tag is matched here and its content length is
			// read. Otherwise the caller has already consumed the tag and passes the length in.
			int content_length = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			
			Init();
			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, content_length);
			IntHolder lenHolder = new IntHolder();
			
			/* Decode each component, if present. */
			if (context.MatchElemTag(0, 0, 12, lenHolder, false)) {
				// (0,0,12) is the universal UTF8String tag. Each required component must appear in
				// this order, or Asn1MissingRequiredException aborts the whole decode.
				u8sCallID = new Asn1UTF8String();
				u8sCallID.Decode(buffer, true, lenHolder.mValue);
			}
			else {
				throw new Asn1MissingRequiredException(buffer);
			}
			
			if (context.MatchElemTag(0, 0, 12, lenHolder, false)) {
				endpointIDTo = new Asn1UTF8String();
				endpointIDTo.Decode(buffer, true, lenHolder.mValue);
			}
			else {
				throw new Asn1MissingRequiredException(buffer);
			}
			
			if (context.MatchElemTag(0, 0, 12, lenHolder, false)) {
				connectedEndPointID = new Asn1UTF8String();
				connectedEndPointID.Decode(buffer, true, lenHolder.mValue);
			}
			else {
				throw new Asn1MissingRequiredException(buffer);
			}
			
			if (context.MatchElemTag(0, 0, 2, lenHolder, false)) {
				callType = new Asn1Integer();
				callType.Decode(buffer, true, lenHolder.mValue);
			}
			else {
				throw new Asn1MissingRequiredException(buffer);
			}
			
			if (context.MatchElemTag(0, 0, 12, lenHolder, false)) {
				u8sUriTo = new Asn1UTF8String();
				u8sUriTo.Decode(buffer, true, lenHolder.mValue);
			}
			else {
				throw new Asn1MissingRequiredException(buffer);
			}
			
			if (context.MatchElemTag(0, 0, 12, lenHolder, false)) {
				u8sContentType = new Asn1UTF8String();
				u8sContentType.Decode(buffer, true, lenHolder.mValue);
			}
			else {
				throw new Asn1MissingRequiredException(buffer);
			}
			
			if (context.MatchElemTag(0, 0, 12, lenHolder, false)) {
				u8sBody = new Asn1UTF8String();
				u8sBody.Decode(buffer, true, lenHolder.mValue);
			}
			else {
				throw new Asn1MissingRequiredException(buffer);
			}
			
			// Caps carries context tag [0] instead of the UTF8String tag, so its tag is matched
			// here and it is decoded with explicit tagging off. If it is absent, u8sCaps stays
			// null from Init.
			if (context.MatchElemTag(128, 0, 0, lenHolder, true)) {
				u8sCaps = new Asn1UTF8String();
				u8sCaps.Decode(buffer, false, lenHolder.mValue);
			}
			if (!context.Expired()) {
				Asn1Tag nextTag = buffer.PeekTag();
				// A leftover tag that matches a root component means the fields arrived out of
				// order. Such a tag is rejected instead of being swallowed into extElem1.
				if (nextTag.Equals(0, 0, 12) || nextTag.Equals(0, 0, 2) || nextTag.Equals(128, 0, 0)) {
					throw new Asn1SeqOrderException();
				}
				extElem1 = new Asn1OpenExt();
				while (!(context.Expired())) {
					extElem1.DecodeComponent(buffer);
				}
			}
			else {
				extElem1 = null;
			}
			
			// An indefinite-length SEQUENCE ends with an end-of-contents marker. Only the explicit
			// outer tag owns that marker, so it is matched here.
			if (explicitTagging && (content_length == Asn1BerDecodeBuffer.INDEFINITE_LEN)) {
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}

		/// <summary>
		/// Writes the components last-to-first and the SEQUENCE header after the contents, which
		/// matches a buffer that fills from the back so the bytes come out in field order. The
		/// return value is the byte count; for example, 40 content bytes plus a 2-byte header gives
		/// 42. All seven required fields must be non-null, or a NullReferenceException is thrown.
		/// </summary>
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
			int totalLength = 0;
			int encodeLength;
			
			if (extElem1 != null) {
				encodeLength = extElem1.Encode(buffer, false);
				totalLength += encodeLength;
			}

			if (u8sCaps != null) {
				// The string is written without its own tag and then prefixed with context tag [0]
				// sized by encodeLength, mirroring the implicit read in Decode.
				encodeLength = u8sCaps.Encode(buffer, false);
				totalLength += encodeLength;
				totalLength += buffer.EncodeTagAndLength(128, 0, 0, encodeLength);
			}
			
			encodeLength = u8sBody.Encode(buffer, true);
			totalLength += encodeLength;
			
			encodeLength = u8sContentType.Encode(buffer, true);
			totalLength += encodeLength;
			
			encodeLength = u8sUriTo.Encode(buffer, true);
			totalLength += encodeLength;
			
			encodeLength = callType.Encode(buffer, true);
			totalLength += encodeLength;
			
			encodeLength = connectedEndPointID.Encode(buffer, true);
			totalLength += encodeLength;
			
			encodeLength = endpointIDTo.Encode(buffer, true);
			totalLength += encodeLength;
			
			encodeLength = u8sCallID.Encode(buffer, true);
			totalLength += encodeLength;
			
			if (explicitTagging) {
				totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
			}
			return totalLength;
		}

		/// <summary>
		/// Each present field prints one level deeper than the braces, and null fields are skipped.
		/// </summary>
		public override void  Print(System.IO.TextWriter _out, System.String _varName, int _level) {
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			if (u8sCallID != null)
				u8sCallID.Print(_out, "u8sCallID", _level + 1);
			
			if (endpointIDTo != null)
				endpointIDTo.Print(_out, "endpointIDTo", _level + 1);
			
			if (connectedEndPointID != null)
				connectedEndPointID.Print(_out, "connectedEndPointID", _level + 1);
			
			if (callType != null)
				callType.Print(_out, "callType", _level + 1);
			
			if (u8sUriTo != null)
				u8sUriTo.Print(_out, "u8sUriTo", _level + 1);
			
			if (u8sContentType != null)
				u8sContentType.Print(_out, "u8sContentType", _level + 1);
			
			if (u8sBody != null)
				u8sBody.Print(_out, "u8sBody", _level + 1);
			
			if (u8sCaps != null)
				u8sCaps.Print(_out, "u8sCaps", _level + 1);
			
			if (extElem1 != null)
				extElem1.Print(_out, "extElem1", _level + 1);
			
			Indent(_out, _level);
			_out.WriteLine("}");
		}
	} // end class AsnAVConnectExArgument
}
