/*
 * Defines BER encoders and decoders for agent request and result records: blocking or unblocking
 * real-time communication for anonymous users, listing blocked users, and checking or confirming
 * broadcasts. Each class extends Asn1Type and maps one SEQUENCE to public fields holding runtime
 * values. Decode resets the fields with Init, reads the root fields in a fixed order against a
 * length-bounded context, and collects any trailing elements into an open extension. Encode walks
 * the same fields in reverse order, because each length is only known once its contents are
 * written. Print writes an indented, brace-delimited dump of whichever fields are non-null.
 */
namespace BradaZa
{
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;




/// <summary>
/// SEQUENCE of a required UTF8String, an optional list tagged [0] and an open extension; the list
/// may be left null and is then neither encoded nor printed.
/// </summary>
public class AsnAgentAnonymousUnblockRTCArgument : Asn1Type {
	
	/// <summary>
	/// Required root field; Decode throws if it is absent and Encode expects it to be non-null.
	/// </summary>
	public Asn1UTF8String u8sAnonymousUserURI;
	/// <summary>
	/// Optional; encoded with the implicit context tag [0] in place of the list's own SEQUENCE tag.
	/// </summary>
	public UTF8StringList listu8sAffectedURIs;
	/// <summary>
	/// Holds any elements after the known root fields so unknown additions survive a decode and
	/// re-encode; null when none were present.
	/// </summary>
	public Asn1OpenExt extElem1 ;
	/// <summary>
	/// Every constructor in this file passes the same key from
	/// _UC_Server_Access_Protocol_AgentValues to SetKey, the parameterless one included.
	/// </summary>
	public AsnAgentAnonymousUnblockRTCArgument() { SetKey(_UC_Server_Access_Protocol_AgentValues._rtkey);   }
		
	/** Constructor with all mandatory fields as parameters that are not choices or collections. */
	public AsnAgentAnonymousUnblockRTCArgument(Asn1UTF8String u8sAnonymousUserURI_, UTF8StringList listu8sAffectedURIs_) {
		u8sAnonymousUserURI = u8sAnonymousUserURI_;
		listu8sAffectedURIs = listu8sAffectedURIs_;
		SetKey(_UC_Server_Access_Protocol_AgentValues._rtkey);
	}
		
	/** Constructor with only mandatory fields and elements that are not choices or collections as parameters. */
	public AsnAgentAnonymousUnblockRTCArgument(Asn1UTF8String u8sAnonymousUserURI_) {
		// Leaves listu8sAffectedURIs null, so Encode omits the [0] element entirely.
		u8sAnonymousUserURI = u8sAnonymousUserURI_;
		SetKey(_UC_Server_Access_Protocol_AgentValues._rtkey);
	}
		
	/** Constructor with all mandatory fields and all sub-fields of mandatory elements as parameters */
	public AsnAgentAnonymousUnblockRTCArgument(string u8sAnonymousUserURI_, UTF8StringList listu8sAffectedURIs_) {
		// Wraps the plain string in an Asn1UTF8String so callers need not build the runtime type
		// themselves.
		u8sAnonymousUserURI = new Asn1UTF8String(u8sAnonymousUserURI_);
		listu8sAffectedURIs = listu8sAffectedURIs_;
		SetKey(_UC_Server_Access_Protocol_AgentValues._rtkey);
	}
		
	/** Constructor with only mandatory fields and all sub-fields of mandatory elements as parameters */
	public AsnAgentAnonymousUnblockRTCArgument(string u8sAnonymousUserURI_) {
		u8sAnonymousUserURI = new Asn1UTF8String(u8sAnonymousUserURI_);
		SetKey(_UC_Server_Access_Protocol_AgentValues._rtkey);
	}
		
	/// <summary>
	/// Clears every field so a reused instance keeps no value from an earlier decode when an
	/// optional element is absent.
	/// </summary>
	public void Init() {
		u8sAnonymousUserURI = null;
		listu8sAffectedURIs = null;
		extElem1 = null;
	}
		

	public override void Decode(Asn1BerDecodeBuffer buffer,
		bool explicitTagging, int implicitLength)
	{

		IntHolder lenHolder = new IntHolder();
		// With explicit tagging the outer SEQUENCE tag is matched here and its length returned,
		// which may be INDEFINITE_LENGTH; otherwise an enclosing type has already read the tag and
		// passes the length in.
		int totLen = explicitTagging ? MatchTag(buffer,
			Asn1Tag.SEQUENCE) : implicitLength;

	

		// Must run before any field is read, because optional fields are only assigned when their
		// tags are present.
		Init();

		// The context limits element matching to totLen bytes, or to the end-of-contents marker
		// when the length is indefinite, so fields of a following record are never taken as ours.
		Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, totLen);




		// decode field u8sAnonymousUserURI
		if (context.MatchElemTag(0, 0, Asn1Type.UTF8_STRING, lenHolder, false)) {
			// The last MatchElemTag argument is false and Decode gets true, so the string's own
			// universal tag is matched by the string itself.
			u8sAnonymousUserURI = new Asn1UTF8String();
			u8sAnonymousUserURI.Decode(buffer, true, lenHolder.mValue);
		} else {
			// A sequence whose first element is not a UTF8String is rejected rather than treated
			// as empty.
			throw new Asn1MissingRequiredException(buffer);
		}








		// decode field listu8sAffectedURIs
		if (context.MatchElemTag(0x80, 32, 0, lenHolder, true)) {
			// 0x80 is the context-specific class and 32 the constructed bit, so this is tag [0];
			// it replaces the list's SEQUENCE tag, hence the list decodes with explicitTagging
			// false.
			listu8sAffectedURIs = new UTF8StringList();
			listu8sAffectedURIs.Decode(buffer, false, lenHolder.mValue);
			// The list decoded implicitly and never saw its own tag, so the end-of-contents that
			// closes an indefinite [0] element has to be consumed here.
			if (lenHolder.mValue == Asn1Type.INDEFINITE_LENGTH) {
				// Match end-of-contents bytes for list or sequence encoded
				// with indefinite length
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}








		// Anything left inside the bounds after the root fields is treated as extension data.
		if (!context.Expired()) {
			// Example: a second UTF8String right after the first matches a root tag, so it counts
			// as a misplaced root field and throws instead of being swallowed as an extension.
			Asn1Tag peekTag = buffer.PeekTag();
			// Reject this sequence if we're peeking a tag that is
			// known to immediately follow this sequence.
			if (peekTag.Equals(0,0,Asn1Type.UTF8_STRING) || (peekTag.Equals(0x80, 32, 0))) {
		 		throw new Asn1SeqOrderException();
			}
			// Collects every remaining component until the context reports its bounds reached.
			extElem1 = new Asn1OpenExt();
			while(!context.Expired()){
				extElem1.DecodeComponent(buffer);
			}
		} else {
			extElem1 = null;
		}



		// Only an outer tag matched here can have an indefinite length, so only that case leaves a
		// closing marker for this method to consume.
		if (explicitTagging && totLen == Asn1Type.INDEFINITE_LENGTH) {
			// Match End-Of-Contents
			MatchTag(buffer, Asn1Tag.EOC);
		}

	} // Decode


	/// <summary>
	/// Fields are written last to first and each tag and length is written after its contents,
	/// which yields valid BER only because the buffer places each write in front of the previous
	/// one.
	/// </summary>
	public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {

		int totLen=0;
		int tmpLen;

		// Written with explicitTagging false because the extension holds components already
		// carrying their own tags.
		if( extElem1 != null) {
			tmpLen = extElem1.Encode(buffer, false);
			totLen += tmpLen;
		}

		// encode field listu8sAffectedURIs
		if (listu8sAffectedURIs != null) {
			tmpLen = listu8sAffectedURIs.Encode(buffer, false);
			totLen += tmpLen;
			// Adds the [0] constructed header around the list contents; tmpLen gives its length
			// field, and the header bytes are added to the total too.
			totLen += buffer.EncodeTagAndLength(0x80, 32, 0, tmpLen);
		}


		// Required field: Encode has no null check here, so it must be set before calling.
		tmpLen = u8sAnonymousUserURI.Encode(buffer, true);
		totLen += tmpLen;

		// Without explicit tagging the caller supplies the tag, for example when this type sits
		// under an implicit tag in another record.
		if (explicitTagging) {
			totLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totLen);
		}
		// Returns the bytes written by this call including the SEQUENCE header when added, which
		// an enclosing Encode uses as its own content length.
		return totLen;

	} // Encode



	/** Prints this instance. */
	public override void Print(TextWriter _out, string _varName, int _level) {
		// Each nested value prints at _level + 1, so nesting depth in the output mirrors the
		// structure of the value.
		Indent(_out, _level);
		_out.WriteLine(_varName + " {");

		if (u8sAnonymousUserURI != null) // print AnonymousUserURI - mandatory element
			u8sAnonymousUserURI.Print(_out, "u8sAnonymousUserURI", _level + 1);
		if (listu8sAffectedURIs != null) // print AffectedURIs - optional element
			listu8sAffectedURIs.Print(_out, "listu8sAffectedURIs", _level + 1);

		if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);

		Indent(_out, _level);
		_out.WriteLine("}");
	} // Print
} // AgentAnonymousUnblockRTCArgument


/// <summary>
/// SEQUENCE of a required UTF8String followed by a required BOOLEAN, then an open extension; both
/// root fields are checked on decode and assumed non-null on encode.
/// </summary>
public class AsnAgentAnonymousUnblockRTCResult : Asn1Type {
	public Asn1UTF8String u8sAnonymousUserURI;
	public Asn1Boolean bBlockedRTC;
	public Asn1OpenExt extElem1 ;
	public AsnAgentAnonymousUnblockRTCResult() { SetKey(_UC_Server_Access_Protocol_AgentValues._rtkey);   }
		
	/** Constructor with all mandatory fields as parameters that are not choices or collections. */
	public AsnAgentAnonymousUnblockRTCResult(Asn1UTF8String u8sAnonymousUserURI_, Asn1Boolean bBlockedRTC_) {
		u8sAnonymousUserURI = u8sAnonymousUserURI_;
		bBlockedRTC = bBlockedRTC_;
		SetKey(_UC_Server_Access_Protocol_AgentValues._rtkey);
	}
		
	/** Constructor with all mandatory fields and all sub-fields of mandatory elements as parameters */
	public AsnAgentAnonymousUnblockRTCResult(string u8sAnonymousUserURI_, bool bBlockedRTC_) {
		// Wraps plain values in Asn1UTF8String and Asn1Boolean for callers that hold ordinary
		// strings and booleans.
		u8sAnonymousUserURI = new Asn1UTF8String(u8sAnonymousUserURI_);
		bBlockedRTC = new Asn1Boolean(bBlockedRTC_);
		SetKey(_UC_Server_Access_Protocol_AgentValues._rtkey);
	}
		
	public void Init() {
		u8sAnonymousUserURI = null;
		bBlockedRTC = null;
		extElem1 = null;
	}
		

	public override void Decode(Asn1BerDecodeBuffer buffer,
		bool explicitTagging, int implicitLength)
	{

		IntHolder lenHolder = new IntHolder();
		// Same length and indefinite-length handling as the argument type above.
		int totLen = explicitTagging ? MatchTag(buffer,
			Asn1Tag.SEQUENCE) : implicitLength;

	

		// Clears the fields so a failed or partial decode cannot leave values from an earlier use.
		Init();

		Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, totLen);




		// decode field u8sAnonymousUserURI
		if (context.MatchElemTag(0, 0, Asn1Type.UTF8_STRING, lenHolder, false)) {
			u8sAnonymousUserURI = new Asn1UTF8String();
			u8sAnonymousUserURI.Decode(buffer, true, lenHolder.mValue);
		} else {
			throw new Asn1MissingRequiredException(buffer);
		}








		// decode field bBlockedRTC
		if (context.MatchElemTag(0, 0, Asn1Type.BOOLEAN, lenHolder, false)) {
			// Order is fixed: the boolean must come after the string, and a missing boolean throws
			// even when the string decoded fine.
			bBlockedRTC = new Asn1Boolean();
			bBlockedRTC.Decode(buffer, true, lenHolder.mValue);
		} else {
			throw new Asn1MissingRequiredException(buffer);
		}






		if (!context.Expired()) {
			// Either root tag showing up again after both were read is rejected as out of order
			// rather than kept as an extension.
			Asn1Tag peekTag = buffer.PeekTag();
			// Reject this sequence if we're peeking a tag that is
			// known to immediately follow this sequence.
			if (peekTag.Equals(0,0,Asn1Type.UTF8_STRING) || peekTag.Equals(0,0,Asn1Type.BOOLEAN)) {
		 		throw new Asn1SeqOrderException();
			}
			extElem1 = new Asn1OpenExt();
			while(!context.Expired()){
				extElem1.DecodeComponent(buffer);
			}
		} else {
			extElem1 = null;
		}



		if (explicitTagging && totLen == Asn1Type.INDEFINITE_LENGTH) {
			// Match End-Of-Contents
			MatchTag(buffer, Asn1Tag.EOC);
		}

	} // Decode


	public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {

		int totLen=0;
		int tmpLen;

		if( extElem1 != null) {
			tmpLen = extElem1.Encode(buffer, false);
			totLen += tmpLen;
		}

		// Example: a 3-character string takes 5 bytes and a boolean 3, so content is 8 and the
		// explicit SEQUENCE header brings the total to 10.
		tmpLen = bBlockedRTC.Encode(buffer, true);
		totLen += tmpLen;


		tmpLen = u8sAnonymousUserURI.Encode(buffer, true);
		totLen += tmpLen;

		if (explicitTagging) {
			totLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totLen);
		}
		return totLen;

	} // Encode



	/** Prints this instance. */
	public override void Print(TextWriter _out, string _varName, int _level) {
		Indent(_out, _level);
		_out.WriteLine(_varName + " {");

		if (u8sAnonymousUserURI != null) // print AnonymousUserURI - mandatory element
			u8sAnonymousUserURI.Print(_out, "u8sAnonymousUserURI", _level + 1);
		if (bBlockedRTC != null) // print BlockedRTC - mandatory element
			bBlockedRTC.Print(_out, "bBlockedRTC", _level + 1);

		if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);

		Indent(_out, _level);
		_out.WriteLine("}");
	} // Print
} // AgentAnonymousUnblockRTCResult

	
/// <summary>
/// Empty root: every element inside the SEQUENCE, if any, goes into the extension.
/// </summary>
public class AsnAgentBlockedRTCGetUsersArgument : Asn1Type {
	public Asn1OpenExt extElem1 ;
	public AsnAgentBlockedRTCGetUsersArgument() { SetKey(_UC_Server_Access_Protocol_AgentValues._rtkey);   }
		


	public void Init() {
		extElem1 = null;
	}
		

	public override void Decode(Asn1BerDecodeBuffer buffer,
		bool explicitTagging, int implicitLength)
	{

		IntHolder lenHolder = new IntHolder();
		int totLen = explicitTagging ? MatchTag(buffer,
			Asn1Tag.SEQUENCE) : implicitLength;

	

		Init();

		Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, totLen);




		// No root tags exist to compare, so nothing is rejected as out of order.
		if (!context.Expired()) {
			extElem1 = new Asn1OpenExt();
			while(!context.Expired()){
				extElem1.DecodeComponent(buffer);
			}
		} else {
			extElem1 = null;
		}



		if (explicitTagging && totLen == Asn1Type.INDEFINITE_LENGTH) {
			// Match End-Of-Contents
			MatchTag(buffer, Asn1Tag.EOC);
		}

	} // Decode


	/// <summary>
	/// With no extension the content length is 0, so an explicit encode writes only the SEQUENCE
	/// tag and a zero length byte and returns 2.
	/// </summary>
	public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {

		int totLen=0;

		if( extElem1 != null) {
			int tmpLen = extElem1.Encode(buffer, false);
			totLen += tmpLen;
		}


		if (explicitTagging) {
			totLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totLen);
		}
		return totLen;

	} // Encode



	/** Prints this instance. */
	public override void Print(TextWriter _out, string _varName, int _level) {
		Indent(_out, _level);
		_out.WriteLine(_varName + " {");

		if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);

		Indent(_out, _level);
		_out.WriteLine("}");
	} // Print
} // AgentBlockedRTCGetUsersArgument


/// <summary>
/// SEQUENCE holding one required list under its universal SEQUENCE tag, then an open extension.
/// </summary>
public class AsnAgentBlockedRTCGetUsersResult : Asn1Type {
	public UTF8StringList listu8sBlockedUserURIs;
	public Asn1OpenExt extElem1 ;
	public AsnAgentBlockedRTCGetUsersResult() { SetKey(_UC_Server_Access_Protocol_AgentValues._rtkey);   }
		
	/** Constructor with all mandatory fields as parameters that are not choices or collections. */
	public AsnAgentBlockedRTCGetUsersResult(UTF8StringList listu8sBlockedUserURIs_) {
		// Stores the list reference as given; no copy is made here.
		listu8sBlockedUserURIs = listu8sBlockedUserURIs_;
		SetKey(_UC_Server_Access_Protocol_AgentValues._rtkey);
	}
		
	public void Init() {
		listu8sBlockedUserURIs = null;
		extElem1 = null;
	}
		

	public override void Decode(Asn1BerDecodeBuffer buffer,
		bool explicitTagging, int implicitLength)
	{

		IntHolder lenHolder = new IntHolder();
		int totLen = explicitTagging ? MatchTag(buffer,
			Asn1Tag.SEQUENCE) : implicitLength;

	

		Init();

		Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, totLen);




		// decode field listu8sBlockedUserURIs
		if (context.MatchElemTag(0, 32, Asn1Type.SEQUENCE, lenHolder, false)) {
			// Unlike the [0] list above, this tag is universal constructed SEQUENCE, so the list
			// matches its own tag and decodes with explicitTagging true.
			listu8sBlockedUserURIs = new UTF8StringList();
			listu8sBlockedUserURIs.Decode(buffer, true, lenHolder.mValue);
		} else {
			// A missing list throws; an empty list still needs its SEQUENCE element present.
			throw new Asn1MissingRequiredException(buffer);
		}






		if (!context.Expired()) {
			// A second SEQUENCE directly after the list is taken as a repeated root field and
			// rejected.
			Asn1Tag peekTag = buffer.PeekTag();
			// Reject this sequence if we're peeking a tag that is
			// known to immediately follow this sequence.
			if (peekTag.Equals(0,32,Asn1Type.SEQUENCE)) {
		 		throw new Asn1SeqOrderException();
			}
			extElem1 = new Asn1OpenExt();
			while(!context.Expired()){
				extElem1.DecodeComponent(buffer);
			}
		} else {
			extElem1 = null;
		}



		if (explicitTagging && totLen == Asn1Type.INDEFINITE_LENGTH) {
			// Match End-Of-Contents
			MatchTag(buffer, Asn1Tag.EOC);
		}

	} // Decode


	public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {

		int totLen=0;
		int tmpLen;

		if( extElem1 != null) {
			tmpLen = extElem1.Encode(buffer, false);
			totLen += tmpLen;
		}

		// Required field; must be non-null before Encode runs.
		tmpLen = listu8sBlockedUserURIs.Encode(buffer, true);
		totLen += tmpLen;

		if (explicitTagging) {
			totLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totLen);
		}
		return totLen;

	} // Encode



	/** Prints this instance. */
	public override void Print(TextWriter _out, string _varName, int _level) {
		Indent(_out, _level);
		_out.WriteLine(_varName + " {");

		if (listu8sBlockedUserURIs != null) // print BlockedUserURIs - mandatory element
			listu8sBlockedUserURIs.Print(_out, "listu8sBlockedUserURIs", _level + 1);

		if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);

		Indent(_out, _level);
		_out.WriteLine("}");
	} // Print
} // AgentBlockedRTCGetUsersResult

/// <summary>
/// SEQUENCE of one required UTF8String and an open extension.
/// </summary>
public class AsnAgentBroadcastCheckArgument : Asn1Type {
	public Asn1UTF8String u8sBroadcastID;
	public Asn1OpenExt extElem1 ;
	public AsnAgentBroadcastCheckArgument() { SetKey(_UC_Server_Access_Protocol_AgentValues._rtkey);   }
		
	/** Constructor with all mandatory fields as parameters that are not choices or collections. */
	public AsnAgentBroadcastCheckArgument(Asn1UTF8String u8sBroadcastID_) {
		u8sBroadcastID = u8sBroadcastID_;
		SetKey(_UC_Server_Access_Protocol_AgentValues._rtkey);
	}
		
	/** Constructor with all mandatory fields and all sub-fields of mandatory elements as parameters */
	public AsnAgentBroadcastCheckArgument(string u8sBroadcastID_) {
		u8sBroadcastID = new Asn1UTF8String(u8sBroadcastID_);
		SetKey(_UC_Server_Access_Protocol_AgentValues._rtkey);
	}
		
	public void Init() {
		u8sBroadcastID = null;
		extElem1 = null;
	}
		

	public override void Decode(Asn1BerDecodeBuffer buffer,
		bool explicitTagging, int implicitLength)
	{

		IntHolder lenHolder = new IntHolder();
		int totLen = explicitTagging ? MatchTag(buffer,
			Asn1Tag.SEQUENCE) : implicitLength;

	

		Init();

		Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, totLen);




		// decode field u8sBroadcastID
		if (context.MatchElemTag(0, 0, Asn1Type.UTF8_STRING, lenHolder, false)) {
			u8sBroadcastID = new Asn1UTF8String();
			// The string decodes with explicit tagging because MatchElemTag was told not to take
			// the tag for it.
			u8sBroadcastID.Decode(buffer, true, lenHolder.mValue);
		} else {
			throw new Asn1MissingRequiredException(buffer);
		}






		// A further UTF8String after the identifier throws; any other tag starts the extension.
		if (!context.Expired()) {
			Asn1Tag peekTag = buffer.PeekTag();
			// Reject this sequence if we're peeking a tag that is
			// known to immediately follow this sequence.
			if (peekTag.Equals(0,0,Asn1Type.UTF8_STRING)) {
		 		throw new Asn1SeqOrderException();
			}
			extElem1 = new Asn1OpenExt();
			while(!context.Expired()){
				extElem1.DecodeComponent(buffer);
			}
		} else {
			extElem1 = null;
		}



		if (explicitTagging && totLen == Asn1Type.INDEFINITE_LENGTH) {
			// Match End-Of-Contents
			MatchTag(buffer, Asn1Tag.EOC);
		}

	} // Decode

	public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {

		int totLen=0;
		int tmpLen;

		if( extElem1 != null) {
			tmpLen = extElem1.Encode(buffer, false);
			totLen += tmpLen;
		}

		// The identifier must be set before encoding; Encode has no null check for it.
		tmpLen = u8sBroadcastID.Encode(buffer, true);
		totLen += tmpLen;

		if (explicitTagging) {
			totLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totLen);
		}
		return totLen;

	} // Encode





	/** Prints this instance. */
	public override void Print(TextWriter _out, string _varName, int _level) {
		Indent(_out, _level);
		_out.WriteLine(_varName + " {");

		if (u8sBroadcastID != null) // print BroadcastID - mandatory element
			u8sBroadcastID.Print(_out, "u8sBroadcastID", _level + 1);

		if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);

		Indent(_out, _level);
		_out.WriteLine("}");
	} // Print
} // AgentBroadcastCheckArgument

	
/// <summary>
/// SEQUENCE of one required BOOLEAN and an open extension.
/// </summary>
public class AsnAgentBroadcastCheckResult : Asn1Type {
	public Asn1Boolean bExists;
	public Asn1OpenExt extElem1 ;
	public AsnAgentBroadcastCheckResult() { SetKey(_UC_Server_Access_Protocol_AgentValues._rtkey);   }
		
	/** Constructor with all mandatory fields as parameters that are not choices or collections. */
	public AsnAgentBroadcastCheckResult(Asn1Boolean bExists_) {
		bExists = bExists_;
		SetKey(_UC_Server_Access_Protocol_AgentValues._rtkey);
	}
		
	/** Constructor with all mandatory fields and all sub-fields of mandatory elements as parameters */
	public AsnAgentBroadcastCheckResult(bool bExists_) {
		// Plain-bool convenience constructor wrapping the value in Asn1Boolean.
		bExists = new Asn1Boolean(bExists_);
		SetKey(_UC_Server_Access_Protocol_AgentValues._rtkey);
	}
		
	public void Init() {
		bExists = null;
		extElem1 = null;
	}
		

	public override void Decode(Asn1BerDecodeBuffer buffer,
		bool explicitTagging, int implicitLength)
	{

		IntHolder lenHolder = new IntHolder();
		int totLen = explicitTagging ? MatchTag(buffer,
			Asn1Tag.SEQUENCE) : implicitLength;

	

		Init();

		Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, totLen);




		// decode field bExists
		if (context.MatchElemTag(0, 0, Asn1Type.BOOLEAN, lenHolder, false)) {
			bExists = new Asn1Boolean();
			// BER lets any nonzero content byte mean true; reading the value is left to
			// Asn1Boolean.
			bExists.Decode(buffer, true, lenHolder.mValue);
		} else {
			throw new Asn1MissingRequiredException(buffer);
		}






		// A second BOOLEAN right after the first is rejected instead of being taken as extension
		// data.
		if (!context.Expired()) {
			Asn1Tag peekTag = buffer.PeekTag();
			// Reject this sequence if we're peeking a tag that is
			// known to immediately follow this sequence.
			if (peekTag.Equals(0,0,Asn1Type.BOOLEAN)) {
		 		throw new Asn1SeqOrderException();
			}
			extElem1 = new Asn1OpenExt();
			while(!context.Expired()){
				extElem1.DecodeComponent(buffer);
			}
		} else {
			extElem1 = null;
		}



		if (explicitTagging && totLen == Asn1Type.INDEFINITE_LENGTH) {
			// Match End-Of-Contents
			MatchTag(buffer, Asn1Tag.EOC);
		}

	} // Decode

	public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {

		int totLen=0;
		int tmpLen;

		if( extElem1 != null) {
			tmpLen = extElem1.Encode(buffer, false);
			totLen += tmpLen;
		}

		// Example: a boolean encodes in 3 bytes, so with no extension an explicit encode returns 3
		// + 2 = 5.
		tmpLen = bExists.Encode(buffer, true);
		totLen += tmpLen;

		if (explicitTagging) {
			totLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totLen);
		}
		return totLen;

	} // Encode





	/** Prints this instance. */
	public override void Print(TextWriter _out, string _varName, int _level) {
		Indent(_out, _level);
		_out.WriteLine(_varName + " {");

		if (bExists != null) // print Exists - mandatory element
			bExists.Print(_out, "bExists", _level + 1);

		if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);

		Indent(_out, _level);
		_out.WriteLine("}");
	} // Print
} // AgentBroadcastCheckResult

	
/// <summary>
/// Same layout and decode rules as AsnAgentBroadcastCheckArgument: one required UTF8String then an
/// open extension.
/// </summary>
public class AsnAgentBroadcastConfirmArgument : Asn1Type {
	public Asn1UTF8String u8sBroadcastID;
	public Asn1OpenExt extElem1 ;
	public AsnAgentBroadcastConfirmArgument() { SetKey(_UC_Server_Access_Protocol_AgentValues._rtkey);   }
		
	/** Constructor with all mandatory fields as parameters that are not choices or collections. */
	public AsnAgentBroadcastConfirmArgument(Asn1UTF8String u8sBroadcastID_) {
		u8sBroadcastID = u8sBroadcastID_;
		SetKey(_UC_Server_Access_Protocol_AgentValues._rtkey);
	}
		
	/** Constructor with all mandatory fields and all sub-fields of mandatory elements as parameters */
	public AsnAgentBroadcastConfirmArgument(string u8sBroadcastID_) {
		u8sBroadcastID = new Asn1UTF8String(u8sBroadcastID_);
		SetKey(_UC_Server_Access_Protocol_AgentValues._rtkey);
	}
		
	public void Init() {
		u8sBroadcastID = null;
		extElem1 = null;
	}
		

	public override void Decode(Asn1BerDecodeBuffer buffer,
		bool explicitTagging, int implicitLength)
	{

		IntHolder lenHolder = new IntHolder();
		int totLen = explicitTagging ? MatchTag(buffer,
			Asn1Tag.SEQUENCE) : implicitLength;

	

		Init();

		Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, totLen);




		// decode field u8sBroadcastID
		if (context.MatchElemTag(0, 0, Asn1Type.UTF8_STRING, lenHolder, false)) {
			u8sBroadcastID = new Asn1UTF8String();
			// Decoded in place after Init cleared it, so a new Asn1UTF8String is created per
			// decode.
			u8sBroadcastID.Decode(buffer, true, lenHolder.mValue);
		} else {
			throw new Asn1MissingRequiredException(buffer);
		}






		if (!context.Expired()) {
			Asn1Tag peekTag = buffer.PeekTag();
			// Reject this sequence if we're peeking a tag that is
			// known to immediately follow this sequence.
			if (peekTag.Equals(0,0,Asn1Type.UTF8_STRING)) {
		 		throw new Asn1SeqOrderException();
			}
			extElem1 = new Asn1OpenExt();
			while(!context.Expired()){
				extElem1.DecodeComponent(buffer);
			}
		} else {
			extElem1 = null;
		}



		if (explicitTagging && totLen == Asn1Type.INDEFINITE_LENGTH) {
			// Match End-Of-Contents
			MatchTag(buffer, Asn1Tag.EOC);
		}

	} // Decode

	public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {

		int totLen=0;
		int tmpLen;

		if( extElem1 != null) {
			tmpLen = extElem1.Encode(buffer, false);
			totLen += tmpLen;
		}

		// Must be non-null before encoding; written after the extension so it ends up first in the
		// output.
		tmpLen = u8sBroadcastID.Encode(buffer, true);
		totLen += tmpLen;

		if (explicitTagging) {
			totLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totLen);
		}
		return totLen;

	} // Encode





	/** Prints this instance. */
	public override void Print(TextWriter _out, string _varName, int _level) {
		Indent(_out, _level);
		_out.WriteLine(_varName + " {");

		if (u8sBroadcastID != null) // print BroadcastID - mandatory element
			u8sBroadcastID.Print(_out, "u8sBroadcastID", _level + 1);

		if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);

		Indent(_out, _level);
		_out.WriteLine("}");
	} // Print
} // AgentBroadcastConfirmArgument

	
/// <summary>
/// Empty root like AsnAgentBlockedRTCGetUsersArgument: the SEQUENCE carries only optional extension
/// content.
/// </summary>
public class AsnAgentBroadcastConfirmResult : Asn1Type {
	public Asn1OpenExt extElem1 ;
	public AsnAgentBroadcastConfirmResult() { SetKey(_UC_Server_Access_Protocol_AgentValues._rtkey);   }
		


	public void Init() {
		extElem1 = null;
	}
		

	public override void Decode(Asn1BerDecodeBuffer buffer,
		bool explicitTagging, int implicitLength)
	{

		IntHolder lenHolder = new IntHolder();
		int totLen = explicitTagging ? MatchTag(buffer,
			Asn1Tag.SEQUENCE) : implicitLength;

	

		Init();

		Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, totLen);




		// An empty SEQUENCE leaves extElem1 null, so a later Encode writes no contents.
		if (!context.Expired()) {
			extElem1 = new Asn1OpenExt();
			while(!context.Expired()){
				extElem1.DecodeComponent(buffer);
			}
		} else {
			extElem1 = null;
		}



		if (explicitTagging && totLen == Asn1Type.INDEFINITE_LENGTH) {
			// Match End-Of-Contents
			MatchTag(buffer, Asn1Tag.EOC);
		}

	} // Decode

	/// <summary>
	/// Returns 0 when called without explicit tagging and with no extension, leaving an enclosing
	/// type to write the tag and a zero length.
	/// </summary>
	public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {

		int totLen=0;

		if( extElem1 != null) {
			int tmpLen = extElem1.Encode(buffer, false);
			totLen += tmpLen;
		}


		if (explicitTagging) {
			totLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totLen);
		}
		return totLen;

	} // Encode



	/** Prints this instance. */
	public override void Print(TextWriter _out, string _varName, int _level) {
		// Prints just the braces when no extension was decoded.
		Indent(_out, _level);
		_out.WriteLine(_varName + " {");

		if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);

		Indent(_out, _level);
		_out.WriteLine("}");
	} // Print
} // AgentBroadcastConfirmResult
}
