/*
 * Holds one conversation status report as an ASN.1 SEQUENCE: two parties, a conversation id, a
 * description, a send time, an id list, a party list, an error code and optional parameters.
 * Decode clears the fields with Init and reads nine required elements in a fixed order, throwing
 * Asn1MissingRequiredException when one is absent. It then reads an optional trailing SEQUENCE
 * into optionalParams. Encode writes the elements back to front and returns the byte count, while
 * Print lists the fields that are not null. Nested AsnConversationParty values are decoded and
 * encoded through that type's own methods.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

using BradaZa;

namespace BradaZa {
	/// <summary>
	/// Every field except optionalParams is required on the wire. iConversationStatusEvent is
	/// decoded as a plain INTEGER, not as the AsnConversationStatusEvent enumerated type.
	/// </summary>
	public class AsnConversationStatusInformation : Asn1Type {
	    public  Asn1Integer iConversationStatusEvent;
	    public  AsnConversationParty senderParty;
	    public  Asn1UTF8String u8sConversationID;
	    public  Asn1UTF8String u8sDescription;
	    public  AsnSystemTime stTimeSent;
	    public  UTF8StringList u8sListIDs;
	    public  AsnConversationParty relatedParty;
	    public  AsnConversationParties conversationParties;
	    public  Asn1Integer iConversationError;
	    public  AsnOptionalParameters optionalParams;
		
		public AsnConversationStatusInformation() : base() 
		{
SetKey(_UC_Server_Access_Protocol_ChatValues._rtkey);
		} 
		
	    /// <summary>
	    /// Stores the given objects as they are, without copying them.
	    /// </summary>
	    public AsnConversationStatusInformation(Asn1Integer iConversationStatusEvent_, AsnConversationParty senderParty_, Asn1UTF8String u8sConversationID_, Asn1UTF8String u8sDescription_, AsnSystemTime stTimeSent_, UTF8StringList u8sListIDs_, AsnConversationParty relatedParty_, AsnConversationParties conversationParties_, Asn1Integer iConversationError_, AsnOptionalParameters optionalParams_) : base() {
 
	    	iConversationStatusEvent = iConversationStatusEvent_;
	    	senderParty = senderParty_;
	    	u8sConversationID = u8sConversationID_;
	    	u8sDescription = u8sDescription_;
	    	stTimeSent = stTimeSent_;
	    	u8sListIDs = u8sListIDs_;
	    	relatedParty = relatedParty_;
	    	conversationParties = conversationParties_;
	    	iConversationError = iConversationError_;
	    	optionalParams = optionalParams_;
SetKey(_UC_Server_Access_Protocol_ChatValues._rtkey);
		}
		
	    /// <summary>
	    /// Omits optionalParams, so it stays null and Encode leaves it out.
	    /// </summary>
	    public AsnConversationStatusInformation(Asn1Integer iConversationStatusEvent_, AsnConversationParty senderParty_, Asn1UTF8String u8sConversationID_, Asn1UTF8String u8sDescription_, AsnSystemTime stTimeSent_, UTF8StringList u8sListIDs_, AsnConversationParty relatedParty_, AsnConversationParties conversationParties_, Asn1Integer iConversationError_) : base() {
 
	    	iConversationStatusEvent = iConversationStatusEvent_;
	    	senderParty = senderParty_;
	    	u8sConversationID = u8sConversationID_;
	    	u8sDescription = u8sDescription_;
	    	stTimeSent = stTimeSent_;
	    	u8sListIDs = u8sListIDs_;
	    	relatedParty = relatedParty_;
	    	conversationParties = conversationParties_;
	    	iConversationError = iConversationError_;
SetKey(_UC_Server_Access_Protocol_ChatValues._rtkey);
		}
		
	    /// <summary>
	    /// stTimeSent_ is a double wrapped in a new AsnSystemTime. The party, list and parameter
	    /// objects are stored as given, and the required ones must be non-null before Encode is
	    /// called.
	    /// </summary>
	    public AsnConversationStatusInformation(long iConversationStatusEvent_, AsnConversationParty senderParty_, String u8sConversationID_, String u8sDescription_, double stTimeSent_, UTF8StringList u8sListIDs_, AsnConversationParty relatedParty_, AsnConversationParties conversationParties_, long iConversationError_, AsnOptionalParameters optionalParams_) : base() {
 
	    	iConversationStatusEvent = new Asn1Integer(iConversationStatusEvent_);
	    	senderParty = senderParty_;
	    	u8sConversationID = new Asn1UTF8String(u8sConversationID_);
	    	u8sDescription = new Asn1UTF8String(u8sDescription_);
	    	stTimeSent = new AsnSystemTime(stTimeSent_);
	    	u8sListIDs = u8sListIDs_;
	    	relatedParty = relatedParty_;
	    	conversationParties = conversationParties_;
	    	iConversationError = new Asn1Integer(iConversationError_);
	    	optionalParams = optionalParams_;
SetKey(_UC_Server_Access_Protocol_ChatValues._rtkey);
		}
		
	    public AsnConversationStatusInformation(long iConversationStatusEvent_, AsnConversationParty senderParty_, String u8sConversationID_, String u8sDescription_, double stTimeSent_, UTF8StringList u8sListIDs_, AsnConversationParty relatedParty_, AsnConversationParties conversationParties_, long iConversationError_) : base() {
 
	    	iConversationStatusEvent = new Asn1Integer(iConversationStatusEvent_);
	    	senderParty = senderParty_;
	    	u8sConversationID = new Asn1UTF8String(u8sConversationID_);
	    	u8sDescription = new Asn1UTF8String(u8sDescription_);
	    	stTimeSent = new AsnSystemTime(stTimeSent_);
	    	u8sListIDs = u8sListIDs_;
	    	relatedParty = relatedParty_;
	    	conversationParties = conversationParties_;
	    	iConversationError = new Asn1Integer(iConversationError_);
SetKey(_UC_Server_Access_Protocol_ChatValues._rtkey);
		}
		
		/// <summary>
		/// Resets every field to null so Decode starts from an empty state.
		/// </summary>
		public void Init()
		{
			
	    	iConversationStatusEvent = null;
	    	senderParty = null;
	    	u8sConversationID = null;
	    	u8sDescription = null;
	    	stTimeSent = null;
	    	u8sListIDs = null;
	    	relatedParty = null;
	    	conversationParties = null;
	    	iConversationError = null;
	    	optionalParams = null;
		}

		/**
		 * The Decode method decodes this message type using the specified BER decode buffer.
		 * @param buffer BER decode buffer containing encoded ASN.1 message data.
		 **/
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
			// With explicit tagging, the SEQUENCE header is read here. Otherwise the caller has
			// already consumed the tag and passes the content length.
			int len = (explicitTagging) ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
				
			// Clearing first keeps an absent optionalParams from retaining a value from an earlier
			// Decode on the same instance.
			Init();
			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, len);
			IntHolder lenHolder = new IntHolder();
		
			if (context.MatchElemTag(0, 0,2,lenHolder,false)) {
				iConversationStatusEvent = new Asn1Integer();
				iConversationStatusEvent.Decode(buffer, true, lenHolder.mValue);
			} else throw new Asn1MissingRequiredException(buffer);
			// 0,32,16 is a universal constructed SEQUENCE. Four required fields and the optional
			// one share this tag, so only their position tells them apart.
			if (context.MatchElemTag(0, 32,16,lenHolder,false)) {
				senderParty = new AsnConversationParty();
				senderParty.Decode(buffer, true, lenHolder.mValue);
			} else throw new Asn1MissingRequiredException(buffer);
			if (context.MatchElemTag(0, 0,12,lenHolder,false)) {
				u8sConversationID = new Asn1UTF8String();
				u8sConversationID.Decode(buffer, true, lenHolder.mValue);
			} else throw new Asn1MissingRequiredException(buffer);
			if (context.MatchElemTag(0, 0,12,lenHolder,false)) {
				u8sDescription = new Asn1UTF8String();
				u8sDescription.Decode(buffer, true, lenHolder.mValue);
			} else throw new Asn1MissingRequiredException(buffer);
			// Tag 9 is the universal REAL tag, which fits the double that the convenience
			// constructors pass to AsnSystemTime.
			if (context.MatchElemTag(0, 0,9,lenHolder,false)) {
				stTimeSent = new AsnSystemTime();
				stTimeSent.Decode(buffer, true, lenHolder.mValue);
			} else throw new Asn1MissingRequiredException(buffer);
			// The id list is required. Even an empty list must appear as a SEQUENCE element.
			if (context.MatchElemTag(0, 32,16,lenHolder,false)) {
				u8sListIDs = new UTF8StringList();
				u8sListIDs.Decode(buffer, true, lenHolder.mValue);
			} else throw new Asn1MissingRequiredException(buffer);
			if (context.MatchElemTag(0, 32,16,lenHolder,false)) {
				relatedParty = new AsnConversationParty();
				relatedParty.Decode(buffer, true, lenHolder.mValue);
			} else throw new Asn1MissingRequiredException(buffer);
			if (context.MatchElemTag(0, 32,16,lenHolder,false)) {
				conversationParties = new AsnConversationParties();
				conversationParties.Decode(buffer, true, lenHolder.mValue);
			} else throw new Asn1MissingRequiredException(buffer);
			// The error code is required and must appear as an INTEGER after the party list.
			if (context.MatchElemTag(0, 0,2,lenHolder,false)) {
				iConversationError = new Asn1Integer();
				iConversationError.Decode(buffer, true, lenHolder.mValue);
			} else throw new Asn1MissingRequiredException(buffer);
			// Unlike in AsnConversationParty, the optional parameters here carry their own
			// SEQUENCE tag rather than a context tag, so they are decoded with explicitTagging
			// true. If the element is absent, the field stays null.
			if (context.MatchElemTag(0, 32,16,lenHolder,false)) {
				optionalParams = new AsnOptionalParameters();
				optionalParams.Decode(buffer, true, lenHolder.mValue);
			}
			
			// Consumes the end-of-contents marker only when this method read an outer header of
			// indefinite length.
			if (explicitTagging && len == Asn1Type.INDEFINITE_LENGTH) {
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}
		
		 /**
		  * The Encode method encodes this message type using the specified BER encode buffer.
		  * @param buffer BER encode buffer to which the encoded ASN.1 message data will be written.
		  **/
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
		
			int encodedLength = 0;
			int totalLength = 0;
			
			// optionalParams is the only field checked for null. It writes its own SEQUENCE tag,
			// so no extra header is added, mirroring Decode.
			if (optionalParams != null) {
				encodedLength = optionalParams.Encode(buffer, true);
				totalLength += encodedLength;
			}
				
			// Fields are written in reverse of Decode order because headers follow their content
			// in this buffer. A null required field throws NullReferenceException at its Encode
			// call.
			encodedLength = iConversationError.Encode(buffer, true);
			totalLength += encodedLength;
				
				encodedLength = conversationParties.Encode(buffer, true);
			totalLength += encodedLength;
				
				encodedLength = relatedParty.Encode(buffer, true);
			totalLength += encodedLength;
				
				encodedLength = u8sListIDs.Encode(buffer, true);
			totalLength += encodedLength;
				
				encodedLength = stTimeSent.Encode(buffer, true);
			totalLength += encodedLength;
				
				encodedLength = u8sDescription.Encode(buffer, true);
			totalLength += encodedLength;
				
				encodedLength = u8sConversationID.Encode(buffer, true);
			totalLength += encodedLength;
				
				// senderParty writes its own SEQUENCE header through AsnConversationParty.Encode
				// with explicit tagging, and its returned length already includes that header.
				encodedLength = senderParty.Encode(buffer, true);
			totalLength += encodedLength;
				
				encodedLength = iConversationStatusEvent.Encode(buffer, true);
			totalLength += encodedLength;
			
			
			
			// With explicitTagging false, the caller writes the tag and the returned length covers
			// only the contents.
			if (explicitTagging) {
				totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
			}
			
			return totalLength;
		}
		
		/**
		 * This method prints the contents of this message type to the specified output stream.
		 * @param[in] out Output stream to which the message type should be printed.
		 * @param[in] varName Variable name to use as a label for this ASN.1 message type.
		 * @param[in] level Indentation level used when message contents are printed.
		 **/
		public override void Print(TextWriter _out, string _varName, int _level) {
			// Nested values are printed one indentation level deeper, between an opening line with
			// the variable name and a closing brace.
			Indent (_out, _level); _out.WriteLine(_varName + " {");

			if (iConversationStatusEvent != null) iConversationStatusEvent.Print(_out,"iConversationStatusEvent", _level + 1);
			if (senderParty != null) senderParty.Print(_out,"senderParty", _level + 1);
			if (u8sConversationID != null) u8sConversationID.Print(_out,"u8sConversationID", _level + 1);
			if (u8sDescription != null) u8sDescription.Print(_out,"u8sDescription", _level + 1);
			if (stTimeSent != null) stTimeSent.Print(_out,"stTimeSent", _level + 1);
			if (u8sListIDs != null) u8sListIDs.Print(_out,"u8sListIDs", _level + 1);
			if (relatedParty != null) relatedParty.Print(_out,"relatedParty", _level + 1);
			if (conversationParties != null) conversationParties.Print(_out,"conversationParties", _level + 1);
			if (iConversationError != null) iConversationError.Print(_out,"iConversationError", _level + 1);
			if (optionalParams != null) optionalParams.Print(_out,"optionalParams", _level + 1);
			
			Indent (_out, _level); _out.WriteLine("}");
		}
	}
}
