/*
 * Holds one BER-coded SEQUENCE message with eight required elements, nine optional ones and any
 * unknown trailing extension elements. Decode reads the elements in a fixed order into the public
 * fields and throws when a required one is absent. Encode writes the non-null fields back out in
 * reverse order, and Print dumps whichever fields are set. The fields are the only state shared by
 * these methods, so whatever Decode fills is what Encode and Print see. Code that builds the
 * object by hand must set every required field before encoding.
 */
namespace BradaZa
{
#pragma warning disable 1591

	using System;
	using System.IO;
	using System.Runtime.InteropServices;
	using Com.Garlabex.Asn1.Runtime;

	// ----------------------------------------
	// Class AsnAVNewCallExArgument
	// ----------------------------------------

	[ComVisibleAttribute(false)]
	public class AsnAVNewCallExArgument : Asn1Type {
			/// <summary>
			/// The first eight fields are required: Decode throws if any is missing and Encode
			/// writes them without a null check, so each must be set before encoding.
			/// </summary>
			public AsnAVCallAndConnectionID          callAndConnectionID              ;
			public Asn1UTF8String                    u8sCTIConnectionID               ;
			public Asn1Integer                       callType                         ;
			public Asn1UTF8String                    u8sUriFrom                       ;
			public Asn1UTF8String                    endpointIDFrom                   ;
			public Asn1UTF8String                    u8sUriTo                         ;
			public Asn1UTF8String                    u8sContentType                   ;
			public Asn1UTF8String                    u8sBody                          ;
			/// <summary>
			/// This field and the eight after it are optional and travel under context-specific
			/// tags [0] through [8] in declaration order; null means the element is absent, and
			/// Encode and Print skip it.
			/// </summary>
			public AsnCtiNewCallParams               newCallParams                    ;
			public Asn1UTF8String                    u8sAssociatedTextChatConversationID;
			public Asn1UTF8String                    u8sCaps                          ;
			public Asn1UTF8String                    u8sCTITrackerID                  ;
			public AsnNetDatabaseContact             asnLocalContact                  ;
			public Asn1UTF8String                    u8sHoldContactNumberSC           ;
			public AsnNetDatabaseContact             asnHoldContact                   ;
			public Asn1UTF8String                    u8sRedirectingNumberSC           ;
			public AsnNetDatabaseContact             asnRedirectingContact            ;
			/// <summary>
			/// Collects every element found after the known ones while decoding, so Encode can
			/// write it back; it is null when there were none.
			/// </summary>
			public Asn1OpenExt                       extElem1                         ;

		/// <summary>
		/// Leaves all fields null; call Decode next, or set the required fields before calling
		/// Encode.
		/// </summary>
		public AsnAVNewCallExArgument () {
			SetKey(_UC_Server_Access_Protocol_AVValues._rtkey);
		}

		/// <summary>
		/// Stores the given runtime objects by reference, not as copies, so later changes to them
		/// show up in this message.
		/// </summary>
		public AsnAVNewCallExArgument (AsnAVCallAndConnectionID callAndConnectionID_, Asn1UTF8String u8sCTIConnectionID_, Asn1Integer callType_, Asn1UTF8String u8sUriFrom_, Asn1UTF8String endpointIDFrom_, Asn1UTF8String u8sUriTo_, Asn1UTF8String u8sContentType_, Asn1UTF8String u8sBody_, AsnCtiNewCallParams newCallParams_, Asn1UTF8String u8sAssociatedTextChatConversationID_, Asn1UTF8String u8sCaps_, Asn1UTF8String u8sCTITrackerID_, AsnNetDatabaseContact asnLocalContact_, Asn1UTF8String u8sHoldContactNumberSC_, AsnNetDatabaseContact asnHoldContact_, Asn1UTF8String u8sRedirectingNumberSC_, AsnNetDatabaseContact asnRedirectingContact_) {
			callAndConnectionID = callAndConnectionID_;
			u8sCTIConnectionID = u8sCTIConnectionID_;
			callType = callType_;
			u8sUriFrom = u8sUriFrom_;
			endpointIDFrom = endpointIDFrom_;
			u8sUriTo = u8sUriTo_;
			u8sContentType = u8sContentType_;
			u8sBody = u8sBody_;
			newCallParams = newCallParams_;
			u8sAssociatedTextChatConversationID = u8sAssociatedTextChatConversationID_;
			u8sCaps = u8sCaps_;
			u8sCTITrackerID = u8sCTITrackerID_;
			asnLocalContact = asnLocalContact_;
			u8sHoldContactNumberSC = u8sHoldContactNumberSC_;
			asnHoldContact = asnHoldContact_;
			u8sRedirectingNumberSC = u8sRedirectingNumberSC_;
			asnRedirectingContact = asnRedirectingContact_;
			SetKey(_UC_Server_Access_Protocol_AVValues._rtkey);
		}

		/// <summary>
		/// Sets only the required elements; the optional fields and extElem1 stay null and are left
		/// out of the encoding.
		/// </summary>
		public AsnAVNewCallExArgument (AsnAVCallAndConnectionID callAndConnectionID_, Asn1UTF8String u8sCTIConnectionID_, Asn1Integer callType_, Asn1UTF8String u8sUriFrom_, Asn1UTF8String endpointIDFrom_, Asn1UTF8String u8sUriTo_, Asn1UTF8String u8sContentType_, Asn1UTF8String u8sBody_) {
			callAndConnectionID = callAndConnectionID_;
			u8sCTIConnectionID = u8sCTIConnectionID_;
			callType = callType_;
			u8sUriFrom = u8sUriFrom_;
			endpointIDFrom = endpointIDFrom_;
			u8sUriTo = u8sUriTo_;
			u8sContentType = u8sContentType_;
			u8sBody = u8sBody_;
			SetKey(_UC_Server_Access_Protocol_AVValues._rtkey);
		}

		/// <summary>
		/// Works like the full constructor but takes plain strings and a long and wraps each in a
		/// new runtime object; the call ID, call parameters and contacts are still passed as
		/// objects.
		/// </summary>
		public AsnAVNewCallExArgument (AsnAVCallAndConnectionID callAndConnectionID_, String u8sCTIConnectionID_, long callType_, String u8sUriFrom_, String endpointIDFrom_, String u8sUriTo_, String u8sContentType_, String u8sBody_, AsnCtiNewCallParams newCallParams_, String u8sAssociatedTextChatConversationID_, String u8sCaps_, String u8sCTITrackerID_, AsnNetDatabaseContact asnLocalContact_, String u8sHoldContactNumberSC_, AsnNetDatabaseContact asnHoldContact_, String u8sRedirectingNumberSC_, AsnNetDatabaseContact asnRedirectingContact_) {
			callAndConnectionID = callAndConnectionID_;
			u8sCTIConnectionID = new Asn1UTF8String (u8sCTIConnectionID_);
			callType = new Asn1Integer (callType_);
			u8sUriFrom = new Asn1UTF8String (u8sUriFrom_);
			endpointIDFrom = new Asn1UTF8String (endpointIDFrom_);
			u8sUriTo = new Asn1UTF8String (u8sUriTo_);
			u8sContentType = new Asn1UTF8String (u8sContentType_);
			u8sBody = new Asn1UTF8String (u8sBody_);
			newCallParams = newCallParams_;
			u8sAssociatedTextChatConversationID = new Asn1UTF8String (u8sAssociatedTextChatConversationID_);
			u8sCaps = new Asn1UTF8String (u8sCaps_);
			u8sCTITrackerID = new Asn1UTF8String (u8sCTITrackerID_);
			asnLocalContact = asnLocalContact_;
			u8sHoldContactNumberSC = new Asn1UTF8String (u8sHoldContactNumberSC_);
			asnHoldContact = asnHoldContact_;
			u8sRedirectingNumberSC = new Asn1UTF8String (u8sRedirectingNumberSC_);
			asnRedirectingContact = asnRedirectingContact_;
			SetKey(_UC_Server_Access_Protocol_AVValues._rtkey);
		}

		/// <summary>
		/// Plain-value form of the required-only constructor.
		/// </summary>
		public AsnAVNewCallExArgument (AsnAVCallAndConnectionID callAndConnectionID_, String u8sCTIConnectionID_, long callType_, String u8sUriFrom_, String endpointIDFrom_, String u8sUriTo_, String u8sContentType_, String u8sBody_) {
			callAndConnectionID = callAndConnectionID_;
			u8sCTIConnectionID = new Asn1UTF8String (u8sCTIConnectionID_);
			callType = new Asn1Integer (callType_);
			u8sUriFrom = new Asn1UTF8String (u8sUriFrom_);
			endpointIDFrom = new Asn1UTF8String (endpointIDFrom_);
			u8sUriTo = new Asn1UTF8String (u8sUriTo_);
			u8sContentType = new Asn1UTF8String (u8sContentType_);
			u8sBody = new Asn1UTF8String (u8sBody_);
			SetKey(_UC_Server_Access_Protocol_AVValues._rtkey);
		}

		/// <summary>
		/// Decode calls this first, so a reused instance keeps nothing from an earlier decode, not
		/// even extension data.
		/// </summary>
		public void Init() {
			callAndConnectionID = null;
			u8sCTIConnectionID = null;
			callType = null;
			u8sUriFrom = null;
			endpointIDFrom = null;
			u8sUriTo = null;
			u8sContentType = null;
			u8sBody = null;
			newCallParams = null;
			u8sAssociatedTextChatConversationID = null;
			u8sCaps = null;
			u8sCTITrackerID = null;
			asnLocalContact = null;
			u8sHoldContactNumberSC = null;
			asnHoldContact = null;
			u8sRedirectingNumberSC = null;
			asnRedirectingContact = null;
			extElem1 = null;
		}

		public override void Decode (Asn1BerDecodeBuffer buffer,bool explicitTagging,int implicitLength) {
			int decodeLength;
			// With explicit tagging, the SEQUENCE tag is read here and its length is used;
			// otherwise the caller has already read an outer tag and passes the length in. A
			// length of -9999 marks indefinite-length content, which the EOC check at the end
			// closes.
			decodeLength = (explicitTagging) ?
				MatchTag(buffer,Asn1Tag.SEQUENCE) : implicitLength;
			Init();
			// The context tracks how much of decodeLength remains, so the optional and extension
			// checks below stop at the end of this SEQUENCE instead of reading what follows it.
			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer,decodeLength);
			IntHolder lenHolder = new IntHolder();
			// The arguments are tag class, form and number, here universal (0), constructed (32),
			// 16, which is the SEQUENCE tag. Each required element is decoded with explicit
			// tagging true, using the length the match left in lenHolder.
			bool hasTag = context.MatchElemTag(0,32,16,lenHolder,false);
			if (hasTag) {
				callAndConnectionID = new AsnAVCallAndConnectionID();
				callAndConnectionID.Decode(buffer,true,lenHolder.mValue);
			} else
				throw new Asn1MissingRequiredException(buffer);
			// Universal primitive tag 12 is UTF8String; all six string elements share it, so only
			// their position tells them apart.
			hasTag = context.MatchElemTag(0,0,12,lenHolder,false);
			if (hasTag) {
				u8sCTIConnectionID = new Asn1UTF8String();
				u8sCTIConnectionID.Decode(buffer,true,lenHolder.mValue);
			} else
				throw new Asn1MissingRequiredException(buffer);
			// Universal tag 2 is INTEGER.
			hasTag = context.MatchElemTag(0,0,2,lenHolder,false);
			if (hasTag) {
				callType = new Asn1Integer();
				callType.Decode(buffer,true,lenHolder.mValue);
			} else
				throw new Asn1MissingRequiredException(buffer);
			hasTag = context.MatchElemTag(0,0,12,lenHolder,false);
			if (hasTag) {
				u8sUriFrom = new Asn1UTF8String();
				u8sUriFrom.Decode(buffer,true,lenHolder.mValue);
			} else
				throw new Asn1MissingRequiredException(buffer);
			hasTag = context.MatchElemTag(0,0,12,lenHolder,false);
			if (hasTag) {
				endpointIDFrom = new Asn1UTF8String();
				endpointIDFrom.Decode(buffer,true,lenHolder.mValue);
			} else
				throw new Asn1MissingRequiredException(buffer);
			hasTag = context.MatchElemTag(0,0,12,lenHolder,false);
			if (hasTag) {
				u8sUriTo = new Asn1UTF8String();
				u8sUriTo.Decode(buffer,true,lenHolder.mValue);
			} else
				throw new Asn1MissingRequiredException(buffer);
			hasTag = context.MatchElemTag(0,0,12,lenHolder,false);
			if (hasTag) {
				u8sContentType = new Asn1UTF8String();
				u8sContentType.Decode(buffer,true,lenHolder.mValue);
			} else
				throw new Asn1MissingRequiredException(buffer);
			hasTag = context.MatchElemTag(0,0,12,lenHolder,false);
			if (hasTag) {
				u8sBody = new Asn1UTF8String();
				u8sBody.Decode(buffer,true,lenHolder.mValue);
			} else
				throw new Asn1MissingRequiredException(buffer);
			// Optional elements use the context-specific class (128) and numbers [0] to [8]. The
			// context tag replaces the universal tag, so each is decoded with explicit tagging
			// false. When the next tag doesn't match, the field stays null and the next optional
			// tag is tried.
			hasTag = context.MatchElemTag(128,32,0,lenHolder,true);
			if (hasTag) {
				newCallParams = new AsnCtiNewCallParams();
				newCallParams.Decode(buffer,false,lenHolder.mValue);
				// A constructed element may use indefinite length, reported as -9999. Its content
				// ends with an EOC marker that has to be consumed here, or the next match would
				// see that marker instead of the next tag.
				if (lenHolder.mValue == -9999)
					MatchTag(buffer,Asn1Tag.EOC);
			} // if hasTag
			// BER primitive encodings always have a definite length, so the string elements need
			// no EOC check.
			hasTag = context.MatchElemTag(128,0,1,lenHolder,true);
			if (hasTag) {
				u8sAssociatedTextChatConversationID = new Asn1UTF8String();
				u8sAssociatedTextChatConversationID.Decode(buffer,false,lenHolder.mValue);
			} // if hasTag
			hasTag = context.MatchElemTag(128,0,2,lenHolder,true);
			if (hasTag) {
				u8sCaps = new Asn1UTF8String();
				u8sCaps.Decode(buffer,false,lenHolder.mValue);
			} // if hasTag
			hasTag = context.MatchElemTag(128,0,3,lenHolder,true);
			if (hasTag) {
				u8sCTITrackerID = new Asn1UTF8String();
				u8sCTITrackerID.Decode(buffer,false,lenHolder.mValue);
			} // if hasTag
			hasTag = context.MatchElemTag(128,32,4,lenHolder,true);
			if (hasTag) {
				asnLocalContact = new AsnNetDatabaseContact();
				asnLocalContact.Decode(buffer,false,lenHolder.mValue);
				if (lenHolder.mValue == -9999)
					MatchTag(buffer,Asn1Tag.EOC);
			} // if hasTag
			hasTag = context.MatchElemTag(128,0,5,lenHolder,true);
			if (hasTag) {
				u8sHoldContactNumberSC = new Asn1UTF8String();
				u8sHoldContactNumberSC.Decode(buffer,false,lenHolder.mValue);
			} // if hasTag
			hasTag = context.MatchElemTag(128,32,6,lenHolder,true);
			if (hasTag) {
				asnHoldContact = new AsnNetDatabaseContact();
				asnHoldContact.Decode(buffer,false,lenHolder.mValue);
				if (lenHolder.mValue == -9999)
					MatchTag(buffer,Asn1Tag.EOC);
			} // if hasTag
			hasTag = context.MatchElemTag(128,0,7,lenHolder,true);
			if (hasTag) {
				u8sRedirectingNumberSC = new Asn1UTF8String();
				u8sRedirectingNumberSC.Decode(buffer,false,lenHolder.mValue);
			} // if hasTag
			hasTag = context.MatchElemTag(128,32,8,lenHolder,true);
			if (hasTag) {
				asnRedirectingContact = new AsnNetDatabaseContact();
				asnRedirectingContact.Decode(buffer,false,lenHolder.mValue);
				if (lenHolder.mValue == -9999)
					MatchTag(buffer,Asn1Tag.EOC);
			} // if hasTag
			// Content left over at this point is either extension data or a known element that is
			// out of place.
			if (!context.Expired()) {
				Asn1Tag lookAheadToken = buffer.PeekTag();
				// A known tag here means an element is out of order or repeated. For example, with
				// [1] [5] [2], the [2] check sees [5] and passes it by, [5] is matched, [6] to [8]
				// don't match the [2], and the [2] lands here and is rejected.
				if (lookAheadToken.Equals(0,32,16) ||
					  lookAheadToken.Equals(0,0,12) ||
					  lookAheadToken.Equals(0,0,2) ||
					  lookAheadToken.Equals(128,32,0) ||
					  lookAheadToken.Equals(128,0,1) ||
					  lookAheadToken.Equals(128,0,2) ||
					  lookAheadToken.Equals(128,0,3) ||
					  lookAheadToken.Equals(128,32,4) ||
					  lookAheadToken.Equals(128,0,5) ||
					  lookAheadToken.Equals(128,32,6) ||
					  lookAheadToken.Equals(128,0,7) ||
					  lookAheadToken.Equals(128,32,8) )
					throw new Asn1SeqOrderException();
				// Every remaining component goes into the single open extension holder, whatever
				// its tag, until the SEQUENCE's length is used up.
				extElem1 = new Asn1OpenExt();
				do {
					extElem1.DecodeComponent (buffer);
				} while (!context.Expired());
			} else extElem1 = null;
			// Only an explicitly tagged, indefinite-length SEQUENCE has its own closing EOC to
			// read here; with implicit tagging the caller handles it.
			if (explicitTagging && (decodeLength == -9999))
				MatchTag(buffer,Asn1Tag.EOC);
		} // decode

		/// <summary>
		/// Returns the number of bytes written, including the SEQUENCE header when explicitTagging
		/// is true.
		/// </summary>
		public override int Encode (Asn1BerEncodeBuffer buffer,bool explicitTagging) {
			int encodeLength = 0;

			// Each tag and length is written after its content, since the length must be known
			// first. The buffer therefore fills from the end toward the start, which makes this
			// order the reverse of Decode's. Extension data goes last on the wire, so it is
			// written first.
			if (extElem1 != null) {
				int xlen = extElem1.Encode (buffer,false);
				encodeLength += xlen;
			}
			// Each optional element is encoded without its own tag and then wrapped in its context
			// tag with length xlen. For example, a 10-byte contact body gets a 2-byte [8] header,
			// which adds 12 to the total.
			if (asnRedirectingContact != null) {
				int xlen = asnRedirectingContact.Encode(buffer,false);
				encodeLength += xlen;
				encodeLength += buffer.EncodeTagAndLength(128,32,8,xlen);
			} // if asnRedirectingContact
			if (u8sRedirectingNumberSC != null) {
				int xlen = u8sRedirectingNumberSC.Encode(buffer,false);
				encodeLength += xlen;
				encodeLength += buffer.EncodeTagAndLength(128,0,7,xlen);
			} // if u8sRedirectingNumberSC
			if (asnHoldContact != null) {
				int xlen = asnHoldContact.Encode(buffer,false);
				encodeLength += xlen;
				encodeLength += buffer.EncodeTagAndLength(128,32,6,xlen);
			} // if asnHoldContact
			if (u8sHoldContactNumberSC != null) {
				int xlen = u8sHoldContactNumberSC.Encode(buffer,false);
				encodeLength += xlen;
				encodeLength += buffer.EncodeTagAndLength(128,0,5,xlen);
			} // if u8sHoldContactNumberSC
			if (asnLocalContact != null) {
				int xlen = asnLocalContact.Encode(buffer,false);
				encodeLength += xlen;
				encodeLength += buffer.EncodeTagAndLength(128,32,4,xlen);
			} // if asnLocalContact
			if (u8sCTITrackerID != null) {
				int xlen = u8sCTITrackerID.Encode(buffer,false);
				encodeLength += xlen;
				encodeLength += buffer.EncodeTagAndLength(128,0,3,xlen);
			} // if u8sCTITrackerID
			if (u8sCaps != null) {
				int xlen = u8sCaps.Encode(buffer,false);
				encodeLength += xlen;
				encodeLength += buffer.EncodeTagAndLength(128,0,2,xlen);
			} // if u8sCaps
			if (u8sAssociatedTextChatConversationID != null) {
				int xlen = u8sAssociatedTextChatConversationID.Encode(buffer,false);
				encodeLength += xlen;
				encodeLength += buffer.EncodeTagAndLength(128,0,1,xlen);
			} // if u8sAssociatedTextChatConversationID
			if (newCallParams != null) {
				int xlen = newCallParams.Encode(buffer,false);
				encodeLength += xlen;
				encodeLength += buffer.EncodeTagAndLength(128,32,0,xlen);
			} // if newCallParams
			// Required elements carry their universal tags (true) and have no null check, so a
			// null field here throws NullReferenceException.
			int xlen0 = u8sBody.Encode(buffer,true);
			encodeLength += xlen0;
			xlen0 = u8sContentType.Encode(buffer,true);
			encodeLength += xlen0;
			xlen0 = u8sUriTo.Encode(buffer,true);
			encodeLength += xlen0;
			xlen0 = endpointIDFrom.Encode(buffer,true);
			encodeLength += xlen0;
			xlen0 = u8sUriFrom.Encode(buffer,true);
			encodeLength += xlen0;
			xlen0 = callType.Encode(buffer,true);
			encodeLength += xlen0;
			xlen0 = u8sCTIConnectionID.Encode(buffer,true);
			encodeLength += xlen0;
			xlen0 = callAndConnectionID.Encode(buffer,true);
			encodeLength += xlen0;
			// A 200-byte body gets a one-byte tag plus a two-byte long-form length, so the method
			// returns 203.
			if (explicitTagging)
				encodeLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE,encodeLength);
			return encodeLength;
		} // encode

		/// <summary>
		/// Prints a brace-delimited block at _level, with each set field one level deeper under its
		/// field name in declaration order and extElem1 last; null fields are omitted.
		/// </summary>
		public override void Print (TextWriter _out,String _varName,int _level) {
			Indent(_out,_level);
			_out.WriteLine(_varName + " {");
			if (callAndConnectionID != null) {
				callAndConnectionID.Print(_out,"callAndConnectionID",_level + 1);
			}
			if (u8sCTIConnectionID != null) {
				u8sCTIConnectionID.Print(_out,"u8sCTIConnectionID",_level + 1);
			}
			if (callType != null) {
				callType.Print(_out,"callType",_level + 1);
			}
			if (u8sUriFrom != null) {
				u8sUriFrom.Print(_out,"u8sUriFrom",_level + 1);
			}
			if (endpointIDFrom != null) {
				endpointIDFrom.Print(_out,"endpointIDFrom",_level + 1);
			}
			if (u8sUriTo != null) {
				u8sUriTo.Print(_out,"u8sUriTo",_level + 1);
			}
			if (u8sContentType != null) {
				u8sContentType.Print(_out,"u8sContentType",_level + 1);
			}
			if (u8sBody != null) {
				u8sBody.Print(_out,"u8sBody",_level + 1);
			}
			if (newCallParams != null) {
				newCallParams.Print(_out,"newCallParams",_level + 1);
			}
			if (u8sAssociatedTextChatConversationID != null) {
				u8sAssociatedTextChatConversationID.Print(_out,"u8sAssociatedTextChatConversationID",_level + 1);
			}
			if (u8sCaps != null) {
				u8sCaps.Print(_out,"u8sCaps",_level + 1);
			}
			if (u8sCTITrackerID != null) {
				u8sCTITrackerID.Print(_out,"u8sCTITrackerID",_level + 1);
			}
			if (asnLocalContact != null) {
				asnLocalContact.Print(_out,"asnLocalContact",_level + 1);
			}
			if (u8sHoldContactNumberSC != null) {
				u8sHoldContactNumberSC.Print(_out,"u8sHoldContactNumberSC",_level + 1);
			}
			if (asnHoldContact != null) {
				asnHoldContact.Print(_out,"asnHoldContact",_level + 1);
			}
			if (u8sRedirectingNumberSC != null) {
				u8sRedirectingNumberSC.Print(_out,"u8sRedirectingNumberSC",_level + 1);
			}
			if (asnRedirectingContact != null) {
				asnRedirectingContact.Print(_out,"asnRedirectingContact",_level + 1);
			}
			if (extElem1 != null) {
				extElem1.Print (_out,"extElem1",_level + 1);
			}
			Indent(_out,_level);
			_out.WriteLine("}");
		} // print

	} // AsnAVNewCallExArgument

#pragma warning restore 1591
}
