/*
 * Holds one conversation party as an ASN.1 SEQUENCE and converts it to and from BER. Decode clears
 * the fields with Init, then reads seven required universal-tagged elements in a fixed order,
 * followed by two optional context-tagged ones. It throws Asn1MissingRequiredException when a
 * required element is absent. Encode writes the same elements back to front into the encode buffer
 * and returns the number of bytes written. Print walks the fields in declaration order and skips
 * null ones, so it also works on partly filled instances.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

using BradaZa;

namespace BradaZa {
	/// <summary>
	/// The seven fields from u8sContactID to iAddressType are required on the wire.
	/// contactInformation and optionalParams are optional and may stay null.
	/// </summary>
	public class AsnConversationParty : Asn1Type {
	    public  Asn1UTF8String u8sContactID;
	    public  Asn1UTF8String u8sDisplayName;
	    public  Asn1Boolean bConversationAdmin;
	    public  Asn1Boolean bTypingText;
	    public  Asn1Integer iConversationContactState;
	    public  Asn1UTF8String u8sAddress;
	    public  Asn1Integer iAddressType;
	    public  AsnNetDatabaseContact contactInformation;
	    public  AsnOptionalParameters optionalParams;
		
		public AsnConversationParty() : base() 
		{
SetKey(_UC_Server_Access_Protocol_ChatValues._rtkey);
		} 
		
	    /// <summary>
	    /// Stores the caller's ASN.1 objects as they are, without copying them, so later changes to
	    /// those objects show up in this party.
	    /// </summary>
	    public AsnConversationParty(Asn1UTF8String u8sContactID_, Asn1UTF8String u8sDisplayName_, Asn1Boolean bConversationAdmin_, Asn1Boolean bTypingText_, Asn1Integer iConversationContactState_, Asn1UTF8String u8sAddress_, Asn1Integer iAddressType_, AsnNetDatabaseContact contactInformation_, AsnOptionalParameters optionalParams_) : base() {
 
	    	u8sContactID = u8sContactID_;
	    	u8sDisplayName = u8sDisplayName_;
	    	bConversationAdmin = bConversationAdmin_;
	    	bTypingText = bTypingText_;
	    	iConversationContactState = iConversationContactState_;
	    	u8sAddress = u8sAddress_;
	    	iAddressType = iAddressType_;
	    	contactInformation = contactInformation_;
	    	optionalParams = optionalParams_;
SetKey(_UC_Server_Access_Protocol_ChatValues._rtkey);
		}
		
	    /// <summary>
	    /// Leaves contactInformation and optionalParams null, so Encode omits both the [0] and the
	    /// [1] element.
	    /// </summary>
	    public AsnConversationParty(Asn1UTF8String u8sContactID_, Asn1UTF8String u8sDisplayName_, Asn1Boolean bConversationAdmin_, Asn1Boolean bTypingText_, Asn1Integer iConversationContactState_, Asn1UTF8String u8sAddress_, Asn1Integer iAddressType_) : base() {
 
	    	u8sContactID = u8sContactID_;
	    	u8sDisplayName = u8sDisplayName_;
	    	bConversationAdmin = bConversationAdmin_;
	    	bTypingText = bTypingText_;
	    	iConversationContactState = iConversationContactState_;
	    	u8sAddress = u8sAddress_;
	    	iAddressType = iAddressType_;
SetKey(_UC_Server_Access_Protocol_ChatValues._rtkey);
		}
		
	    /// <summary>
	    /// Wraps plain .NET values in new runtime objects. The two optional parts are still passed
	    /// as objects and may be null.
	    /// </summary>
	    public AsnConversationParty(String u8sContactID_, String u8sDisplayName_, bool bConversationAdmin_, bool bTypingText_, long iConversationContactState_, String u8sAddress_, long iAddressType_, AsnNetDatabaseContact contactInformation_, AsnOptionalParameters optionalParams_) : base() {
 
	    	u8sContactID = new Asn1UTF8String(u8sContactID_);
	    	u8sDisplayName = new Asn1UTF8String(u8sDisplayName_);
	    	bConversationAdmin = new Asn1Boolean(bConversationAdmin_);
	    	bTypingText = new Asn1Boolean(bTypingText_);
	    	iConversationContactState = new Asn1Integer(iConversationContactState_);
	    	u8sAddress = new Asn1UTF8String(u8sAddress_);
	    	iAddressType = new Asn1Integer(iAddressType_);
	    	contactInformation = contactInformation_;
	    	optionalParams = optionalParams_;
SetKey(_UC_Server_Access_Protocol_ChatValues._rtkey);
		}
		
	    public AsnConversationParty(String u8sContactID_, String u8sDisplayName_, bool bConversationAdmin_, bool bTypingText_, long iConversationContactState_, String u8sAddress_, long iAddressType_) : base() {
 
	    	u8sContactID = new Asn1UTF8String(u8sContactID_);
	    	u8sDisplayName = new Asn1UTF8String(u8sDisplayName_);
	    	bConversationAdmin = new Asn1Boolean(bConversationAdmin_);
	    	bTypingText = new Asn1Boolean(bTypingText_);
	    	iConversationContactState = new Asn1Integer(iConversationContactState_);
	    	u8sAddress = new Asn1UTF8String(u8sAddress_);
	    	iAddressType = new Asn1Integer(iAddressType_);
SetKey(_UC_Server_Access_Protocol_ChatValues._rtkey);
		}
		
		/// <summary>
		/// Resets every field to null so Decode can start from an empty state.
		/// </summary>
		public void Init()
		{
			
	    	u8sContactID = null;
	    	u8sDisplayName = null;
	    	bConversationAdmin = null;
	    	bTypingText = null;
	    	iConversationContactState = null;
	    	u8sAddress = null;
	    	iAddressType = null;
	    	contactInformation = null;
	    	optionalParams = null;
		}

		/**
		 * The Decode method decodes this message type using the specified BER decode buffer.
		 * @param buffer BER decode buffer containing encoded ASN.1 message data.
		 **/
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
			// With explicit tagging, the outer SEQUENCE tag is read here and its content length is
			// returned. Otherwise the caller has already consumed the tag and passes that length
			// in.
			int len = (explicitTagging) ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
				
			// Clearing first stops an optional element that is absent from this message from
			// keeping a value left by an earlier Decode on the same instance.
			Init();
			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, len);
			IntHolder lenHolder = new IntHolder();
		
			// The arguments are tag class, form and number, so 0,0,12 is a universal primitive
			// UTF8String. If the expected tag is not matched, the else branch throws
			// Asn1MissingRequiredException.
			if (context.MatchElemTag(0, 0,12,lenHolder,false)) {
				u8sContactID = new Asn1UTF8String();
				u8sContactID.Decode(buffer, true, lenHolder.mValue);
			} else throw new Asn1MissingRequiredException(buffer);
			if (context.MatchElemTag(0, 0,12,lenHolder,false)) {
				u8sDisplayName = new Asn1UTF8String();
				u8sDisplayName.Decode(buffer, true, lenHolder.mValue);
			} else throw new Asn1MissingRequiredException(buffer);
			// Universal tag number 1 is BOOLEAN.
			if (context.MatchElemTag(0, 0,1,lenHolder,false)) {
				bConversationAdmin = new Asn1Boolean();
				bConversationAdmin.Decode(buffer, true, lenHolder.mValue);
			} else throw new Asn1MissingRequiredException(buffer);
			if (context.MatchElemTag(0, 0,1,lenHolder,false)) {
				bTypingText = new Asn1Boolean();
				bTypingText.Decode(buffer, true, lenHolder.mValue);
			} else throw new Asn1MissingRequiredException(buffer);
			// Universal tag number 2 is INTEGER.
			if (context.MatchElemTag(0, 0,2,lenHolder,false)) {
				iConversationContactState = new Asn1Integer();
				iConversationContactState.Decode(buffer, true, lenHolder.mValue);
			} else throw new Asn1MissingRequiredException(buffer);
			if (context.MatchElemTag(0, 0,12,lenHolder,false)) {
				u8sAddress = new Asn1UTF8String();
				u8sAddress.Decode(buffer, true, lenHolder.mValue);
			} else throw new Asn1MissingRequiredException(buffer);
			if (context.MatchElemTag(0, 0,2,lenHolder,false)) {
				iAddressType = new Asn1Integer();
				iAddressType.Decode(buffer, true, lenHolder.mValue);
			} else throw new Asn1MissingRequiredException(buffer);
			// 128,32,0 is a context-specific constructed [0]. The contact is decoded with
			// explicitTagging false because the [0] header stands in for its own SEQUENCE tag, and
			// it receives the [0] content length. When that length is indefinite, the
			// end-of-contents marker that closes the [0] is consumed here.
			if (context.MatchElemTag(128, 32,0,lenHolder,true)) { 
				contactInformation = new AsnNetDatabaseContact();
				contactInformation.Decode(buffer, false, lenHolder.mValue);
				if (lenHolder.mValue == Asn1Type.INDEFINITE_LENGTH) {
					MatchTag(buffer, Asn1Tag.EOC); 
				}
			}
			// Same pattern as [0], using tag [1] for the optional parameters. If the element is
			// absent, the field keeps the null set by Init.
			if (context.MatchElemTag(128, 32,1,lenHolder,true)) { 
				optionalParams = new AsnOptionalParameters();
				optionalParams.Decode(buffer, false, lenHolder.mValue);
				if (lenHolder.mValue == Asn1Type.INDEFINITE_LENGTH) {
					MatchTag(buffer, Asn1Tag.EOC); 
				}
			}
			
			// Only an outer header that this method read itself, with indefinite length, leaves a
			// closing end-of-contents marker for it to consume.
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
			
			// Elements are written last to first, and each header after its content, because a
			// header needs the content length. The finished bytes therefore read in declaration
			// order, which is the order Decode expects.
			if (optionalParams != null) {
				encodedLength = optionalParams.Encode(buffer, false);
				totalLength += encodedLength;
				
				// The implicit encode returned only content bytes, so the header bytes are added
				// to totalLength separately. For example, 20 content bytes plus a two-byte tag and
				// length add 22.
				totalLength += buffer.EncodeTagAndLength(128, 32, 1, encodedLength);
			}
				
			if (contactInformation != null) {
				encodedLength = contactInformation.Encode(buffer, false);
				totalLength += encodedLength;
				
				totalLength += buffer.EncodeTagAndLength(128, 32, 0, encodedLength);
			}
				
			// Required fields are encoded without null checks, so all seven must be set or a
			// NullReferenceException follows. Each one writes its own universal tag because
			// explicitTagging is true.
			encodedLength = iAddressType.Encode(buffer, true);
			totalLength += encodedLength;
				
				encodedLength = u8sAddress.Encode(buffer, true);
			totalLength += encodedLength;
				
				encodedLength = iConversationContactState.Encode(buffer, true);
			totalLength += encodedLength;
				
				encodedLength = bTypingText.Encode(buffer, true);
			totalLength += encodedLength;
				
				encodedLength = bConversationAdmin.Encode(buffer, true);
			totalLength += encodedLength;
				
				encodedLength = u8sDisplayName.Encode(buffer, true);
			totalLength += encodedLength;
				
				encodedLength = u8sContactID.Encode(buffer, true);
			totalLength += encodedLength;
			
			
			
			// With explicitTagging false, the caller writes the tag, as in an implicit [n]
			// context, and the returned length covers only the contents.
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

			if (u8sContactID != null) u8sContactID.Print(_out,"u8sContactID", _level + 1);
			if (u8sDisplayName != null) u8sDisplayName.Print(_out,"u8sDisplayName", _level + 1);
			if (bConversationAdmin != null) bConversationAdmin.Print(_out,"bConversationAdmin", _level + 1);
			if (bTypingText != null) bTypingText.Print(_out,"bTypingText", _level + 1);
			if (iConversationContactState != null) iConversationContactState.Print(_out,"iConversationContactState", _level + 1);
			if (u8sAddress != null) u8sAddress.Print(_out,"u8sAddress", _level + 1);
			if (iAddressType != null) iAddressType.Print(_out,"iAddressType", _level + 1);
			if (contactInformation != null) contactInformation.Print(_out,"contactInformation", _level + 1);
			if (optionalParams != null) optionalParams.Print(_out,"optionalParams", _level + 1);
			
			Indent (_out, _level); _out.WriteLine("}");
		}
	}
}
