/*
 * Holds the eleven required values of a BER SEQUENCE (six INTEGER fields, four UTF8String fields
 * and one ENUMERATED field of type AsnMetaDirectoryPasswordEncryption) plus trailing extension
 * elements, and converts them to and from BER. Decode clears all fields with Init, reads each
 * element in declared order, throws if any is missing, and stores anything left in extElem1.
 * Encode writes the same elements last to first, extensions first, and prefixes the SEQUENCE tag
 * and length when explicitly tagged. Print writes an indented dump of the fields that are set.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
    /// <summary>
    /// The attribute keeps the class hidden from COM; the class overrides Asn1Type's Decode, Encode
    /// and Print for one SEQUENCE.
    /// </summary>
    [ComVisibleAttribute(false)]
	public class AsnMetaDirectorySettings : Asn1Type {
		/// <summary>
		/// Leaves all fields null, ready for Decode; Encode on such an object throws
		/// NullReferenceException at the first required field.
		/// </summary>
		public AsnMetaDirectorySettings ()
		 {
			SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
		}
		
		/// <summary>
		/// Stores the given objects by reference without copying. Any null argument is accepted
		/// here but makes Encode throw NullReferenceException at that field; extElem1 stays null,
		/// so no extensions are written.
		/// </summary>
		public AsnMetaDirectorySettings 
			(Asn1Integer iMetaEnabled_,
			 Asn1Integer iMetaPort_,
			 Asn1UTF8String u8sMetaServer_,
			 Asn1UTF8String u8sBaseDN_,
			 Asn1Integer iMetaForceSSL_,
			 Asn1Integer iMetaUseAccount_,
			 Asn1UTF8String u8sMetaUser_,
			 AsnMetaDirectoryPasswordEncryption ePasswordEncryption_,
			 Asn1UTF8String u8sMetaPassword_,
			 Asn1Integer iMetaUseInServer_,
			 Asn1Integer iMetaUseInClient_)
		{
			iMetaEnabled = iMetaEnabled_;
			iMetaPort = iMetaPort_;
			u8sMetaServer = u8sMetaServer_;
			u8sBaseDN = u8sBaseDN_;
			iMetaForceSSL = iMetaForceSSL_;
			iMetaUseAccount = iMetaUseAccount_;
			u8sMetaUser = u8sMetaUser_;
			ePasswordEncryption = ePasswordEncryption_;
			u8sMetaPassword = u8sMetaPassword_;
			iMetaUseInServer = iMetaUseInServer_;
			iMetaUseInClient = iMetaUseInClient_;
			SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
		}
		
		/// <summary>
		/// Builds each wrapper from a plain value. ePasswordEncryption_ is taken as an int and is
		/// not checked against iEncrypted (0) and iPlain (1), so any other number is stored and
		/// later prints as UNDEFINED.
		/// </summary>
		public AsnMetaDirectorySettings 
			(Int64 iMetaEnabled_,
			 Int64 iMetaPort_,
			 String u8sMetaServer_,
			 String u8sBaseDN_,
			 Int64 iMetaForceSSL_,
			 Int64 iMetaUseAccount_,
			 String u8sMetaUser_,
			 int ePasswordEncryption_,
			 String u8sMetaPassword_,
			 Int64 iMetaUseInServer_,
			 Int64 iMetaUseInClient_)
		{
			iMetaEnabled = new Asn1Integer (iMetaEnabled_);
			iMetaPort = new Asn1Integer (iMetaPort_);
			u8sMetaServer = new Asn1UTF8String (u8sMetaServer_);
			u8sBaseDN = new Asn1UTF8String (u8sBaseDN_);
			iMetaForceSSL = new Asn1Integer (iMetaForceSSL_);
			iMetaUseAccount = new Asn1Integer (iMetaUseAccount_);
			u8sMetaUser = new Asn1UTF8String (u8sMetaUser_);
			ePasswordEncryption = new AsnMetaDirectoryPasswordEncryption (ePasswordEncryption_);
			u8sMetaPassword = new Asn1UTF8String (u8sMetaPassword_);
			iMetaUseInServer = new Asn1Integer (iMetaUseInServer_);
			iMetaUseInClient = new Asn1Integer (iMetaUseInClient_);
			SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
		}
		 
		/// <summary>
		/// Clears all twelve fields so that a Decode that fails part way cannot leave values from
		/// an earlier decode behind.
		/// </summary>
		public void Init ()
		 {
			iMetaEnabled = null;
			iMetaPort = null;
			u8sMetaServer = null;
			u8sBaseDN = null;
			iMetaForceSSL = null;
			iMetaUseAccount = null;
			u8sMetaUser = null;
			ePasswordEncryption = null;
			u8sMetaPassword = null;
			iMetaUseInServer = null;
			iMetaUseInClient = null;
			extElem1 = null;
		}
		
		public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		 {
			// With explicit tagging the SEQUENCE tag is read here and its length is used;
			// otherwise the caller supplies the length. A result of -9999 means indefinite length,
			// which is closed at the end of the method.
			int len = (explicitTagging) ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;
			Init ();
			// The context is built over len so that Expired can report when this sequence's
			// content is used up.
			Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, len);

			IntHolder lenHolder = new IntHolder ();
			// The order is strict and starts with two INTEGER fields; any element that is absent
			// or out of place throws Asn1MissingRequiredException, because no field here is
			// optional.
			bool iMetaEnabled_present_flag = context.MatchElemTag (0 /*Universal*/, 0 /*Primitive*/, 2 /*Integer*/, lenHolder, false) ;
			if (iMetaEnabled_present_flag) {
				iMetaEnabled = new Asn1Integer ();
				iMetaEnabled.Decode (buffer, true, lenHolder.mValue) ;
			} else {
				throw new Asn1MissingRequiredException (buffer) ;
			}
			bool iMetaPort_present_flag = context.MatchElemTag (0 /*Universal*/, 0 /*Primitive*/, 2 /*Integer*/, lenHolder, false) ;
			if (iMetaPort_present_flag) {
				iMetaPort = new Asn1Integer ();
				iMetaPort.Decode (buffer, true, lenHolder.mValue) ;
			} else {
				throw new Asn1MissingRequiredException (buffer) ;
			}
			// The UTF8String tag (12) is expected here for the server and base DN values, which
			// follow the two integers.
			bool u8sMetaServer_present_flag = context.MatchElemTag (0 /*Universal*/, 0 /*Primitive*/, 12 /*UTF8String*/, lenHolder, false) ;
			if (u8sMetaServer_present_flag) {
				u8sMetaServer = new Asn1UTF8String ();
				u8sMetaServer.Decode (buffer, true, lenHolder.mValue) ;
			} else {
				throw new Asn1MissingRequiredException (buffer) ;
			}
			bool u8sBaseDN_present_flag = context.MatchElemTag (0 /*Universal*/, 0 /*Primitive*/, 12 /*UTF8String*/, lenHolder, false) ;
			if (u8sBaseDN_present_flag) {
				u8sBaseDN = new Asn1UTF8String ();
				u8sBaseDN.Decode (buffer, true, lenHolder.mValue) ;
			} else {
				throw new Asn1MissingRequiredException (buffer) ;
			}
			bool iMetaForceSSL_present_flag = context.MatchElemTag (0 /*Universal*/, 0 /*Primitive*/, 2 /*Integer*/, lenHolder, false) ;
			if (iMetaForceSSL_present_flag) {
				iMetaForceSSL = new Asn1Integer ();
				iMetaForceSSL.Decode (buffer, true, lenHolder.mValue) ;
			} else {
				throw new Asn1MissingRequiredException (buffer) ;
			}
			bool iMetaUseAccount_present_flag = context.MatchElemTag (0 /*Universal*/, 0 /*Primitive*/, 2 /*Integer*/, lenHolder, false) ;
			if (iMetaUseAccount_present_flag) {
				iMetaUseAccount = new Asn1Integer ();
				iMetaUseAccount.Decode (buffer, true, lenHolder.mValue) ;
			} else {
				throw new Asn1MissingRequiredException (buffer) ;
			}
			bool u8sMetaUser_present_flag = context.MatchElemTag (0 /*Universal*/, 0 /*Primitive*/, 12 /*UTF8String*/, lenHolder, false) ;
			if (u8sMetaUser_present_flag) {
				u8sMetaUser = new Asn1UTF8String ();
				u8sMetaUser.Decode (buffer, true, lenHolder.mValue) ;
			} else {
				throw new Asn1MissingRequiredException (buffer) ;
			}
			// The password encryption is matched by the ENUMERATED tag (10), not INTEGER, so a
			// sender that encodes it as an INTEGER fails here with Asn1MissingRequiredException.
			bool ePasswordEncryption_present_flag = context.MatchElemTag (0 /*Universal*/, 0 /*Primitive*/, 10 /*Enumerated*/, lenHolder, false) ;
			if (ePasswordEncryption_present_flag) {
				ePasswordEncryption = new AsnMetaDirectoryPasswordEncryption ();
				ePasswordEncryption.Decode (buffer, true, lenHolder.mValue) ;
			} else {
				throw new Asn1MissingRequiredException (buffer) ;
			}
			bool u8sMetaPassword_present_flag = context.MatchElemTag (0 /*Universal*/, 0 /*Primitive*/, 12 /*UTF8String*/, lenHolder, false) ;
			if (u8sMetaPassword_present_flag) {
				u8sMetaPassword = new Asn1UTF8String ();
				u8sMetaPassword.Decode (buffer, true, lenHolder.mValue) ;
			} else {
				throw new Asn1MissingRequiredException (buffer) ;
			}
			bool iMetaUseInServer_present_flag = context.MatchElemTag (0 /*Universal*/, 0 /*Primitive*/, 2 /*Integer*/, lenHolder, false) ;
			if (iMetaUseInServer_present_flag) {
				iMetaUseInServer = new Asn1Integer ();
				iMetaUseInServer.Decode (buffer, true, lenHolder.mValue) ;
			} else {
				throw new Asn1MissingRequiredException (buffer) ;
			}
			// This is the last required element; once it has been read, anything that remains is
			// handled as an extension.
			bool iMetaUseInClient_present_flag = context.MatchElemTag (0 /*Universal*/, 0 /*Primitive*/, 2 /*Integer*/, lenHolder, false) ;
			if (iMetaUseInClient_present_flag) {
				iMetaUseInClient = new Asn1Integer ();
				iMetaUseInClient.Decode (buffer, true, lenHolder.mValue) ;
			} else {
				throw new Asn1MissingRequiredException (buffer) ;
			}
			
			// Leftover content after the eleven root elements is treated as extensions.
			if (!context.Expired ())
			 {
				// decode extension elements
				Asn1Tag extTag = buffer.PeekTag ();
				// An extra element with any root type (INTEGER, UTF8String or ENUMERATED) is
				// rejected with Asn1SeqOrderException. For example, a twelfth INTEGER after
				// iMetaUseInClient is an error rather than an extension.
				bool extTagMatched = 
					extTag.Equals (0 /*Universal*/, 0 /*Primitive*/, 2 /*Integer*/) ||
					extTag.Equals (0 /*Universal*/, 0 /*Primitive*/, 12 /*UTF8String*/) ||
					extTag.Equals (0 /*Universal*/, 0 /*Primitive*/, 10 /*Enumerated*/);
				if (extTagMatched ) {
					throw new Asn1SeqOrderException () ;
				}
				
				// Every remaining component goes into the single extElem1 container until the
				// sequence content runs out.
				extElem1 = new Asn1OpenExt ();
				while (!context.Expired ())
					extElem1.DecodeComponent (buffer);
			} else  {
				extElem1 = null;
			}
			
			// An indefinite-length sequence must have its end-of-contents marker consumed here, or
			// the buffer would be left before the marker for the caller.
			if (explicitTagging && len == -9999 /*indefinite length*/)
				MatchTag (buffer, Asn1Tag.EOC);
		}
		
		/// <summary>
		/// Returns the number of bytes written; every required field must be set, or its Encode
		/// call throws NullReferenceException.
		/// </summary>
		public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
		 {
			int encodedLength = 0;

			// Extensions are written first because the fields are emitted in reverse of the order
			// Decode reads them; this order must stay the mirror of Decode.
			if (extElem1 != null) {
				int extElemLen;
				extElemLen = extElem1.Encode (buffer, false);
				encodedLength += extElemLen;
			}
			
			int valueLen;

			valueLen = iMetaUseInClient.Encode (buffer, true);
			encodedLength += valueLen;
			
			valueLen = iMetaUseInServer.Encode (buffer, true);
			encodedLength += valueLen;
			
			valueLen = u8sMetaPassword.Encode (buffer, true);
			encodedLength += valueLen;
			
			// Because true is passed, the enumeration adds its own ENUMERATED tag, which is the
			// tag Decode expects for this field.
			valueLen = ePasswordEncryption.Encode (buffer, true);
			encodedLength += valueLen;
			
			valueLen = u8sMetaUser.Encode (buffer, true);
			encodedLength += valueLen;
			
			valueLen = iMetaUseAccount.Encode (buffer, true);
			encodedLength += valueLen;
			
			valueLen = iMetaForceSSL.Encode (buffer, true);
			encodedLength += valueLen;
			
			valueLen = u8sBaseDN.Encode (buffer, true);
			encodedLength += valueLen;
			
			valueLen = u8sMetaServer.Encode (buffer, true);
			encodedLength += valueLen;
			
			valueLen = iMetaPort.Encode (buffer, true);
			encodedLength += valueLen;
			
			valueLen = iMetaEnabled.Encode (buffer, true);
			encodedLength += valueLen;
			
			// The header is added after the content has been summed. For 300 bytes of content, the
			// minimal definite length takes the long form 0x82 0x01 0x2C, so the tag and length
			// add 4 bytes and the method returns 304.
			if (explicitTagging) {
				encodedLength += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, encodedLength);
			}
			return encodedLength;
		}
		
		/// <summary>
		/// Null fields are skipped, so a partly decoded object still prints; nested values are
		/// indented one level deeper than the braces.
		/// </summary>
		public override void Print (TextWriter _out, string _varName, int _level)
		 {
			Indent (_out, _level);
			_out.WriteLine (_varName + " {");
			
			if (iMetaEnabled != null)
				iMetaEnabled.Print (_out, "iMetaEnabled", (_level + 1));
	
			if (iMetaPort != null)
				iMetaPort.Print (_out, "iMetaPort", (_level + 1));
	
			if (u8sMetaServer != null)
				u8sMetaServer.Print (_out, "u8sMetaServer", (_level + 1));
	
			if (u8sBaseDN != null)
				u8sBaseDN.Print (_out, "u8sBaseDN", (_level + 1));
	
			if (iMetaForceSSL != null)
				iMetaForceSSL.Print (_out, "iMetaForceSSL", (_level + 1));
	
			if (iMetaUseAccount != null)
				iMetaUseAccount.Print (_out, "iMetaUseAccount", (_level + 1));
	
			if (u8sMetaUser != null)
				u8sMetaUser.Print (_out, "u8sMetaUser", (_level + 1));
	
			if (ePasswordEncryption != null)
				ePasswordEncryption.Print (_out, "ePasswordEncryption", (_level + 1));
	
			if (u8sMetaPassword != null)
				u8sMetaPassword.Print (_out, "u8sMetaPassword", (_level + 1));
	
			if (iMetaUseInServer != null)
				iMetaUseInServer.Print (_out, "iMetaUseInServer", (_level + 1));
	
			if (iMetaUseInClient != null)
				iMetaUseInClient.Print (_out, "iMetaUseInClient", (_level + 1));
	
			if (extElem1 != null)
				extElem1.Print (_out, "extElem1", (_level + 1));
	
			Indent (_out, _level);
			_out.WriteLine ("}");
		}
		// Components of AsnMetaDirectorySettings
		
		public Asn1Integer iMetaEnabled;

		public Asn1Integer iMetaPort;

		public Asn1UTF8String u8sMetaServer;

		public Asn1UTF8String u8sBaseDN;

		public Asn1Integer iMetaForceSSL;

		public Asn1Integer iMetaUseAccount;

		public Asn1UTF8String u8sMetaUser;

		public AsnMetaDirectoryPasswordEncryption ePasswordEncryption;

		public Asn1UTF8String u8sMetaPassword;

		public Asn1Integer iMetaUseInServer;

		public Asn1Integer iMetaUseInClient;

		/// <summary>
		/// Extension elements kept from Decode; null when there were none, and written ahead of the
		/// root fields by Encode.
		/// </summary>
		public Asn1OpenExt extElem1;
	}

}
