/*
 * Builds, reads, writes and prints a BER-encoded ASN.1 SEQUENCE describing a new call, plus two
 * small enumerations. Decode reads eight required components by their universal tags and nine
 * optional ones by context tags [0] to [8]. It collects any trailing unknown components into an
 * open extension. Encode emits the same components in reverse order, writing each tag after its
 * contents, which matches a buffer filled from back to front. Print writes every non-null
 * component as an indented, brace-delimited block.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;
namespace BradaZa
{
	/**
	 * Holds a value of type UC_Server_Access_Protocol_AV.NewCallExArgument
	 */
	public class AsnAVNewCallExArgument : Asn1Type
	{
		/// <summary>
		/// The first eight fields, down to u8sBody, are required: Decode throws when one is
		/// missing, and Encode calls them without a null check, so they must be set before
		/// encoding.
		/// </summary>
		public AsnAVCallAndConnectionID  callAndConnectionID;
		public Asn1UTF8String  u8sCTIConnectionID;
		public Asn1Integer  callType;
		public Asn1UTF8String  u8sUriFrom;
		public Asn1UTF8String  endpointIDFrom;
		public Asn1UTF8String  u8sUriTo;
		public Asn1UTF8String  u8sContentType;
		public Asn1UTF8String  u8sBody;
		/// <summary>
		/// From here to asnRedirectingContact the fields are optional, carry context tags [0] to
		/// [8] in declaration order, and are written by Encode only when non-null.
		/// </summary>
		public AsnCtiNewCallParams  newCallParams;
		public Asn1UTF8String  u8sAssociatedTextChatConversationID;
		public Asn1UTF8String  u8sCaps;
		public Asn1UTF8String  u8sCTITrackerID;
		public AsnNetDatabaseContact  asnLocalContact;
		public Asn1UTF8String  u8sHoldContactNumberSC;
		public AsnNetDatabaseContact  asnHoldContact;
		public Asn1UTF8String  u8sRedirectingNumberSC;
		public AsnNetDatabaseContact  asnRedirectingContact;
		/// <summary>
		/// Holds any components found after the last known one, so they survive a
		/// decode-then-encode round trip; Encode writes them last in the output.
		/// </summary>
		public Asn1OpenExt extElem1;
		

		/// <summary>
		/// Leaves every component null; the runtime key must still be set for the object to be
		/// usable with the ASN.1 runtime.
		/// </summary>
		public AsnAVNewCallExArgument() {
			SetKey(_UC_Server_Access_Protocol_AVValues._rtkey);
		}
		
		
		/// <summary>
		/// Stores the passed references as they are, with null meaning an optional component is
		/// absent; extElem1 stays null.
		/// </summary>
		public AsnAVNewCallExArgument (
		    AsnAVCallAndConnectionID  callAndConnectionID_,
			Asn1UTF8String  u8sCTIConnectionID_,
			Asn1Integer  callType_,
			Asn1UTF8String  u8sUriFrom_,
			Asn1UTF8String  endpointIDFrom_,
			Asn1UTF8String  u8sUriTo_,
			Asn1UTF8String  u8sContentType_,
			Asn1UTF8String  u8sBody_,
			AsnCtiNewCallParams  newCallParams_,
			Asn1UTF8String u8sAssociatedTextChatConversationID_,
			Asn1UTF8String u8sCaps_,
			Asn1UTF8String u8sCTITrackerID_,
			AsnNetDatabaseContact asnLocalContact_,
			Asn1UTF8String u8sHoldContactNumberSC_,
			AsnNetDatabaseContact asnHoldContact_,
			Asn1UTF8String u8sRedirectingNumberSC_,
			AsnNetDatabaseContact asnRedirectingContact_)
   		{
  		    this.callAndConnectionID = callAndConnectionID_;
			this.u8sCTIConnectionID = u8sCTIConnectionID_;
			this.callType = callType_;
			this.u8sUriFrom = u8sUriFrom_;
			this.endpointIDFrom = endpointIDFrom_;
			this.u8sUriTo = u8sUriTo_;
			this.u8sContentType = u8sContentType_;
			this.u8sBody = u8sBody_;
			this.newCallParams = newCallParams_;
			this.u8sAssociatedTextChatConversationID = u8sAssociatedTextChatConversationID_;
			this.u8sCaps = u8sCaps_;
			this.u8sCTITrackerID = u8sCTITrackerID_;
			this.asnLocalContact = asnLocalContact_;
			this.u8sHoldContactNumberSC = u8sHoldContactNumberSC_;
			this.asnHoldContact = asnHoldContact_;
			this.u8sRedirectingNumberSC = u8sRedirectingNumberSC_;
			this.asnRedirectingContact = asnRedirectingContact_;
			SetKey(_UC_Server_Access_Protocol_AVValues._rtkey);
   		}

		/// <summary>
		/// Sets only the required components, so every optional field stays null and Encode leaves
		/// it out.
		/// </summary>
		public AsnAVNewCallExArgument (
		    AsnAVCallAndConnectionID  callAndConnectionID_,
			Asn1UTF8String  u8sCTIConnectionID_,
			Asn1Integer  callType_,
			Asn1UTF8String  u8sUriFrom_,
			Asn1UTF8String  endpointIDFrom_,
			Asn1UTF8String  u8sUriTo_,
			Asn1UTF8String  u8sContentType_,
			Asn1UTF8String  u8sBody_)
   		{
  		    this.callAndConnectionID = callAndConnectionID_;
			this.u8sCTIConnectionID = u8sCTIConnectionID_;
			this.callType = callType_;
			this.u8sUriFrom = u8sUriFrom_;
			this.endpointIDFrom = endpointIDFrom_;
			this.u8sUriTo = u8sUriTo_;
			this.u8sContentType = u8sContentType_;
			this.u8sBody = u8sBody_;
			SetKey(_UC_Server_Access_Protocol_AVValues._rtkey);
   		}

		
		/// <summary>
		/// Each string argument is wrapped in a new Asn1UTF8String, so every optional string field
		/// ends up non-null and Encode writes its tagged element; clear a field afterwards to omit
		/// it.
		/// </summary>
		public AsnAVNewCallExArgument (
		    AsnAVCallAndConnectionID  callAndConnectionID_,
			string  u8sCTIConnectionID_,
			long  callType_,
			string  u8sUriFrom_,
			string  endpointIDFrom_,
			string  u8sUriTo_,
			string  u8sContentType_,
			string  u8sBody_,
			AsnCtiNewCallParams  newCallParams_,
			string u8sAssociatedTextChatConversationID_,
			string u8sCaps_,
			string u8sCTITrackerID_,
			AsnNetDatabaseContact asnLocalContact_,
			string u8sHoldContactNumberSC_,
			AsnNetDatabaseContact asnHoldContact_,
			string u8sRedirectingNumberSC_,
			AsnNetDatabaseContact asnRedirectingContact_)
   		{
  		    this.callAndConnectionID = callAndConnectionID_;
			this.u8sCTIConnectionID = new Asn1UTF8String(u8sCTIConnectionID_);
			this.callType = new Asn1Integer(callType_);
			this.u8sUriFrom = new Asn1UTF8String(u8sUriFrom_);
			this.endpointIDFrom = new Asn1UTF8String(endpointIDFrom_);
			this.u8sUriTo = new Asn1UTF8String(u8sUriTo_);
			this.u8sContentType = new Asn1UTF8String(u8sContentType_);
			this.u8sBody = new Asn1UTF8String(u8sBody_);
			this.newCallParams = newCallParams_;
			this.u8sAssociatedTextChatConversationID = new Asn1UTF8String(u8sAssociatedTextChatConversationID_);
			this.u8sCaps = new Asn1UTF8String(u8sCaps_);
			this.u8sCTITrackerID = new Asn1UTF8String(u8sCTITrackerID_);
			this.asnLocalContact = asnLocalContact_;
			this.u8sHoldContactNumberSC = new Asn1UTF8String(u8sHoldContactNumberSC_);
			this.asnHoldContact = asnHoldContact_;
			this.u8sRedirectingNumberSC = new Asn1UTF8String(u8sRedirectingNumberSC_);
			this.asnRedirectingContact = asnRedirectingContact_;
			SetKey(_UC_Server_Access_Protocol_AVValues._rtkey);
   		}
		
		/// <summary>
		/// String and long form of the required-only constructor; all optional fields stay null.
		/// </summary>
		public AsnAVNewCallExArgument (
		    AsnAVCallAndConnectionID  callAndConnectionID_,
			string  u8sCTIConnectionID_,
			long  callType_,
			string  u8sUriFrom_,
			string  endpointIDFrom_,
			string  u8sUriTo_,
			string  u8sContentType_,
			string  u8sBody_)
   		{
  		    this.callAndConnectionID = callAndConnectionID_;
			this.u8sCTIConnectionID = new Asn1UTF8String(u8sCTIConnectionID_);
			this.callType = new Asn1Integer(callType_);
			this.u8sUriFrom = new Asn1UTF8String(u8sUriFrom_);
			this.endpointIDFrom = new Asn1UTF8String(endpointIDFrom_);
			this.u8sUriTo = new Asn1UTF8String(u8sUriTo_);
			this.u8sContentType = new Asn1UTF8String(u8sContentType_);
			this.u8sBody = new Asn1UTF8String(u8sBody_);
			SetKey(_UC_Server_Access_Protocol_AVValues._rtkey);
   		}

		/// <summary>
		/// Clears every field, so a reused instance keeps nothing from an earlier decode; Decode
		/// calls it before reading.
		/// </summary>
		public void Init()
		{
			this.callAndConnectionID = null;
			this.u8sCTIConnectionID = null;
			this.callType = null;
			this.u8sUriFrom = null;
			this.endpointIDFrom = null;
			this.u8sUriTo = null;
			this.u8sContentType = null;
			this.u8sBody = null;
			this.newCallParams = null;
			this.u8sAssociatedTextChatConversationID = null;
			this.u8sCaps = null;
			this.u8sCTITrackerID = null;
			this.asnLocalContact = null;
			this.u8sHoldContactNumberSC = null;
			this.asnHoldContact = null;
			this.u8sRedirectingNumberSC = null;
			this.asnRedirectingContact = null;
			this.extElem1 = null;
		}

		/// <summary>
		/// With explicitTagging the outer SEQUENCE tag is read here; otherwise the caller has
		/// already consumed the tag and passes the content length in implicitLength.
		/// </summary>
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int totalcnt;
			if (explicitTagging)
			{
				// MatchTag returns the content length, or -9999, which the end of this method
				// treats as an indefinite length closed by an end-of-contents marker.
				totalcnt = MatchTag(buffer, Asn1Tag.SEQUENCE);
			}
			else
				totalcnt = implicitLength;

			Init();

			// The context tracks how much of totalcnt has been consumed; its Expired check later
			// decides whether extension data remains.
			Asn1BerDecodeContext berContext = new Asn1BerDecodeContext(buffer, totalcnt);
			IntHolder lenHolder = new IntHolder();
			// Arguments are tag class, form and number: universal (0), constructed (32), number
			// 16, the SEQUENCE tag; when it does not match, the required component is missing and
			// decoding stops with an exception.
			if(berContext.MatchElemTag(0, (short)(32), 16, lenHolder, false))
			{
				this.callAndConnectionID = new AsnAVCallAndConnectionID();
				this.callAndConnectionID.Decode(buffer, true, lenHolder.mValue);
			} else
				throw new Asn1MissingRequiredException(buffer);

			// Universal primitive tag 12 is UTF8String; six required fields share this tag, so
			// only their position tells them apart and the order of these blocks must match the
			// encoder.
			if(berContext.MatchElemTag(0, (short)(0), 12, lenHolder, false))
			{
				this.u8sCTIConnectionID = new Asn1UTF8String();
				this.u8sCTIConnectionID.Decode(buffer, true, lenHolder.mValue);
			} else
				throw new Asn1MissingRequiredException(buffer);

			// Tag 2 is the universal INTEGER tag.
			if(berContext.MatchElemTag(0, (short)(0), 2, lenHolder, false))
			{
				this.callType = new Asn1Integer();
				this.callType.Decode(buffer, true, lenHolder.mValue);
			} else
				throw new Asn1MissingRequiredException(buffer);

			if(berContext.MatchElemTag(0, (short)(0), 12, lenHolder, false))
			{
				this.u8sUriFrom = new Asn1UTF8String();
				this.u8sUriFrom.Decode(buffer, true, lenHolder.mValue);
			} else
				throw new Asn1MissingRequiredException(buffer);

			if(berContext.MatchElemTag(0, (short)(0), 12, lenHolder, false))
			{
				this.endpointIDFrom = new Asn1UTF8String();
				this.endpointIDFrom.Decode(buffer, true, lenHolder.mValue);
			} else
				throw new Asn1MissingRequiredException(buffer);

			if(berContext.MatchElemTag(0, (short)(0), 12, lenHolder, false))
			{
				this.u8sUriTo = new Asn1UTF8String();
				this.u8sUriTo.Decode(buffer, true, lenHolder.mValue);
			} else
				throw new Asn1MissingRequiredException(buffer);

			if(berContext.MatchElemTag(0, (short)(0), 12, lenHolder, false))
			{
				this.u8sContentType = new Asn1UTF8String();
				this.u8sContentType.Decode(buffer, true, lenHolder.mValue);
			} else
				throw new Asn1MissingRequiredException(buffer);

			if(berContext.MatchElemTag(0, (short)(0), 12, lenHolder, false))
			{
				this.u8sBody = new Asn1UTF8String();
				this.u8sBody.Decode(buffer, true, lenHolder.mValue);
			} else
				throw new Asn1MissingRequiredException(buffer);

			// Class 128 is context-specific and form 32 is constructed, so this is optional [0];
			// it is decoded with implicit tagging because the context tag replaces the type's own
			// tag. If it is absent, the field stays null from Init.
			if (berContext.MatchElemTag(128, (short)(32), 0, lenHolder, true))
			{
				this.newCallParams = new AsnCtiNewCallParams();
				this.newCallParams.Decode(buffer, false, lenHolder.mValue);
				// When the element used indefinite length, its closing end-of-contents marker is
				// left in the buffer and must be consumed here before the next component is
				// matched.
				if (lenHolder.mValue == -9999)
				{
					MatchTag(buffer, Asn1Tag.EOC);
				}
			}

			// Optional primitive [1]; the string contents follow the context tag directly, so the
			// string is decoded without its own UTF8String tag.
			if (berContext.MatchElemTag(128, (short)(0), 1, lenHolder, true))
			{
				this.u8sAssociatedTextChatConversationID = new Asn1UTF8String();
				this.u8sAssociatedTextChatConversationID.Decode(buffer, false, lenHolder.mValue);
			}

			if (berContext.MatchElemTag(128, (short)(0), 2, lenHolder, true))
			{
				this.u8sCaps = new Asn1UTF8String();
				this.u8sCaps.Decode(buffer, false, lenHolder.mValue);
			}

			if (berContext.MatchElemTag(128, (short)(0), 3, lenHolder, true))
			{
				this.u8sCTITrackerID = new Asn1UTF8String();
				this.u8sCTITrackerID.Decode(buffer, false, lenHolder.mValue);
			}

			// Constructed [4] can use indefinite length, so, as with [0], a trailing
			// end-of-contents marker is consumed after the contact is decoded.
			if (berContext.MatchElemTag(128, (short)(32), 4, lenHolder, true))
			{
				this.asnLocalContact = new AsnNetDatabaseContact();
				this.asnLocalContact.Decode(buffer, false, lenHolder.mValue);
				if (lenHolder.mValue == -9999)
				{
					MatchTag(buffer, Asn1Tag.EOC);
				}
			}

			if (berContext.MatchElemTag(128, (short)(0), 5, lenHolder, true))
			{
				this.u8sHoldContactNumberSC = new Asn1UTF8String();
				this.u8sHoldContactNumberSC.Decode(buffer, false, lenHolder.mValue);
			}

			if (berContext.MatchElemTag(128, (short)(32), 6, lenHolder, true))
			{
				this.asnHoldContact = new AsnNetDatabaseContact();
				this.asnHoldContact.Decode(buffer, false, lenHolder.mValue);
				if (lenHolder.mValue == -9999)
				{
					MatchTag(buffer, Asn1Tag.EOC);
				}
			}

			if (berContext.MatchElemTag(128, (short)(0), 7, lenHolder, true))
			{
				this.u8sRedirectingNumberSC = new Asn1UTF8String();
				this.u8sRedirectingNumberSC.Decode(buffer, false, lenHolder.mValue);
			}

			if (berContext.MatchElemTag(128, (short)(32), 8, lenHolder, true))
			{
				this.asnRedirectingContact = new AsnNetDatabaseContact();
				this.asnRedirectingContact.Decode(buffer, false, lenHolder.mValue);
				if (lenHolder.mValue == -9999)
				{
					MatchTag(buffer, Asn1Tag.EOC);
				}
			}

			// Content left after all known components is either an ordering error or extension
			// data.
			if (!berContext.Expired())
			{
				Asn1Tag tag = buffer.PeekTag();
				// A known tag here means a known component came after its slot, for example [2]
				// appearing after [3]; that is rejected instead of being absorbed as an extension.
				if (tag.Equals(0, (short)(32), 16) || tag.Equals(0, (short)(0), 12) || tag.Equals(0, (short)(0), 2) || tag.Equals(128, (short)(32), 0) || tag.Equals(128, (short)(0), 1) || tag.Equals(128, (short)(0), 2) || tag.Equals(128, (short)(0), 3) || tag.Equals(128, (short)(32), 4) || tag.Equals(128, (short)(0), 5) || tag.Equals(128, (short)(32), 6) || tag.Equals(128, (short)(0), 7) || tag.Equals(128, (short)(32), 8))
				{
					throw new Asn1SeqOrderException();
				}

				// Every remaining component is read one at a time into extElem1 until the content
				// length is used up.
				this.extElem1 = new Asn1OpenExt();
				while (!berContext.Expired())
				{
					this.extElem1.DecodeComponent(buffer);
				}
			}
			else
			this.extElem1 = null;
				
			// Only when this method read the outer tag and its length was indefinite does the
			// SEQUENCE's own end-of-contents marker belong to it.
			if (explicitTagging && totalcnt == -9999)
			{
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}
		
		/// <summary>
		/// Returns the number of bytes written, including the SEQUENCE header when explicitTagging
		/// is true.
		/// </summary>
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int totalLength = 0;
			int bytecnt;
			// Extension data is written first because the buffer is built back to front, so it
			// lands after every known component in the output.
			if (this.extElem1 != null)
			{
				bytecnt = this.extElem1.Encode(buffer, false);
				totalLength += bytecnt;
			}
			if (this.asnRedirectingContact != null)
			{
				// Contents are written without their own tag, then wrapped in constructed context
				// tag [8] around bytecnt bytes; for 10 content bytes the one-byte tag and one-byte
				// short length add 2, giving 12.
				bytecnt = this.asnRedirectingContact.Encode(buffer, false);
				totalLength += bytecnt;
				totalLength += buffer.EncodeTagAndLength(128, (short)(32), 8, bytecnt);
			}
			if (this.u8sRedirectingNumberSC != null)
			{
				// Optional strings are wrapped in primitive context tags (form 0), which mirrors
				// the implicit decoding of [1], [2], [3], [5] and [7].
				bytecnt = this.u8sRedirectingNumberSC.Encode(buffer, false);
				totalLength += bytecnt;
				totalLength += buffer.EncodeTagAndLength(128, (short)(0), 7, bytecnt);
			}
			if (this.asnHoldContact != null)
			{
				bytecnt = this.asnHoldContact.Encode(buffer, false);
				totalLength += bytecnt;
				totalLength += buffer.EncodeTagAndLength(128, (short)(32), 6, bytecnt);
			}
			if (this.u8sHoldContactNumberSC != null)
			{
				bytecnt = this.u8sHoldContactNumberSC.Encode(buffer, false);
				totalLength += bytecnt;
				totalLength += buffer.EncodeTagAndLength(128, (short)(0), 5, bytecnt);
			}
			if (this.asnLocalContact != null)
			{
				bytecnt = this.asnLocalContact.Encode(buffer, false);
				totalLength += bytecnt;
				totalLength += buffer.EncodeTagAndLength(128, (short)(32), 4, bytecnt);
			}
			if (this.u8sCTITrackerID != null)
			{
				bytecnt = this.u8sCTITrackerID.Encode(buffer, false);
				totalLength += bytecnt;
				totalLength += buffer.EncodeTagAndLength(128, (short)(0), 3, bytecnt);
			}
			if (this.u8sCaps != null)
			{
				bytecnt = this.u8sCaps.Encode(buffer, false);
				totalLength += bytecnt;
				totalLength += buffer.EncodeTagAndLength(128, (short)(0), 2, bytecnt);
			}
			if (this.u8sAssociatedTextChatConversationID != null)
			{
				bytecnt = this.u8sAssociatedTextChatConversationID.Encode(buffer, false);
				totalLength += bytecnt;
				totalLength += buffer.EncodeTagAndLength(128, (short)(0), 1, bytecnt);
			}
			if (this.newCallParams != null)
			{
				bytecnt = this.newCallParams.Encode(buffer, false);
				totalLength += bytecnt;
				totalLength += buffer.EncodeTagAndLength(128, (short)(32), 0, bytecnt);
			}
			// Required components carry their own universal tags (explicit true) and are written
			// from u8sBody back to callAndConnectionID, so they come out in declaration order.
			bytecnt = this.u8sBody.Encode(buffer, true);
			totalLength += bytecnt;
			bytecnt = this.u8sContentType.Encode(buffer, true);
			totalLength += bytecnt;
			bytecnt = this.u8sUriTo.Encode(buffer, true);
			totalLength += bytecnt;
			bytecnt = this.endpointIDFrom.Encode(buffer, true);
			totalLength += bytecnt;
			bytecnt = this.u8sUriFrom.Encode(buffer, true);
			totalLength += bytecnt;
			bytecnt = this.callType.Encode(buffer, true);
			totalLength += bytecnt;
			bytecnt = this.u8sCTIConnectionID.Encode(buffer, true);
			totalLength += bytecnt;
			bytecnt = this.callAndConnectionID.Encode(buffer, true);
			totalLength += bytecnt;
			if (explicitTagging)
			{
				// The SEQUENCE header covers the summed length of all components written above.
				totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
			}
			return totalLength;
		}
		
		/// <summary>
		/// Each component prints one nesting level deeper than the enclosing braces; null fields
		/// are skipped, so absent optional components do not appear.
		/// </summary>
		public override void Print(System.IO.TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			if (this.callAndConnectionID != null)
				this.callAndConnectionID.Print(_out, "callAndConnectionID", _level + 1);
			if (this.u8sCTIConnectionID != null)
				this.u8sCTIConnectionID.Print(_out, "u8sCTIConnectionID", _level + 1);
			if (this.callType != null)
				this.callType.Print(_out, "callType", _level + 1);
			if (this.u8sUriFrom != null)
				this.u8sUriFrom.Print(_out, "u8sUriFrom", _level + 1);
			if (this.endpointIDFrom != null)
				this.endpointIDFrom.Print(_out, "endpointIDFrom", _level + 1);
			if (this.u8sUriTo != null)
				this.u8sUriTo.Print(_out, "u8sUriTo", _level + 1);
			if (this.u8sContentType != null)
				this.u8sContentType.Print(_out, "u8sContentType", _level + 1);
			if (this.u8sBody != null)
				this.u8sBody.Print(_out, "u8sBody", _level + 1);
			if (this.newCallParams != null)
				this.newCallParams.Print(_out, "newCallParams", _level + 1);
			if (this.u8sAssociatedTextChatConversationID != null)
				this.u8sAssociatedTextChatConversationID.Print(_out, "u8sAssociatedTextChatConversationID", _level + 1);
			if (this.u8sCaps != null)
				this.u8sCaps.Print(_out, "u8sCaps", _level + 1);
			if (this.u8sCTITrackerID != null)
				this.u8sCTITrackerID.Print(_out, "u8sCTITrackerID", _level + 1);
			if (this.asnLocalContact != null)
				this.asnLocalContact.Print(_out, "asnLocalContact", _level + 1);
			if (this.u8sHoldContactNumberSC != null)
				this.u8sHoldContactNumberSC.Print(_out, "u8sHoldContactNumberSC", _level + 1);
			if (this.asnHoldContact != null)
				this.asnHoldContact.Print(_out, "asnHoldContact", _level + 1);
			if (this.u8sRedirectingNumberSC != null)
				this.u8sRedirectingNumberSC.Print(_out, "u8sRedirectingNumberSC", _level + 1);
			if (this.asnRedirectingContact != null)
				this.asnRedirectingContact.Print(_out, "asnRedirectingContact", _level + 1);
			if (this.extElem1 != null)
				this.extElem1.Print(_out, "extElem1", _level + 1);
			Indent(_out, _level);
			_out.WriteLine("}");
		}
	}
    /// <summary>
    /// ENUMERATED with three defined values, 0 to 2; it uses a different runtime key class from the
    /// SEQUENCE above.
    /// </summary>
    public class AsnAVSTUNANDTURNPROVIDERTYPE : Asn1Enumerated
    {
        public const int eTURNPROVIDERTYPEOWNSERVERS = 0;
        public const int eTURNPROVIDERTYPEEXTERNAL = 1;
        public const int eTURNPROVIDERTYPEUCCONNECT = 2;
		
        public AsnAVSTUNANDTURNPROVIDERTYPE()
        {
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public AsnAVSTUNANDTURNPROVIDERTYPE( int value_ )
            : base(value_)

        {
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /// <summary>
        /// Adds nothing to the base decoding.
        /// </summary>
        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            base.Decode(buffer, explicitTagging, implicitLength);
        }

        /// <summary>
        /// The base writes only the value; the ENUMERATED tag and length are added on top when
        /// explicitTagging is true.
        /// </summary>
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int totalLength = base.Encode(buffer, false);

            if (explicitTagging)
            {
                totalLength += buffer.EncodeTagAndLength(Asn1Enumerated._TAG, totalLength);
            }

            return totalLength;
        }

        /// <summary>
        /// Maps each defined constant to its name; any other stored value, such as 3, yields
        /// "UNDEFINED".
        /// </summary>
        public override String ToString()
        {
            switch (mValue)
            {
                case eTURNPROVIDERTYPEOWNSERVERS:
                    return "eTURNPROVIDERTYPEOWNSERVERS";
                case eTURNPROVIDERTYPEEXTERNAL:
                    return "eTURNPROVIDERTYPEEXTERNAL";
                case eTURNPROVIDERTYPEUCCONNECT:
                    return "eTURNPROVIDERTYPEUCCONNECT";
            }
            return "UNDEFINED";
        }

        /// <summary>
        /// Prints the value on a single line as name = symbolic name.
        /// </summary>
        public override void Print(TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " = " + ToString());
        }
    }

    /// <summary>
    /// ENUMERATED whose defined values run from -1 to 2, with -1 as a named value of its own.
    /// </summary>
    public class AsnAVSTUNANDTURNSERVERTYPE : Asn1Enumerated
    {
        public const int eUNDEF = -1;
        public const int eSTUN = 0;
        public const int eTURNUSERPASSWD = 1;
        public const int eTURNSHAREDSECRET = 2;
		
        public AsnAVSTUNANDTURNSERVERTYPE()
        {
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public AsnAVSTUNANDTURNSERVERTYPE( int value_ )
            : base(value_)

        {
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /// <summary>
        /// Adds nothing to the base decoding.
        /// </summary>
        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            base.Decode(buffer, explicitTagging, implicitLength);
        }

        /// <summary>
        /// Same scheme as the provider type: untagged value from the base, then the ENUMERATED
        /// header only under explicit tagging.
        /// </summary>
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int totalLength = base.Encode(buffer, false);

            if (explicitTagging)
            {
                totalLength += buffer.EncodeTagAndLength(Asn1Enumerated._TAG, totalLength);
            }

            return totalLength;
        }

        /// <summary>
        /// -1 yields "eUNDEF", whereas a value outside -1 to 2, such as 5, yields "UNDEFINED";
        /// callers that compare strings must tell the two apart.
        /// </summary>
        public override String ToString()
        {
            switch (mValue)
            {
                case eUNDEF:
                    return "eUNDEF";
                case eSTUN:
                    return "eSTUN";
                case eTURNUSERPASSWD:
                    return "eTURNUSERPASSWD";
                case eTURNSHAREDSECRET:
                    return "eTURNSHAREDSECRET";
            }
            return "UNDEFINED";
        }

        /// <summary>
        /// Prints the value on a single line as name = symbolic name.
        /// </summary>
        public override void Print(TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " = " + ToString());
        }
    }
}
