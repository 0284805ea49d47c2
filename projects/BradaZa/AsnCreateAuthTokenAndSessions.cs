/*
 * Maps six BER-encoded SEQUENCE messages onto plain objects with public fields. Each class extends
 * Asn1Type and nests other generated types, such as the login argument, login result, negotiate
 * argument and request error. Every class follows one cycle. Decode first clears the object with
 * Init, reads the required elements in a fixed order, reads any optional element, then gathers
 * every remaining element into an open extension. Encode writes the same elements in reverse
 * order, adds the SEQUENCE header last when explicit tagging is asked for, and returns the total
 * byte count; Print writes an indented, brace-delimited dump of whichever fields are set.
 */
namespace BradaZa {
    using System;
    using System.IO;
    using System.Runtime.InteropServices;
    using Com.Garlabex.Asn1.Runtime;
	using static System.Net.Mime.MediaTypeNames;

	/// <summary>
	/// Hidden from COM. Decoded layout: login (required), UCSID string (required), role under a
	/// context tag (optional), then any unknown trailing elements.
	/// </summary>
	[ComVisible(false)]
	public class AsnCreateAuthTokenArgument : Asn1Type {

		/// <summary>
		/// Required; Encode dereferences it without a null check, so it must be set before
		/// encoding.
		/// </summary>
		public AsnLoginV2Argument login;
		/// <summary>
		/// Required like login; the string constructors wrap a plain string in Asn1UTF8String.
		/// </summary>
		public Asn1UTF8String u8sUCSID;
		/// <summary>
		/// Optional; the two-argument constructors leave it null, and a null role is simply not
		/// encoded.
		/// </summary>
		public EAsnAuthRoles role;

		/// <summary>
		/// Holds every element found after the known fields, so they are kept rather than rejected;
		/// null when there are none.
		/// </summary>
		public Asn1OpenExt extElem1;

		/// <summary>
		/// Every constructor ends with the same SetKey call; keep it in any constructor added
		/// later.
		/// </summary>
		public AsnCreateAuthTokenArgument() {
			SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
		}
		
		public AsnCreateAuthTokenArgument(AsnLoginV2Argument login_, Asn1UTF8String u8sUCSID_, EAsnAuthRoles role_) {
			login = login_;
			u8sUCSID = u8sUCSID_;
			role = role_;

			SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
		}
		
		public AsnCreateAuthTokenArgument(AsnLoginV2Argument login_, Asn1UTF8String u8sUCSID_) {
			login = login_;
			u8sUCSID = u8sUCSID_;
			SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
		}

		/// <summary>
		/// Convenience overload that wraps the string and the int role in their ASN.1 types.
		/// </summary>
		public AsnCreateAuthTokenArgument(AsnLoginV2Argument login_, string u8sUCSID_, int role_) {
			login = login_;
			u8sUCSID = new Asn1UTF8String(u8sUCSID_);
			role = new EAsnAuthRoles(role_);
			SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
		}
		
		public AsnCreateAuthTokenArgument(AsnLoginV2Argument login_, string u8sUCSID_) {
			login = login_;
			u8sUCSID = new Asn1UTF8String(u8sUCSID_);
			SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
		}
		
		
		/// <summary>
		/// Resets all fields to null. Decode calls it first so that a reused instance does not keep
		/// a role or extension from an earlier message when the new input lacks them.
		/// </summary>
		public void Init() {
			login = null;
			u8sUCSID = null;
			role = null;
			extElem1 = null;

		}
		
		
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
			// With explicit tagging, the outer SEQUENCE tag is consumed here and its length is
			// taken. Otherwise the caller has already read the tag and passes the content length
			// in.
			int vblen = explicitTagging ?
				MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

			Init();
			
			// The context bounds reading to vblen, so Expired reports when this SEQUENCE's
			// contents are used up.
			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, vblen);
			IntHolder lenHolder = new IntHolder();
			
			// Required elements must appear in this order; a missing or differently tagged element
			// throws Asn1MissingRequiredException instead of skipping ahead.
			if (context.MatchElemTag(0, 32, 16, lenHolder, false)) {
				login = new AsnLoginV2Argument();
				login.Decode(buffer, true, lenHolder.mValue);
				
			} else 
				throw new Asn1MissingRequiredException(buffer);
			
			if (context.MatchElemTag(0, 0, 12, lenHolder, false)) {
				u8sUCSID = new Asn1UTF8String();
				u8sUCSID.Decode(buffer, true, lenHolder.mValue);
				
			} else 
				throw new Asn1MissingRequiredException(buffer);
			
			// Role is optional, so there is no throw when it is absent. It is matched with a last
			// argument of true and decoded with explicitTagging false; Encode mirrors this by
			// adding the 128,0,0 header by hand.
			if (context.MatchElemTag(128, 0, 0, lenHolder, true)) {
				role = new EAsnAuthRoles();
				role.Decode(buffer, false, lenHolder.mValue);
				
			} 
			
			
			// Anything left after the known fields is extension data. If its first tag equals a
			// known field's tag, the known fields arrived out of order, so Asn1SeqOrderException
			// is thrown rather than treating them as extensions.
			if (!context.Expired()) {
				
				Asn1Tag tmpTag = buffer.PeekTag();
				if (tmpTag.Equals(0, 32, 16) || tmpTag.Equals(0, 0, 12) || tmpTag.Equals(128, 0, 0)) {
					throw new Asn1SeqOrderException();
				}
				extElem1 = new Asn1OpenExt();
				
				// Reads components one at a time until the context's length is used up, collecting
				// them all into extElem1.
				while (!context.Expired()) {
					extElem1.DecodeComponent(buffer);
				}
			}
			else
				extElem1 = null;

			// When vblen holds -9999, the closing EOC tag is also matched before returning.
			if (explicitTagging && vblen == -9999)
				MatchTag(buffer, Asn1Tag.EOC);
		}
		
		
		/// <summary>
		/// Fields are written in the reverse of the decode order: extension, role, UCSID, login.
		/// Keep this reversal when adding a field. The return value counts the bytes written,
		/// including the header when explicitTagging is true.
		/// </summary>
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
			int encodedLength = 0;
			int tmplen;

			if (extElem1 != null) {
				tmplen = extElem1.Encode(buffer, false);
				encodedLength += tmplen;
			}
			
			// The role is encoded without its own tag, then the context tag and length are added.
			// Example: a 1-byte role value plus a 1-byte tag and a 1-byte length adds 3 to
			// encodedLength.
			if (role != null) {
				tmplen = role.Encode(buffer, false);
				encodedLength += tmplen;
				encodedLength += buffer.EncodeTagAndLength(128, 0, 0, tmplen);
			}
			
			// Required fields are encoded with their own tags and no null check; a null UCSID or
			// login throws NullReferenceException here.
			tmplen = u8sUCSID.Encode(buffer, true);
			encodedLength += tmplen;
			
			tmplen = login.Encode(buffer, true);
			encodedLength += tmplen;
			
			// The header goes last because it needs the summed content length. Example: UCSID at
			// 10 bytes and login at 30 give 40; a SEQUENCE tag and a one-byte length then add 2,
			// returning 42.
			if (explicitTagging) {
				encodedLength += 
					buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encodedLength);
			}
			
			return encodedLength;
		}
		
		
		/// <summary>
		/// Each set field is printed one level deeper, between "name {" and "}". Null fields are
		/// skipped, so a partly filled object prints without error.
		/// </summary>
		public override void Print(TextWriter _out, String _varName, int _level) {
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			
            if (login != null) 
				login.Print(_out, "login", _level + 1);
			
            if (u8sUCSID != null) 
				u8sUCSID.Print(_out, "u8sUCSID", _level + 1);
			
            if (role != null) 
				role.Print(_out, "role", _level + 1);

			if (extElem1 != null)
				extElem1.Print(_out, "extElem1", _level + 1);
			
			Indent(_out, _level);
			_out.WriteLine("}");
		}
		
	} // AsnCreateAuthTokenArgument
	
	
	
	
	/// <summary>
	/// Hidden from COM. Decoded layout: a login result (required), an auth session ID string
	/// (required), then any unknown trailing elements; there is no optional field.
	/// </summary>
	[ComVisible(false)]
	public class AsnCreateAuthTokenResult : Asn1Type {

		public AsnLoginV2Result loginResult;
		public Asn1UTF8String u8sAuthSessionID;

		public Asn1OpenExt extElem1;

		public AsnCreateAuthTokenResult() {
			SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
		}
		
		public AsnCreateAuthTokenResult(AsnLoginV2Result loginResult_, Asn1UTF8String u8sAuthSessionID_) {
			loginResult = loginResult_;
			u8sAuthSessionID = u8sAuthSessionID_;

			SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
		}

		public AsnCreateAuthTokenResult(AsnLoginV2Result loginResult_, string u8sAuthSessionID_) {
			loginResult = loginResult_;
			u8sAuthSessionID = new Asn1UTF8String(u8sAuthSessionID_);
			SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
		}
		
		
		/// <summary>
		/// Clears all three fields before each decode so that nothing survives from an earlier
		/// message.
		/// </summary>
		public void Init() {
			loginResult = null;
			u8sAuthSessionID = null;
			extElem1 = null;

		}
		
		
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
			int vblen = explicitTagging ?
				MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

			Init();
			
			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, vblen);
			IntHolder lenHolder = new IntHolder();
			
			// The login result is not matched with MatchElemTag. Its first tag is peeked without
			// being consumed and must be one of five constructed context tags numbered 0 to 4. The
			// element is then handed to AsnLoginV2Result.Decode with explicitTagging true. An
			// empty SEQUENCE or any other tag throws Asn1MissingRequiredException.
			if (!context.Expired()) {
				
				Asn1Tag tmpTag = buffer.PeekTag();
				if (tmpTag.Equals(128, 32, 0) ||
tmpTag.Equals(128, 32, 1) ||
tmpTag.Equals(128, 32, 2) ||
tmpTag.Equals(128, 32, 3) ||
tmpTag.Equals(128, 32, 4)) {
					loginResult = new AsnLoginV2Result();
					loginResult.Decode(buffer, true, lenHolder.mValue);
				} else
					throw new Asn1MissingRequiredException(buffer);
			} else 
				throw new Asn1MissingRequiredException(buffer);
			
			// The session ID must follow directly; otherwise Asn1MissingRequiredException is
			// thrown.
			if (context.MatchElemTag(0, 0, 12, lenHolder, false)) {
				u8sAuthSessionID = new Asn1UTF8String();
				u8sAuthSessionID.Decode(buffer, true, lenHolder.mValue);
				
			} else 
				throw new Asn1MissingRequiredException(buffer);
			
			
			// Only a repeated tag matching the session ID string is treated as out of order here;
			// any other trailing tag starts the extension.
			if (!context.Expired()) {
				
				Asn1Tag tmpTag = buffer.PeekTag();
				if (tmpTag.Equals(0, 0, 12)) {
					throw new Asn1SeqOrderException();
				}
				extElem1 = new Asn1OpenExt();
				
				while (!context.Expired()) {
					extElem1.DecodeComponent(buffer);
				}
			}
			else
				extElem1 = null;

			if (explicitTagging && vblen == -9999)
				MatchTag(buffer, Asn1Tag.EOC);
		}
		
		
		/// <summary>
		/// Writes the extension, session ID, then login result, the reverse of the decode order;
		/// both required fields are dereferenced without null checks.
		/// </summary>
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
			int encodedLength = 0;
			int tmplen;

			if (extElem1 != null) {
				tmplen = extElem1.Encode(buffer, false);
				encodedLength += tmplen;
			}
			
			tmplen = u8sAuthSessionID.Encode(buffer, true);
			encodedLength += tmplen;
			
			tmplen = loginResult.Encode(buffer, true);
			encodedLength += tmplen;
			
			if (explicitTagging) {
				encodedLength += 
					buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encodedLength);
			}
			
			return encodedLength;
		}
		
		
		public override void Print(TextWriter _out, String _varName, int _level) {
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			
            if (loginResult != null) 
				loginResult.Print(_out, "loginResult", _level + 1);
			
            if (u8sAuthSessionID != null) 
				u8sAuthSessionID.Print(_out, "u8sAuthSessionID", _level + 1);

			if (extElem1 != null)
				extElem1.Print(_out, "extElem1", _level + 1);
			
			Indent(_out, _level);
			_out.WriteLine("}");
		}
		
	} // AsnCreateAuthTokenResult
	
	
	
	
	/// <summary>
	/// Hidden from COM. Decoded layout: one required auth token string, then any unknown trailing
	/// elements.
	/// </summary>
	[ComVisible(false)]
	public class AsnCreateMgmtSessionArgument : Asn1Type {

		public Asn1UTF8String u8sAuthToken;

		public Asn1OpenExt extElem1;

		public AsnCreateMgmtSessionArgument() {
			SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
		}
		
		public AsnCreateMgmtSessionArgument(Asn1UTF8String u8sAuthToken_) {
			u8sAuthToken = u8sAuthToken_;

			SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
		}

		/// <summary>
		/// Wraps a plain string as the token.
		/// </summary>
		public AsnCreateMgmtSessionArgument(string u8sAuthToken_) {
			u8sAuthToken = new Asn1UTF8String(u8sAuthToken_);
			SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
		}
		
		
		public void Init() {
			u8sAuthToken = null;
			extElem1 = null;

		}
		
		
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
			int vblen = explicitTagging ?
				MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

			Init();
			
			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, vblen);
			IntHolder lenHolder = new IntHolder();
			
			// The token must be the first element; anything else throws
			// Asn1MissingRequiredException.
			if (context.MatchElemTag(0, 0, 12, lenHolder, false)) {
				u8sAuthToken = new Asn1UTF8String();
				u8sAuthToken.Decode(buffer, true, lenHolder.mValue);
				
			} else 
				throw new Asn1MissingRequiredException(buffer);
			
			
			// A second string carrying the token's tag after the token counts as out of order, not
			// as an extension.
			if (!context.Expired()) {
				
				Asn1Tag tmpTag = buffer.PeekTag();
				if (tmpTag.Equals(0, 0, 12)) {
					throw new Asn1SeqOrderException();
				}
				extElem1 = new Asn1OpenExt();
				
				while (!context.Expired()) {
					extElem1.DecodeComponent(buffer);
				}
			}
			else
				extElem1 = null;

			if (explicitTagging && vblen == -9999)
				MatchTag(buffer, Asn1Tag.EOC);
		}
		
		
		/// <summary>
		/// The token is required and encoded with no null check; the extension is written first,
		/// the reverse of the decode order.
		/// </summary>
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
			int encodedLength = 0;
			int tmplen;

			if (extElem1 != null) {
				tmplen = extElem1.Encode(buffer, false);
				encodedLength += tmplen;
			}
			
			tmplen = u8sAuthToken.Encode(buffer, true);
			encodedLength += tmplen;
			
			if (explicitTagging) {
				encodedLength += 
					buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encodedLength);
			}
			
			return encodedLength;
		}
		
		
		public override void Print(TextWriter _out, String _varName, int _level) {
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			
            if (u8sAuthToken != null) 
				u8sAuthToken.Print(_out, "u8sAuthToken", _level + 1);

			if (extElem1 != null)
				extElem1.Print(_out, "extElem1", _level + 1);
			
			Indent(_out, _level);
			_out.WriteLine("}");
		}
		
	} // AsnCreateMgmtSessionArgument
	
	
	
	
	/// <summary>
	/// Hidden from COM. Decoded layout: one required session ID string, then any unknown trailing
	/// elements, the same shape as the management session argument.
	/// </summary>
	[ComVisible(false)]
	public class AsnCreateMgmtSessionResult : Asn1Type {

		public Asn1UTF8String u8sSessionID;

		public Asn1OpenExt extElem1;

		public AsnCreateMgmtSessionResult() {
			SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
		}
		
		public AsnCreateMgmtSessionResult(Asn1UTF8String u8sSessionID_) {
			u8sSessionID = u8sSessionID_;

			SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
		}

		public AsnCreateMgmtSessionResult(string u8sSessionID_) {
			u8sSessionID = new Asn1UTF8String(u8sSessionID_);
			SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
		}
		
		
		public void Init() {
			u8sSessionID = null;
			extElem1 = null;

		}
		
		
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
			int vblen = explicitTagging ?
				MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

			Init();
			
			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, vblen);
			IntHolder lenHolder = new IntHolder();
			
			// The session ID must come first; otherwise Asn1MissingRequiredException is thrown.
			if (context.MatchElemTag(0, 0, 12, lenHolder, false)) {
				u8sSessionID = new Asn1UTF8String();
				u8sSessionID.Decode(buffer, true, lenHolder.mValue);
				
			} else 
				throw new Asn1MissingRequiredException(buffer);
			
			
			if (!context.Expired()) {
				
				Asn1Tag tmpTag = buffer.PeekTag();
				if (tmpTag.Equals(0, 0, 12)) {
					throw new Asn1SeqOrderException();
				}
				extElem1 = new Asn1OpenExt();
				
				while (!context.Expired()) {
					extElem1.DecodeComponent(buffer);
				}
			}
			else
				extElem1 = null;

			if (explicitTagging && vblen == -9999)
				MatchTag(buffer, Asn1Tag.EOC);
		}
		
		
		/// <summary>
		/// Writes the extension first, then the session ID, then the optional SEQUENCE header; a
		/// null session ID throws here.
		/// </summary>
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
			int encodedLength = 0;
			int tmplen;

			if (extElem1 != null) {
				tmplen = extElem1.Encode(buffer, false);
				encodedLength += tmplen;
			}
			
			tmplen = u8sSessionID.Encode(buffer, true);
			encodedLength += tmplen;
			
			if (explicitTagging) {
				encodedLength += 
					buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encodedLength);
			}
			
			return encodedLength;
		}
		
		
		public override void Print(TextWriter _out, String _varName, int _level) {
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			
            if (u8sSessionID != null) 
				u8sSessionID.Print(_out, "u8sSessionID", _level + 1);

			if (extElem1 != null)
				extElem1.Print(_out, "extElem1", _level + 1);
			
			Indent(_out, _level);
			_out.WriteLine("}");
		}
		
	} // AsnCreateMgmtSessionResult
	
	
	
	
	/// <summary>
	/// Hidden from COM. Wraps one required nested negotiate SEQUENCE, then any unknown trailing
	/// elements. There is no string overload, so callers build the nested argument themselves.
	/// </summary>
	[ComVisible(false)]
	public class AsnCreateUserSessionArgument : Asn1Type {

		public AsnNegotiateServerConnectionArgument negotiate;

		public Asn1OpenExt extElem1;

		public AsnCreateUserSessionArgument() {
			SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
		}
		
		public AsnCreateUserSessionArgument(AsnNegotiateServerConnectionArgument negotiate_) {
			negotiate = negotiate_;

			SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
		}

		
		public void Init() {
			negotiate = null;
			extElem1 = null;

		}
		
		
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
			int vblen = explicitTagging ?
				MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

			Init();
			
			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, vblen);
			IntHolder lenHolder = new IntHolder();
			
			// Required; the nested decode is given the length that MatchElemTag stored in
			// lenHolder.
			if (context.MatchElemTag(0, 32, 16, lenHolder, false)) {
				negotiate = new AsnNegotiateServerConnectionArgument();
				negotiate.Decode(buffer, true, lenHolder.mValue);
				
			} else 
				throw new Asn1MissingRequiredException(buffer);
			
			
			if (!context.Expired()) {
				
				Asn1Tag tmpTag = buffer.PeekTag();
				// A second SEQUENCE after the negotiate argument is rejected as out of order, so
				// no extension element may start with that tag.
				if (tmpTag.Equals(0, 32, 16)) {
					throw new Asn1SeqOrderException();
				}
				extElem1 = new Asn1OpenExt();
				
				while (!context.Expired()) {
					extElem1.DecodeComponent(buffer);
				}
			}
			else
				extElem1 = null;

			if (explicitTagging && vblen == -9999)
				MatchTag(buffer, Asn1Tag.EOC);
		}
		
		
		/// <summary>
		/// The negotiate argument must be set; it is written after the extension, the reverse of
		/// the decode order.
		/// </summary>
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
			int encodedLength = 0;
			int tmplen;

			if (extElem1 != null) {
				tmplen = extElem1.Encode(buffer, false);
				encodedLength += tmplen;
			}
			
			tmplen = negotiate.Encode(buffer, true);
			encodedLength += tmplen;
			
			if (explicitTagging) {
				encodedLength += 
					buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encodedLength);
			}
			
			return encodedLength;
		}
		
		
		public override void Print(TextWriter _out, String _varName, int _level) {
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			
            if (negotiate != null) 
				negotiate.Print(_out, "negotiate", _level + 1);

			if (extElem1 != null)
				extElem1.Print(_out, "extElem1", _level + 1);
			
			Indent(_out, _level);
			_out.WriteLine("}");
		}
		
	} // AsnCreateUserSessionArgument
	
	
	
	
	/// <summary>
	/// Hidden from COM. Decoded layout: a required integer detail, a required error string, a
	/// required nested request error, then any unknown trailing elements.
	/// </summary>
	[ComVisible(false)]
	public class AsnCreateUserSessionError : Asn1Type {

		public Asn1Integer iErrorDetail;
		public Asn1UTF8String u8sErrorString;
		public AsnRequestError negotiateerror;

		public Asn1OpenExt extElem1;

		public AsnCreateUserSessionError() {
			SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
		}
		
		public AsnCreateUserSessionError(Asn1Integer iErrorDetail_, Asn1UTF8String u8sErrorString_, AsnRequestError negotiateerror_) {
			iErrorDetail = iErrorDetail_;
			u8sErrorString = u8sErrorString_;
			negotiateerror = negotiateerror_;

			SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
		}

		/// <summary>
		/// Wraps the long detail and the string; the request error is used as given.
		/// </summary>
		public AsnCreateUserSessionError(long iErrorDetail_, string u8sErrorString_, AsnRequestError negotiateerror_) {
			iErrorDetail = new Asn1Integer(iErrorDetail_);
			u8sErrorString = new Asn1UTF8String(u8sErrorString_);
			negotiateerror = negotiateerror_;
			SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
		}
		
		
		public void Init() {
			iErrorDetail = null;
			u8sErrorString = null;
			negotiateerror = null;
			extElem1 = null;

		}
		
		
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
			int vblen = explicitTagging ?
				MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

			Init();
			
			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, vblen);
			IntHolder lenHolder = new IntHolder();
			
			// All three elements are required in this order: integer, string, nested SEQUENCE. The
			// first missing one throws Asn1MissingRequiredException.
			if (context.MatchElemTag(0, 0, 2, lenHolder, false)) {
				iErrorDetail = new Asn1Integer();
				iErrorDetail.Decode(buffer, true, lenHolder.mValue);
				
			} else 
				throw new Asn1MissingRequiredException(buffer);
			
			if (context.MatchElemTag(0, 0, 12, lenHolder, false)) {
				u8sErrorString = new Asn1UTF8String();
				u8sErrorString.Decode(buffer, true, lenHolder.mValue);
				
			} else 
				throw new Asn1MissingRequiredException(buffer);
			
			if (context.MatchElemTag(0, 32, 16, lenHolder, false)) {
				negotiateerror = new AsnRequestError();
				negotiateerror.Decode(buffer, true, lenHolder.mValue);
				
			} else 
				throw new Asn1MissingRequiredException(buffer);
			
			
			if (!context.Expired()) {
				
				Asn1Tag tmpTag = buffer.PeekTag();
				// Any of the three known tags after the required fields means a repeat or
				// misordering and throws Asn1SeqOrderException.
				if (tmpTag.Equals(0, 0, 2) || tmpTag.Equals(0, 0, 12) || tmpTag.Equals(0, 32, 16)) {
					throw new Asn1SeqOrderException();
				}
				extElem1 = new Asn1OpenExt();
				
				while (!context.Expired()) {
					extElem1.DecodeComponent(buffer);
				}
			}
			else
				extElem1 = null;

			if (explicitTagging && vblen == -9999)
				MatchTag(buffer, Asn1Tag.EOC);
		}
		
		
		/// <summary>
		/// Writes the extension, request error, error string, then detail, the exact reverse of
		/// decode; all three required fields must be non-null. Example: a 3-byte detail, a 12-byte
		/// string and a 20-byte request error give 35 before any SEQUENCE header.
		/// </summary>
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
			int encodedLength = 0;
			int tmplen;

			if (extElem1 != null) {
				tmplen = extElem1.Encode(buffer, false);
				encodedLength += tmplen;
			}
			
			tmplen = negotiateerror.Encode(buffer, true);
			encodedLength += tmplen;
			
			tmplen = u8sErrorString.Encode(buffer, true);
			encodedLength += tmplen;
			
			tmplen = iErrorDetail.Encode(buffer, true);
			encodedLength += tmplen;
			
			if (explicitTagging) {
				encodedLength += 
					buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encodedLength);
			}
			
			return encodedLength;
		}
		
		
		/// <summary>
		/// Prints the detail, string and request error one level deeper than the opening line,
		/// skipping nulls.
		/// </summary>
		public override void Print(TextWriter _out, String _varName, int _level) {
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			
            if (iErrorDetail != null) 
				iErrorDetail.Print(_out, "iErrorDetail", _level + 1);
			
            if (u8sErrorString != null) 
				u8sErrorString.Print(_out, "u8sErrorString", _level + 1);
			
            if (negotiateerror != null) 
				negotiateerror.Print(_out, "negotiateerror", _level + 1);

			if (extElem1 != null)
				extElem1.Print(_out, "extElem1", _level + 1);
			
			Indent(_out, _level);
			_out.WriteLine("}");
		}
		
	} // AsnCreateUserSessionError
	
	
	
	
}
