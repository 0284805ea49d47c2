/*
 * Holds a logon error record as an ASN.1 SEQUENCE and converts it to and from BER. Decode clears
 * the fields through Init, then reads four required components in fixed order: an INTEGER, a
 * UTF8String, an OCTET STRING and a second UTF8String. It then reads an optional nested SEQUENCE
 * and collects any trailing unknown components into extElem1. Encode walks the same fields in
 * reverse, starting with extElem1, and prefixes the SEQUENCE header last, so all four required
 * fields must be non-null before it is called. Print writes an indented tree of whichever fields
 * are set.
 */
using System;

namespace BradaZa
{
	using Com.Garlabex.Asn1.Runtime;
	using Asn1InvalidLengthException		= Com.Garlabex.Asn1.Runtime.Asn1InvalidLengthException;
	using Asn1MissingRequiredException		= Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException;
	using Asn1InvalidChoiceOptionException	= Com.Garlabex.Asn1.Runtime.Asn1InvalidChoiceOptionException;
	using Asn1SeqOrderException				= Com.Garlabex.Asn1.Runtime.Asn1SeqOrderException;
	
	using System.Runtime.InteropServices;
	
	[ComVisible(false)]
	public class AsnLogonError : Asn1Type {
		
		/// <summary>
		/// First required component, matched by universal tag 2 (INTEGER).
		/// </summary>
		public Asn1Integer	iErrorDetail;
		/// <summary>
		/// Second required component, universal tag 12 (UTF8String); u8sFailedUser carries the same
		/// tag, so only its position in the SEQUENCE tells the two apart.
		/// </summary>
		public Asn1UTF8String	u8sErrorString;
		/// <summary>
		/// Third required component, universal tag 4 (OCTET STRING).
		/// </summary>
		public Asn1OctetString	sAuthCredetials;
		public Asn1UTF8String	u8sFailedUser;
		/// <summary>
		/// Optional; on the wire it is a universal constructed SEQUENCE (tag 16), and it is left
		/// null when absent.
		/// </summary>
		public AsnOptionalParameters	optionalParams;
		/// <summary>
		/// Collects any components that follow the known ones; it is null when nothing follows
		/// them.
		/// </summary>
		public Asn1OpenExt	extElem1;
      
		/* Constructors */

		public AsnLogonError() {
		
		
			 // Every constructor registers the same runtime key through SetKey; fields a
			 // constructor does not assign stay null.
			 SetKey(_UC_Server_Access_Protocol_AuthValues._rtkey);
		}

		public AsnLogonError(Asn1Integer iErrorDetail_
						   , Asn1UTF8String u8sErrorString_
						   , Asn1OctetString sAuthCredetials_
						   , Asn1UTF8String u8sFailedUser_
						   , AsnOptionalParameters optionalParams_) {
			iErrorDetail	= iErrorDetail_;
			u8sErrorString	= u8sErrorString_;
			sAuthCredetials	= sAuthCredetials_;
			u8sFailedUser	= u8sFailedUser_;
			optionalParams	= optionalParams_;
			 SetKey(_UC_Server_Access_Protocol_AuthValues._rtkey);
		}

		/// <summary>
		/// Omits optionalParams, which stays null and is then left out by Encode.
		/// </summary>
		public AsnLogonError(Asn1Integer iErrorDetail_
						   , Asn1UTF8String u8sErrorString_
						   , Asn1OctetString sAuthCredetials_
						   , Asn1UTF8String u8sFailedUser_) {
			iErrorDetail	= iErrorDetail_;
			u8sErrorString	= u8sErrorString_;
			sAuthCredetials	= sAuthCredetials_;
			u8sFailedUser	= u8sFailedUser_;
			 SetKey(_UC_Server_Access_Protocol_AuthValues._rtkey);
		}


		/* Java Style Constructors */ 

        public AsnLogonError(long iErrorDetail_
						   , System.String u8sErrorString_
						   , Byte[] sAuthCredetials_
						   , System.String u8sFailedUser_
						   , AsnOptionalParameters optionalParams_) {
			// Wraps the plain values in runtime types: the long becomes an Asn1Integer and the
			// byte array an Asn1OctetString.
			iErrorDetail	= new Asn1Integer(iErrorDetail_);
			u8sErrorString	= new Asn1UTF8String(u8sErrorString_);
			sAuthCredetials	= new Asn1OctetString(sAuthCredetials_);
			u8sFailedUser	= new Asn1UTF8String(u8sFailedUser_);

			
			
			optionalParams	= optionalParams_;
			 SetKey(_UC_Server_Access_Protocol_AuthValues._rtkey);
		}
        public AsnLogonError(long iErrorDetail_
						   , System.String u8sErrorString_
						   , Byte[] sAuthCredetials_
						   , System.String u8sFailedUser_) {
			iErrorDetail	= new Asn1Integer(iErrorDetail_);
			u8sErrorString	= new Asn1UTF8String(u8sErrorString_);
			sAuthCredetials	= new Asn1OctetString(sAuthCredetials_);
			u8sFailedUser	= new Asn1UTF8String(u8sFailedUser_);
			
			 SetKey(_UC_Server_Access_Protocol_AuthValues._rtkey);
		}

		

		/* Init */
		public void Init() {
			// Resets every field, including extElem1, so a reused instance keeps nothing from an
			// earlier decode; Decode calls this before reading anything.
			iErrorDetail	= null;
			u8sErrorString	= null;
			sAuthCredetials	= null;
			u8sFailedUser	= null;
			optionalParams	= null;
			extElem1		= null;
		}

		/* Decode */	
	
		public override void Decode (Asn1BerDecodeBuffer buffer,
									bool explicitTagging,
									int implicitLength) {
      		// With explicit tagging the outer SEQUENCE tag is read here and its length becomes
      		// implTag; otherwise the caller has already read the tag and passes the length in.
      		int implTag = (explicitTagging ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength);
      		Init();
     		// subCtxt bounds the decode to this SEQUENCE's length, so Expired can tell when its
     		// content is used up.
     		Asn1BerDecodeContext subCtxt = new Asn1BerDecodeContext (buffer, implTag);
			IntHolder elemLen = new IntHolder();
			// Each required component is tried once, in declaration order; a missing or
			// differently tagged one stops decoding with Asn1MissingRequiredException.
			bool	tag_match_0 = subCtxt.MatchElemTag((short)0,(short)0,2,elemLen,false);
			if (tag_match_0) {
		 	 	iErrorDetail = new Asn1Integer();
		 	 	iErrorDetail.Decode(buffer, true, (int) elemLen.mValue);
			} else
				throw new Asn1MissingRequiredException(buffer);
			
			bool	tag_match_1 = subCtxt.MatchElemTag((short)0,(short)0,12,elemLen,false);
			if (tag_match_1) {
		 	 	u8sErrorString = new Asn1UTF8String();
		 	 	u8sErrorString.Decode(buffer, true, (int) elemLen.mValue);
			} else
				throw new Asn1MissingRequiredException(buffer);
			
			bool	tag_match_2 = subCtxt.MatchElemTag((short)0,(short)0,4,elemLen,false);
			if (tag_match_2) {
		 	 	sAuthCredetials = new Asn1OctetString();
		 	 	sAuthCredetials.Decode(buffer, true, (int) elemLen.mValue);
			} else
				throw new Asn1MissingRequiredException(buffer);
			
			bool	tag_match_3 = subCtxt.MatchElemTag((short)0,(short)0,12,elemLen,false);
			if (tag_match_3) {
		 	 	u8sFailedUser = new Asn1UTF8String();
		 	 	u8sFailedUser.Decode(buffer, true, (int) elemLen.mValue);
			} else
				throw new Asn1MissingRequiredException(buffer);
	
			// Form 32 marks a constructed encoding; when the next element is not a SEQUENCE,
			// optionalParams stays null and decoding goes on.
			bool	tag_match_4 = subCtxt.MatchElemTag((short)0,(short)32,16,elemLen,false);
			if (tag_match_4) {
		 	 	optionalParams	= new AsnOptionalParameters();
		 	 	optionalParams.Decode(buffer, true, (int) elemLen.mValue);
			}

	
			// Content left over after the known components is treated as extension data.
			if (!subCtxt.Expired()) {
				Asn1Tag extensionTag = buffer.PeekTag ();
				// A root tag here means a known component came late or twice, which breaks the
				// fixed order, so it is rejected rather than swallowed as an extension.
				if (extensionTag.Equals((short)0,(short)0,2) 
					|| extensionTag.Equals((short)0,(short)0,12) 
					|| extensionTag.Equals((short)0,(short)0,4) 
					|| extensionTag.Equals((short)0,(short)32,16))
					throw new Asn1SeqOrderException ();
				extElem1 = new Asn1OpenExt();
				// Every remaining component, whatever its tag, is added to extElem1 until the
				// SEQUENCE length is exhausted.
				while (! subCtxt.Expired()) {
					extElem1.DecodeComponent (buffer);
				}
			
			}
			else {
				extElem1 = null;
			}

     		 // An indefinite-length SEQUENCE read with its own tag ends with an end-of-contents
     		 // marker, which is consumed here; under implicit tagging the caller consumes it
     		 // instead.
     		 if ((explicitTagging) && (implTag == Asn1BerDecodeContext.INDEFINITE_LENGTH))
				MatchTag (buffer, Asn1Tag.EOC);
    	}
		
		/* Encode */	

		public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging) {
			int totalBytes = 0;
			int bytes;
			
			// The buffer is filled from the end backward, so components are encoded last to first:
			// extension data, then optionalParams, then the required fields in reverse.
			if (extElem1 != null) {
				bytes =  extElem1.Encode(buffer, false);
				totalBytes += bytes;
			
			}

			if (optionalParams != null) {
				bytes = optionalParams.Encode(buffer, true);
				totalBytes += bytes;
			}
			
			// The required fields are encoded without a null check, so a missing one throws here.
			bytes =	u8sFailedUser.Encode(buffer, true);
			totalBytes += bytes;
			

			bytes =	sAuthCredetials.Encode(buffer, true);
			totalBytes += bytes;
			

			bytes =	u8sErrorString.Encode(buffer, true);
			totalBytes += bytes;
			

			bytes =	iErrorDetail.Encode(buffer, true);
			totalBytes += bytes;
			


			// The header is written after the content because its length is only known now; for 20
			// content bytes this adds one tag byte and a one-byte length, returning 22.
			if (explicitTagging) {
			  totalBytes += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalBytes);
       		}
			
			return totalBytes;
		}

		/* Print */		

		public override void Print (System.IO.TextWriter _out, String _varName, int _level) {
	  		// Each set field prints one level deeper than the enclosing braces, and null fields
	  		// are skipped.
	  		Indent (_out, _level);
			_out.WriteLine(_varName + " {");

			if (iErrorDetail != null)
				iErrorDetail.Print(_out, "iErrorDetail", (_level+1));

			if (u8sErrorString != null)
				u8sErrorString.Print(_out, "u8sErrorString", (_level+1));

			if (sAuthCredetials != null)
				sAuthCredetials.Print(_out, "sAuthCredetials", (_level+1));

			if (u8sFailedUser != null)
				u8sFailedUser.Print(_out, "u8sFailedUser", (_level+1));

			if (optionalParams != null)
				optionalParams.Print(_out, "optionalParams", (_level+1));

			if (extElem1 != null)
				extElem1.Print(_out, "extElem1", (_level+1));

			Indent (_out, _level);
			_out.WriteLine("}");
			}

	}
}
