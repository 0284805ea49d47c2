/*
 * Holds a renegotiation result as an ASN.1 SEQUENCE with one required OCTET STRING and an
 * extension slot, and converts it to and from BER. Decode clears both fields, reads the octet
 * string by universal tag 4, then gathers any further components into extElem1. Encode writes the
 * extension first, then the octet string, then the SEQUENCE header, so sAuthCredetials must be set
 * before encoding.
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
	public class AsnLogonResultRenegotiation : Asn1Type {
		
		/// <summary>
		/// The only required component; if it is absent at the start of the SEQUENCE, Decode throws
		/// Asn1MissingRequiredException.
		/// </summary>
		public Asn1OctetString	sAuthCredetials;
		public Asn1OpenExt	extElem1;
      
		/* Constructors */

		public AsnLogonResultRenegotiation() {
		
		
			 SetKey(_UC_Server_Access_Protocol_AuthValues._rtkey);
		}

		public AsnLogonResultRenegotiation(Asn1OctetString sAuthCredetials_) {
			sAuthCredetials	= sAuthCredetials_;
			 SetKey(_UC_Server_Access_Protocol_AuthValues._rtkey);
		}


		/* Java Style Constructors */ 

        public AsnLogonResultRenegotiation(Byte[] sAuthCredetials_) {
			// The byte array is wrapped in an Asn1OctetString, and extElem1 stays null.
			sAuthCredetials	= new Asn1OctetString(sAuthCredetials_);
			
			 SetKey(_UC_Server_Access_Protocol_AuthValues._rtkey);
		}

		

		/* Init */
		public void Init() {
			sAuthCredetials	= null;
			extElem1		= null;
		}

		/* Decode */	
	
		public override void Decode (Asn1BerDecodeBuffer buffer,
									bool explicitTagging,
									int implicitLength) {
      		int implTag = (explicitTagging ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength);
      		Init();
     		Asn1BerDecodeContext subCtxt = new Asn1BerDecodeContext (buffer, implTag);
			IntHolder elemLen = new IntHolder();
			bool	tag_match_0 = subCtxt.MatchElemTag((short)0,(short)0,4,elemLen,false);
			if (tag_match_0) {
		 	 	sAuthCredetials = new Asn1OctetString();
		 	 	sAuthCredetials.Decode(buffer, true, (int) elemLen.mValue);
			} else
				throw new Asn1MissingRequiredException(buffer);
	
			if (!subCtxt.Expired()) {
				Asn1Tag extensionTag = buffer.PeekTag ();
				// A second OCTET STRING right after the first is rejected as an order error rather
				// than kept as an extension; two tag-4 elements in a row throw
				// Asn1SeqOrderException.
				if (extensionTag.Equals((short)0,(short)0,4))
					throw new Asn1SeqOrderException ();
				extElem1 = new Asn1OpenExt();
				while (! subCtxt.Expired()) {
					extElem1.DecodeComponent (buffer);
				}
			
			}
			else {
				extElem1 = null;
			}

     		 // Consumes the closing end-of-contents marker only when this object read its own
     		 // indefinite-length header.
     		 if ((explicitTagging) && (implTag == Asn1BerDecodeContext.INDEFINITE_LENGTH))
				MatchTag (buffer, Asn1Tag.EOC);
    	}
		
		/* Encode */	

		public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging) {
			int totalBytes = 0;
			int bytes;
			
			if (extElem1 != null) {
				bytes =  extElem1.Encode(buffer, false);
				totalBytes += bytes;
			
			}

			// Written after extElem1 because the buffer fills from the back, so in the output it
			// still comes before the extension.
			bytes =	sAuthCredetials.Encode(buffer, true);
			totalBytes += bytes;
			


			// For a 10-byte octet string, tag and length bring totalBytes to 12 before this point;
			// the SEQUENCE header adds 2 more, returning 14.
			if (explicitTagging) {
			  totalBytes += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalBytes);
       		}
			
			return totalBytes;
		}

		/* Print */		

		public override void Print (System.IO.TextWriter _out, String _varName, int _level) {
	  		Indent (_out, _level);
			_out.WriteLine(_varName + " {");

			// Prints only the fields that are set, one level deeper than the braces.
			if (sAuthCredetials != null)
				sAuthCredetials.Print(_out, "sAuthCredetials", (_level+1));

			if (extElem1 != null)
				extElem1.Print(_out, "extElem1", (_level+1));

			Indent (_out, _level);
			_out.WriteLine("}");
			}

	}
}
