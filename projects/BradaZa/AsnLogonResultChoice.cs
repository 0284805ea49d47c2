/*
 * Holds one of two logon result alternatives as an ASN.1 CHOICE and converts it to and from BER.
 * The alternative is chosen by context tag: [0] carries an AsnLogonResultSuccess and [1] an
 * AsnAuthenticationSimpleCrypt. choiceID 1 or 2 records which one is held. The Set_ methods and
 * the two-argument constructor fill the choice, Encode reads it back through choiceID, and Print
 * labels the element with ElemName.
 */
using System;

namespace BradaZa
{
	using Com.Garlabex.Asn1.Runtime;
	using Asn1InvalidLengthException	= Com.Garlabex.Asn1.Runtime.Asn1InvalidLengthException;
	using Asn1InvalidChoiceOptionException	= Com.Garlabex.Asn1.Runtime.Asn1InvalidChoiceOptionException;

	using System.Runtime.InteropServices;

	[ComVisible(false)]
	public class AsnLogonResultChoice : Asn1Choice {
	
		/* Constructors */

		public const byte _SUCCESS = 1;
		public const byte _RENEGOTIATION = 2;
		public AsnLogonResultChoice() {
			
		  SetKey(_UC_Server_Access_Protocol_AuthValues._rtkey);
		}

		/// <summary>
		/// choiceId_ must match the element's type, because Encode casts the stored element
		/// according to choiceID and a mismatch fails that cast.
		/// </summary>
		public AsnLogonResultChoice(byte choiceId_, Asn1Type element_) {
			SetElement(choiceId_, element_);
			SetKey(_UC_Server_Access_Protocol_AuthValues._rtkey);
		}
	
      
		/* ElemName */
		
		public override System.String ElemName {
			get {
				// Maps choiceID to the label Print uses for the element; an unset or unknown id
				// gives UNDEFINED.
				switch (choiceID) {
					case _SUCCESS :
						return "success";
					case _RENEGOTIATION :
						return "renegotiation";
		    		default : return "UNDEFINED";
				}
	  		}
		}

		public void Set_success(AsnLogonResultSuccess value) {
			SetElement (_SUCCESS, value);
		}
	
		public void Set_renegotiation(AsnAuthenticationSimpleCrypt value) {
			SetElement (_RENEGOTIATION, value);
		}

		/* Decode */

		public override void Decode (Asn1BerDecodeBuffer buffer,
							  bool explicitTagging,
							  int implicitLength)     					{
			Asn1Tag tag = new Asn1Tag();
     		int elmtLen;
			int implTag = implicitLength;

			buffer.Mark ();
     		// Reads the next tag and its length; the tag alone selects the alternative, and the
     		// length is handed to the element.
     		elmtLen = buffer.DecodeTagAndLength(tag);
     		if (tag.Equals((short)128,(short)32,0)) {
				AsnLogonResultSuccess element_0	=  new AsnLogonResultSuccess();
				// SetElement stores the new object before it is decoded, so element below refers
				// to it.
				SetElement(_SUCCESS, element_0);
	 	 		element.Decode(buffer, false, (int) elmtLen);
          	 	// The element was decoded without its own tag, so the end-of-contents marker of an
          	 	// indefinite-length wrapper is consumed here.
          	 	if (elmtLen == Asn1BerDecodeContext.INDEFINITE_LENGTH)
				   MatchTag (buffer, Asn1Tag.EOC);
			}
			else if (tag.Equals((short)128,(short)32,1)) {
				AsnAuthenticationSimpleCrypt element_1	=  new AsnAuthenticationSimpleCrypt();
				SetElement(_RENEGOTIATION, element_1);
	 	 		element.Decode(buffer, false, (int) elmtLen);
          	 	if (elmtLen == Asn1BerDecodeContext.INDEFINITE_LENGTH)
				   MatchTag (buffer, Asn1Tag.EOC);
			}
			else {
				// Any other tag, including a universal one, is not a valid alternative.
				throw new Asn1InvalidChoiceOptionException(buffer, tag);
			}
		}
		
		/* Encode */	

		public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
						 					{
			int totalBytes = 0;
			int bytes;

			// Each branch casts the stored element to its expected type, encodes it without a tag
			// and then writes the context tag over its byte count.
			switch (choiceID) {
				case _SUCCESS :
					AsnLogonResultSuccess element_0 = (AsnLogonResultSuccess)GetElement();
					bytes = element_0.Encode(buffer, false);
					totalBytes += bytes;
					totalBytes += buffer.EncodeTagAndLength((short)128,(short)32,0,bytes);
					break;
				case _RENEGOTIATION :
					AsnAuthenticationSimpleCrypt element_1 = (AsnAuthenticationSimpleCrypt)GetElement();
					bytes = element_1.Encode(buffer, false);
					totalBytes += bytes;
					totalBytes += buffer.EncodeTagAndLength((short)128,(short)32,1,bytes);
					break;
			    default :
					// Reached when no alternative has been set or when choiceID holds any value
					// other than 1 or 2.
					throw new Asn1InvalidChoiceOptionException();
			  }
			
			return totalBytes;
		}

		/* Print */		

		public override void Print (System.IO.TextWriter _out, String _varName, int _level) {
	  		Indent (_out, _level);
			_out.WriteLine(_varName + " {");
	    	if (element != null)
				element.Print(_out, ElemName, _level + 1);

			Indent (_out, _level);
			_out.WriteLine("}");
			}
	}
}
