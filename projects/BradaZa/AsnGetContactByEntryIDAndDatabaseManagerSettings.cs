using System;
using System.IO;
using System.Runtime.InteropServices;
using Com.Garlabex.Asn1.Runtime;
using BradaZa;

namespace BradaZa {
	/// <summary>
	/// A SEQUENCE holding one required client content element plus any unknown extension
	/// components, kept unchanged so they can be encoded again.
	/// </summary>
	[ComVisible(false)]
	public class AsnGetClientXMLContentResult : Asn1Type
	{

		public AsnXMLClientContent content;
		public Asn1OpenExt extElem1;

		public AsnGetClientXMLContentResult () {
			// Every constructor sets this runtime key, so any new constructor must set it too.
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}

		public AsnGetClientXMLContentResult (AsnXMLClientContent content_) {
			content = content_;
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}
	
		/// <summary>
		///  Recursively sets all choice/optional component members to null.
		/// </summary>
		public void Init () {
			content = null;
			extElem1 = null;
		}
	
		/// <summary>
		///  Decode the ASN type from the specified encode buffer.
		/// </summary>
		/// <param name="buffer">
		///  The buffer containing the encoded data.
		/// </param>
		/// <param name="explicitTagging">
		///  The explicitTagging parameter is a boolean value specifying
		///  whether the type is explicitly or implicitly tagged. If it is
		///  explicitly tagged, the outer TLV is decoded and checked first.
		/// </param>
		/// <param name="implicitLength">
		///  The implicitLength parameter is an integer. It is only
		///  used when decoding implicitly tagged choice types. When these
		///  types are decoded, the nested TLV must be skipped, since they
		///  are formatted as explicit TLVs internally. The implicitLength
		///  parameter specifies the length of the entire structure and is
		///  used to determine the end of the decoding.
		/// </param>
		public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
			int seqTaglen = (explicitTagging) ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			// Fields are cleared only after the outer tag matched, so a wrong outer tag throws and
			// leaves the previous values in place. A failure later in the method leaves the object
			// partly filled.
			Init();
	
			Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, seqTaglen);
			
			/* content - anonymous internal element */
			IntHolder content_lenVal = new IntHolder ();
			// The tag is universal class (0x0), constructed (32), number 16, which is SEQUENCE.
			// The element is required, so a missing or different tag throws.
			if (context.MatchElemTag((short)0x0,(short)32,16, content_lenVal,false)) {
				content = new AsnXMLClientContent ();
				content.Decode(buffer, true, content_lenVal.mValue);
			}
			else {
				throw new Asn1MissingRequiredException(buffer);
			}
			
			
			/*
			 * Decode any extension elements addition fields - AsnGetClientXMLContentResult_extElem1 
			 */
			if (context.Expired()) {
			extElem1 = null; }
			else {
			    Asn1Tag tag_extElem1 = buffer.PeekTag();
			    // Any data left after the root elements is kept as opaque extensions. If it starts
			    // with a SEQUENCE tag, it is a second content element, a duplicate or out-of-order
			    // root field, so it is rejected instead of being swallowed as an extension.
			    if ((tag_extElem1.Equals((short)0x0,(short)32,16))) {
				throw new Asn1SeqOrderException();
			    }
			    extElem1 = new Asn1OpenExt();
			    // The loop reads whole TLVs until the SEQUENCE length, or the end-of-contents for
			    // indefinite length, is reached. Each unknown component is kept so it can be
			    // encoded again unchanged.
			    while (!context.Expired() ) {
				extElem1.DecodeComponent(buffer);
			    }
			}
						// A length of -9999 marks an indefinite-length encoding, so the trailing
						// end-of-contents octets must be consumed here, or the next element read
						// from the buffer would start at those two zero bytes.
						if ((explicitTagging) && (seqTaglen == -9999)) { MatchTag(buffer, Asn1Tag.EOC); }
		}
	
	
		/// <summary>
		///  Encode the ASN type onto the specified encode buffer.
		/// </summary>
		/// <param name="buffer">
		///  The buffer to encode the data to.
		/// </param>
		/// <param name="explicitTagging">
		///  The explicitTagging parameter is a boolean value specifying
		///  whether the type should be explicitly or implicitly tagged. If it
		///  is explicitly tagged, the outer TLV is encoded after encoding the
		///  type contents.
		/// </param>
		/// <returns>
		///  The number of encoded bytes.
		/// </returns>
		public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging) {
			int totalEncodedLen = 0;
			int encodedLength;
			
			/* encode any extension elements addition fields - AsnGetClientXMLContentResult_extElem1 */
			if (extElem1 != null) { encodedLength = extElem1.Encode(buffer, false);
			    // An extension holds complete TLVs, so it is encoded with explicitTagging false to
			    // avoid adding another header.
			    totalEncodedLen += encodedLength; }
			// content is required and is not null-checked, so it must be set before Encode or this
			// call throws.
			encodedLength = content.Encode(buffer, true);
			totalEncodedLen += encodedLength;
			
			/* encode explicit tag if needed */
			if (explicitTagging) {
			    // The header wraps the sum of all component lengths. For 40 content bytes with a
			    // one-byte length, the header adds 2 bytes, giving 42.
			    totalEncodedLen += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalEncodedLen);
			}
			return totalEncodedLen;
		}
			
		/// <summary>
		/// This method prints the ASN1Type to the passed in output stream.
		/// </summary>
		/// <param name="_out">
		/// The output print stream to write the output string.
		/// </param>
		/// <param name="_varName">
		/// The name to print as the type variable name.
		/// </param>
		/// <param name="_level">
		/// The integer level of indention to print the type at.
		/// </param>
		public override void Print (System.IO.TextWriter _out, string _varName, int _level) {
			Indent (_out, _level); _out.WriteLine(_varName + " {");

			// Print skips null fields, so an object that is only partly decoded or built can still
			// be printed.
			if (content != null)  { content.Print (_out, "content", _level+1); }
			if (extElem1 != null)  { extElem1.Print(_out, "extElem1", _level+1); }
			Indent (_out, _level); _out.WriteLine("}");
		}
	}
}

namespace BradaZa {
	/// <summary>
	/// A SEQUENCE of three required UTF8Strings, in the order database, store and entry ID, plus
	/// unknown extension components.
	/// </summary>
	[ComVisible(false)]
	public class AsnGetContactByEntryIDArgument : Asn1Type
	{
		
		public Asn1UTF8String u8sEntryIDDB;
		public Asn1UTF8String u8sEntryIDStore;
		public Asn1UTF8String u8sEntryID;
		public Asn1OpenExt extElem1;

		public  AsnGetContactByEntryIDArgument () {
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}

		public  AsnGetContactByEntryIDArgument (Asn1UTF8String u8sEntryIDDB_, Asn1UTF8String u8sEntryIDStore_, Asn1UTF8String u8sEntryID_) {
			u8sEntryIDDB = u8sEntryIDDB_;
			u8sEntryIDStore = u8sEntryIDStore_;
			u8sEntryID = u8sEntryID_;
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}

		/// <summary>
		/// Convenience form that wraps each plain string in its own Asn1UTF8String.
		/// </summary>
		public  AsnGetContactByEntryIDArgument (string u8sEntryIDDB_, string u8sEntryIDStore_, string u8sEntryID_) {
			u8sEntryIDDB = new Asn1UTF8String (u8sEntryIDDB_);
			u8sEntryIDStore = new Asn1UTF8String (u8sEntryIDStore_);
			u8sEntryID = new Asn1UTF8String (u8sEntryID_);
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}
	
		/// <summary>
		///  Recursively sets all choice/optional component members to null.
		/// </summary>
		public void Init () {
			u8sEntryIDDB = null;
			u8sEntryIDStore = null;
			u8sEntryID = null;
			extElem1 = null;
		}
	
		/// <summary>
		///  Decode the ASN type from the specified encode buffer.
		/// </summary>
		/// <param name="buffer">
		///  The buffer containing the encoded data.
		/// </param>
		/// <param name="explicitTagging">
		///  The explicitTagging parameter is a boolean value specifying
		///  whether the type is explicitly or implicitly tagged. If it is
		///  explicitly tagged, the outer TLV is decoded and checked first.
		/// </param>
		/// <param name="implicitLength">
		///  The implicitLength parameter is an integer. It is only
		///  used when decoding implicitly tagged choice types. When these
		///  types are decoded, the nested TLV must be skipped, since they
		///  are formatted as explicit TLVs internally. The implicitLength
		///  parameter specifies the length of the entire structure and is
		///  used to determine the end of the decoding.
		/// </param>
		public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
			int seqTaglen = (explicitTagging) ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			Init();
	
			Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, seqTaglen);
			
			/* u8sEntryIDDB - anonymous internal element */
			IntHolder u8sEntryIDDB_lenVal = new IntHolder ();
			// The tag is universal class, primitive, number 12, which is UTF8String. The three
			// strings carry the same tag and are told apart only by their position, so their order
			// must match the sender's.
			if (context.MatchElemTag((short)0x0,(short)0,12, u8sEntryIDDB_lenVal,false)) {
				u8sEntryIDDB = new Asn1UTF8String ();
				u8sEntryIDDB.Decode(buffer, true, u8sEntryIDDB_lenVal.mValue);
			}
			else {
				throw new Asn1MissingRequiredException(buffer);
			}
			
			/* u8sEntryIDStore - anonymous internal element */
			IntHolder u8sEntryIDStore_lenVal = new IntHolder ();
			if (context.MatchElemTag((short)0x0,(short)0,12, u8sEntryIDStore_lenVal,false)) {
				u8sEntryIDStore = new Asn1UTF8String ();
				u8sEntryIDStore.Decode(buffer, true, u8sEntryIDStore_lenVal.mValue);
			}
			else {
				throw new Asn1MissingRequiredException(buffer);
			}
			
			/* u8sEntryID - anonymous internal element */
			IntHolder u8sEntryID_lenVal = new IntHolder ();
			if (context.MatchElemTag((short)0x0,(short)0,12, u8sEntryID_lenVal,false)) {
				u8sEntryID = new Asn1UTF8String ();
				u8sEntryID.Decode(buffer, true, u8sEntryID_lenVal.mValue);
			}
			else {
				throw new Asn1MissingRequiredException(buffer);
			}
			
			
			/*
			 * Decode any extension elements addition fields - AsnGetContactByEntryIDArgument_extElem1 
			 */
			if (context.Expired()) {
			extElem1 = null; }
			else {
			    Asn1Tag tag_extElem1 = buffer.PeekTag();
			    // If the leftover data starts with a UTF8String tag, it is a fourth root string,
			    // not an extension, so it is rejected as out of order.
			    if ((tag_extElem1.Equals((short)0x0,(short)0,12))) {
				throw new Asn1SeqOrderException();
			    }
			    extElem1 = new Asn1OpenExt();
			    while (!context.Expired() ) {
				extElem1.DecodeComponent(buffer);
			    }
			}
						// A length of -9999 marks an indefinite-length encoding; the
						// end-of-contents octets are consumed only when this type read its own
						// outer SEQUENCE tag.
						if ((explicitTagging) && (seqTaglen == -9999)) { MatchTag(buffer, Asn1Tag.EOC); }
		}
	
	
		/// <summary>
		///  Encode the ASN type onto the specified encode buffer.
		/// </summary>
		/// <param name="buffer">
		///  The buffer to encode the data to.
		/// </param>
		/// <param name="explicitTagging">
		///  The explicitTagging parameter is a boolean value specifying
		///  whether the type should be explicitly or implicitly tagged. If it
		///  is explicitly tagged, the outer TLV is encoded after encoding the
		///  type contents.
		/// </param>
		/// <returns>
		///  The number of encoded bytes.
		/// </returns>
		public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging) {
			int totalEncodedLen = 0;
			int encodedLength;
			
			/* encode any extension elements addition fields - AsnGetContactByEntryIDArgument_extElem1 */
			if (extElem1 != null) { encodedLength = extElem1.Encode(buffer, false);
			    totalEncodedLen += encodedLength; }
			// All three strings are required and none is null-checked, so each must be set before
			// Encode.
			encodedLength = u8sEntryID.Encode(buffer, true);
			totalEncodedLen += encodedLength;
			encodedLength = u8sEntryIDStore.Encode(buffer, true);
			totalEncodedLen += encodedLength;
			encodedLength = u8sEntryIDDB.Encode(buffer, true);
			totalEncodedLen += encodedLength;
			
			/* encode explicit tag if needed */
			if (explicitTagging) {
			    totalEncodedLen += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalEncodedLen);
			}
			return totalEncodedLen;
		}
			
		/// <summary>
		/// This method prints the ASN1Type to the passed in output stream.
		/// </summary>
		/// <param name="_out">
		/// The output print stream to write the output string.
		/// </param>
		/// <param name="_varName">
		/// The name to print as the type variable name.
		/// </param>
		/// <param name="_level">
		/// The integer level of indention to print the type at.
		/// </param>
		public override void Print (System.IO.TextWriter _out, string _varName, int _level) {
			Indent (_out, _level); _out.WriteLine(_varName + " {");

			if (u8sEntryIDDB != null)  { u8sEntryIDDB.Print (_out, "u8sEntryIDDB", _level+1); }
			if (u8sEntryIDStore != null)  { u8sEntryIDStore.Print (_out, "u8sEntryIDStore", _level+1); }
			if (u8sEntryID != null)  { u8sEntryID.Print (_out, "u8sEntryID", _level+1); }
			if (extElem1 != null)  { extElem1.Print(_out, "extElem1", _level+1); }
			Indent (_out, _level); _out.WriteLine("}");
		}
	}
}

namespace BradaZa {
	/// <summary>
	/// A SEQUENCE of a required success flag and a required contact, plus unknown extension
	/// components.
	/// </summary>
	[ComVisible(false)]
	public class AsnGetContactByEntryIDResult : Asn1Type
	{
		
		public Asn1Boolean bSuccess;
		public AsnNetDatabaseContact contact;
		public Asn1OpenExt extElem1;

		public  AsnGetContactByEntryIDResult () {
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}

		public  AsnGetContactByEntryIDResult (Asn1Boolean bSuccess_, AsnNetDatabaseContact contact_) {
			bSuccess = bSuccess_;
			contact = contact_;
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}

		/// <summary>
		/// Convenience form that wraps the plain bool in an Asn1Boolean.
		/// </summary>
		public  AsnGetContactByEntryIDResult (bool bSuccess_, AsnNetDatabaseContact contact_) {
			bSuccess = new Asn1Boolean (bSuccess_);
			contact = contact_;
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}
	
		/// <summary>
		///  Recursively sets all choice/optional component members to null.
		/// </summary>
		public void Init () {
			bSuccess = null;
			contact = null;
			extElem1 = null;
		}
	
		/// <summary>
		///  Decode the ASN type from the specified encode buffer.
		/// </summary>
		/// <param name="buffer">
		///  The buffer containing the encoded data.
		/// </param>
		/// <param name="explicitTagging">
		///  The explicitTagging parameter is a boolean value specifying
		///  whether the type is explicitly or implicitly tagged. If it is
		///  explicitly tagged, the outer TLV is decoded and checked first.
		/// </param>
		/// <param name="implicitLength">
		///  The implicitLength parameter is an integer. It is only
		///  used when decoding implicitly tagged choice types. When these
		///  types are decoded, the nested TLV must be skipped, since they
		///  are formatted as explicit TLVs internally. The implicitLength
		///  parameter specifies the length of the entire structure and is
		///  used to determine the end of the decoding.
		/// </param>
		public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
			int seqTaglen = (explicitTagging) ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			Init();
	
			Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, seqTaglen);
			
			/* bSuccess - anonymous internal element */
			IntHolder bSuccess_lenVal = new IntHolder ();
			// The tag is universal class, primitive, number 1, which is BOOLEAN. It must come
			// before contact.
			if (context.MatchElemTag((short)0x0,(short)0,1, bSuccess_lenVal,false)) {
				bSuccess = new Asn1Boolean ();
				bSuccess.Decode(buffer, true, bSuccess_lenVal.mValue);
			}
			else {
				throw new Asn1MissingRequiredException(buffer);
			}
			
			/* contact - anonymous internal element */
			IntHolder contact_lenVal = new IntHolder ();
			// The tag is universal class, constructed SEQUENCE. It holds the contact and is
			// required even when bSuccess is false.
			if (context.MatchElemTag((short)0x0,(short)32,16, contact_lenVal,false)) {
				contact = new AsnNetDatabaseContact ();
				contact.Decode(buffer, true, contact_lenVal.mValue);
			}
			else {
				throw new Asn1MissingRequiredException(buffer);
			}
						
			/*
			 * Decode any extension elements addition fields - AsnGetContactByEntryIDResult_extElem1 
			 */
			if (context.Expired()) {
			extElem1 = null; }
			else {
			    Asn1Tag tag_extElem1 = buffer.PeekTag();
			    // If the leftover data starts with a BOOLEAN or SEQUENCE tag, it repeats a root
			    // field, so it is rejected as out of order.
			    if ((tag_extElem1.Equals((short)0x0,(short)0,1)) || 
				tag_extElem1.Equals((short)0x0,(short)32,16)) {
				throw new Asn1SeqOrderException();
			    }
			    extElem1 = new Asn1OpenExt();
			    while (!context.Expired() ) {
				extElem1.DecodeComponent(buffer);
			    }
			}
						// A length of -9999 marks an indefinite-length encoding; the
						// end-of-contents octets are consumed only when this type read its own
						// outer SEQUENCE tag.
						if ((explicitTagging) && (seqTaglen == -9999)) { MatchTag(buffer, Asn1Tag.EOC); }
		}
	
	
		/// <summary>
		///  Encode the ASN type onto the specified encode buffer.
		/// </summary>
		/// <param name="buffer">
		///  The buffer to encode the data to.
		/// </param>
		/// <param name="explicitTagging">
		///  The explicitTagging parameter is a boolean value specifying
		///  whether the type should be explicitly or implicitly tagged. If it
		///  is explicitly tagged, the outer TLV is encoded after encoding the
		///  type contents.
		/// </param>
		/// <returns>
		///  The number of encoded bytes.
		/// </returns>
		public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging) {
			int totalEncodedLen = 0;
			int encodedLength;
			
			/* encode any extension elements addition fields - AsnGetContactByEntryIDResult_extElem1 */
			if (extElem1 != null) { encodedLength = extElem1.Encode(buffer, false);
			    totalEncodedLen += encodedLength; }
			// Both contact and bSuccess are required and not null-checked, so both must be set
			// before Encode.
			encodedLength = contact.Encode(buffer, true);
			totalEncodedLen += encodedLength;
			encodedLength = bSuccess.Encode(buffer, true);
			totalEncodedLen += encodedLength;
			
			/* encode explicit tag if needed */
			if (explicitTagging) {
			    totalEncodedLen += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalEncodedLen);
			}
			return totalEncodedLen;
		}
			
		/// <summary>
		/// This method prints the ASN1Type to the passed in output stream.
		/// </summary>
		/// <param name="_out">
		/// The output print stream to write the output string.
		/// </param>
		/// <param name="_varName">
		/// The name to print as the type variable name.
		/// </param>
		/// <param name="_level">
		/// The integer level of indention to print the type at.
		/// </param>
		public override void Print (System.IO.TextWriter _out, string _varName, int _level) {
			Indent (_out, _level); _out.WriteLine(_varName + " {");

			if (bSuccess != null)  { bSuccess.Print (_out, "bSuccess", _level+1); }
			if (contact != null)  { contact.Print (_out, "contact", _level+1); }
			if (extElem1 != null)  { extElem1.Print(_out, "extElem1", _level+1); }
			Indent (_out, _level); _out.WriteLine("}");
		}
	}
}

namespace BradaZa {
	/// <summary>
	/// An empty SEQUENCE that only carries extensions. With no extensions it encodes as a bare
	/// SEQUENCE header of length zero.
	/// </summary>
	[ComVisible(false)]
	public class AsnGetDatabaseManagerSettingsArgument : Asn1Type
	{
		
		public Asn1OpenExt extElem1;

		public AsnGetDatabaseManagerSettingsArgument () {
			// This type uses the Admin key rather than the Main key used by the contact and XML
			// content types.
			SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
		}
	
		/// <summary>
		///  Recursively sets all choice/optional component members to null.
		/// </summary>
		public void Init () {
			extElem1 = null;
		}
	
		/// <summary>
		///  Decode the ASN type from the specified encode buffer.
		/// </summary>
		/// <param name="buffer">
		///  The buffer containing the encoded data.
		/// </param>
		/// <param name="explicitTagging">
		///  The explicitTagging parameter is a boolean value specifying
		///  whether the type is explicitly or implicitly tagged. If it is
		///  explicitly tagged, the outer TLV is decoded and checked first.
		/// </param>
		/// <param name="implicitLength">
		///  The implicitLength parameter is an integer. It is only
		///  used when decoding implicitly tagged choice types. When these
		///  types are decoded, the nested TLV must be skipped, since they
		///  are formatted as explicit TLVs internally. The implicitLength
		///  parameter specifies the length of the entire structure and is
		///  used to determine the end of the decoding.
		/// </param>
		public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
			int seqTaglen = (explicitTagging) ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			Init();
	
			Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, seqTaglen);
						
			/*
			 * Decode any extension elements addition fields - AsnGetDatabaseManagerSettingsArgument_extElem1 
			 */
			if (context.Expired()) {
			extElem1 = null; }
			else {
			    // This type has no root fields, so every component inside the SEQUENCE is kept as
			    // an extension and no tag is rejected.
			    extElem1 = new Asn1OpenExt();
			    while (!context.Expired() ) {
				extElem1.DecodeComponent(buffer);
			    }
			}
						// A length of -9999 marks an indefinite-length encoding; the
						// end-of-contents octets are consumed only when this type read its own
						// outer SEQUENCE tag.
						if ((explicitTagging) && (seqTaglen == -9999)) { MatchTag(buffer, Asn1Tag.EOC); }
		}
	
	
		/// <summary>
		///  Encode the ASN type onto the specified encode buffer.
		/// </summary>
		/// <param name="buffer">
		///  The buffer to encode the data to.
		/// </param>
		/// <param name="explicitTagging">
		///  The explicitTagging parameter is a boolean value specifying
		///  whether the type should be explicitly or implicitly tagged. If it
		///  is explicitly tagged, the outer TLV is encoded after encoding the
		///  type contents.
		/// </param>
		/// <returns>
		///  The number of encoded bytes.
		/// </returns>
		public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging) {
			int totalEncodedLen = 0;
			int encodedLength;
			
			/* encode any extension elements addition fields - AsnGetDatabaseManagerSettingsArgument_extElem1 */
			if (extElem1 != null) { encodedLength = extElem1.Encode(buffer, false);
			    // With no extensions the total is 0 here, so the encoding is only the two-byte
			    // header, or nothing at all when explicitTagging is false.
			    totalEncodedLen += encodedLength; }
			
			/* encode explicit tag if needed */
			if (explicitTagging) {
			    totalEncodedLen += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalEncodedLen);
			}
			return totalEncodedLen;
		}
			
		/// <summary>
		/// This method prints the ASN1Type to the passed in output stream.
		/// </summary>
		/// <param name="_out">
		/// The output print stream to write the output string.
		/// </param>
		/// <param name="_varName">
		/// The name to print as the type variable name.
		/// </param>
		/// <param name="_level">
		/// The integer level of indention to print the type at.
		/// </param>
		public override void Print (System.IO.TextWriter _out, string _varName, int _level) {
			Indent (_out, _level); _out.WriteLine(_varName + " {");

			if (extElem1 != null)  { extElem1.Print(_out, "extElem1", _level+1); }
			Indent (_out, _level); _out.WriteLine("}");
		}
	}
}

namespace BradaZa {
   [ComVisible(false)]
   public class AsnGetDatabaseManagerSettingsErrorEnum : Asn1Enumerated
   {
      /// <summary>
      /// These values go on the wire and must not be renumbered: 0 means success and 1 means access
      /// denied.
      /// </summary>
      public  const int success = 0;
      public  const int accessdenied = 1;

      public   AsnGetDatabaseManagerSettingsErrorEnum () {SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);} 
      public   AsnGetDatabaseManagerSettingsErrorEnum (int value_) : base(value_) {SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);} 
      
      /// <summary>
      ///  Decode the ASN type from the specified encode buffer.
      /// </summary>
      /// <param name="buffer">
      ///  The buffer containing the encoded data.
      /// </param>
      /// <param name="explicitTagging">
      ///  The explicitTagging parameter is a boolean value specifying
      ///  whether the type is explicitly or implicitly tagged. If it is
      ///  explicitly tagged, the outer TLV is decoded and checked first.
      /// </param>
      /// <param name="implicitLength">
      ///  The implicitLength parameter is an integer. It is only
      ///  used when decoding implicitly tagged enumerated types. When these
      ///  types are decoded, the nested TLV must be skipped, since they are
      ///  formatted as explicit TLVs internally. The implicitLength parameter
      ///  specifies the length of the entire structure and is used to
      ///  determine the end of the decoding.
      /// </param>
      public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
         base.Decode (buffer, explicitTagging, implicitLength);
      }

      /// <summary>
      ///  Encode the ASN type onto the specified encode buffer.
      /// </summary>
      /// <param name="buffer">
      ///  The buffer to encode the data to.
      /// </param>
      /// <param name="explicitTagging">
      ///  The explicitTagging parameter is a boolean value specifying
      ///  whether the type should be explicitly or implicitly tagged. If it
      ///  is explicitly tagged, the outer TLV is encoded after encoding the
      ///  type contents.
      /// </param>
      /// <returns>
      ///  The number of encoded bytes.
      /// </returns>
      public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging) {
         // The base class writes just the enumerated contents. The outer tag is added here from
         // _TAG only when explicitTagging is set.
         int totalEncodedLen = base.Encode(buffer, false);

         /* encode explicit outer tag if needed */
         if (explicitTagging) {
         	totalEncodedLen += buffer.EncodeTagAndLength (_TAG, totalEncodedLen);
         }
         return totalEncodedLen;
      }

      /// <summary>
      /// This method returns the string name of the enumerated value.
      /// </summary>
      /// <returns> The string name of the enumerated value.</returns>
      public override string ToString () {
         int value_ = this.mValue;

         switch (value_) {
            case (success): return "success";
            case (accessdenied): return "accessdenied";
         }
         // Values other than 0 and 1 decode without error and print as UNDEFINED, so callers must
         // check the range themselves.
         return "UNDEFINED" ;
      }

      /// <summary>
      /// This method prints the ASN1Type to the passed in output stream.
      /// </summary>
      /// <param name="_out"> The output print stream to write the output string.</param>
      /// <param name="_varName"> The name to print as the type variable name.</param>
      /// <param name="_level"> The integer level of indention to print the type at.</param>

      public override void Print (System.IO.TextWriter _out, string _varName, int _level) {
         Indent (_out, _level);
         _out.WriteLine(_varName + " = " + ToString());
      }
   }
}
