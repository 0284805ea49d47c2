/*
 * Holds a successful logon result as an ASN.1 SEQUENCE and converts it to and from BER. Three
 * required components come first, in fixed order: a UTF8String, an INTEGER and a universal
 * SEQUENCE holding the own contact. Three optional components follow, each under its own context
 * tag [0], [1] or [2], which replaces the component's own tag. Anything left after them is
 * collected in extElem1. Encode writes the fields in reverse with the SEQUENCE header last, and
 * Print lists whichever fields are set.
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
	public class AsnLogonResult : Asn1Type {
		
		public Asn1UTF8String	u8sLoggedInUser;
		public Asn1Integer	iValidContact;
		/// <summary>
		/// Third required field, carried as a universal constructed SEQUENCE (class 0, form 32,
		/// number 16).
		/// </summary>
		public AsnContact	ownContact;
		/// <summary>
		/// Optional, under context tag [0]; the three optional fields are told apart by tag number,
		/// not by type.
		/// </summary>
		public AsnOptionalParameters	optionalParams;
		public AsnConfigSTUNandTURNList	listConfigSTUNandTURN;
		public UTF8StringList	listDataCenterServers;
		public Asn1OpenExt	extElem1;
      
		/* Constructors */

		public AsnLogonResult() {
		
		
			 SetKey(_UC_Server_Access_Protocol_AuthValues._rtkey);
		}

		public AsnLogonResult(Asn1UTF8String u8sLoggedInUser_
							, Asn1Integer iValidContact_
							, AsnContact ownContact_
							, AsnOptionalParameters optionalParams_
							, AsnConfigSTUNandTURNList listConfigSTUNandTURN_
							, UTF8StringList listDataCenterServers_) {
			u8sLoggedInUser	= u8sLoggedInUser_;
			iValidContact	= iValidContact_;
			ownContact	= ownContact_;
			optionalParams	= optionalParams_;
			listConfigSTUNandTURN	= listConfigSTUNandTURN_;
			listDataCenterServers	= listDataCenterServers_;
			 SetKey(_UC_Server_Access_Protocol_AuthValues._rtkey);
		}

		/// <summary>
		/// This short form leaves the three optional fields null, and Encode then omits them.
		/// </summary>
		public AsnLogonResult(Asn1UTF8String u8sLoggedInUser_
							, Asn1Integer iValidContact_
							, AsnContact ownContact_) {
			u8sLoggedInUser	= u8sLoggedInUser_;
			iValidContact	= iValidContact_;
			ownContact	= ownContact_;
			 SetKey(_UC_Server_Access_Protocol_AuthValues._rtkey);
		}


		/* Java Style Constructors */ 

        public AsnLogonResult(System.String u8sLoggedInUser_
						   , long iValidContact_
						   , AsnContact ownContact_
						   , AsnOptionalParameters optionalParams_
						   , AsnConfigSTUNandTURNList listConfigSTUNandTURN_
						   , UTF8StringList listDataCenterServers_) {
			// The string and the number are wrapped in runtime types, while ownContact and the
			// optional parts are stored as given.
			u8sLoggedInUser	= new Asn1UTF8String(u8sLoggedInUser_);
			iValidContact	= new Asn1Integer(iValidContact_);
			ownContact	= ownContact_;

			
			
			optionalParams	= optionalParams_;
			listConfigSTUNandTURN	= listConfigSTUNandTURN_;
			listDataCenterServers	= listDataCenterServers_;
			 SetKey(_UC_Server_Access_Protocol_AuthValues._rtkey);
		}
        public AsnLogonResult(System.String u8sLoggedInUser_
						   , long iValidContact_
						   , AsnContact ownContact_) {
			u8sLoggedInUser	= new Asn1UTF8String(u8sLoggedInUser_);
			iValidContact	= new Asn1Integer(iValidContact_);
			ownContact	= ownContact_;
			
			 SetKey(_UC_Server_Access_Protocol_AuthValues._rtkey);
		}

		

		/* Init */
		public void Init() {
			// Clears all fields so that a decode into a reused instance starts empty, since
			// optional fields are only assigned when their tag is found.
			u8sLoggedInUser	= null;
			iValidContact	= null;
			ownContact	= null;
			optionalParams	= null;
			listConfigSTUNandTURN	= null;
			listDataCenterServers	= null;
			extElem1		= null;
		}

		/* Decode */	
	
		public override void Decode (Asn1BerDecodeBuffer buffer,
									bool explicitTagging,
									int implicitLength) {
      		// implTag is the SEQUENCE content length, or the indefinite-length marker when no
      		// length was sent.
      		int implTag = (explicitTagging ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength);
      		Init();
     		Asn1BerDecodeContext subCtxt = new Asn1BerDecodeContext (buffer, implTag);
			IntHolder elemLen = new IntHolder();
			bool	tag_match_0 = subCtxt.MatchElemTag((short)0,(short)0,12,elemLen,false);
			if (tag_match_0) {
		 	 	u8sLoggedInUser = new Asn1UTF8String();
		 	 	u8sLoggedInUser.Decode(buffer, true, (int) elemLen.mValue);
			} else
				throw new Asn1MissingRequiredException(buffer);
			
			bool	tag_match_1 = subCtxt.MatchElemTag((short)0,(short)0,2,elemLen,false);
			if (tag_match_1) {
		 	 	iValidContact = new Asn1Integer();
		 	 	iValidContact.Decode(buffer, true, (int) elemLen.mValue);
			} else
				throw new Asn1MissingRequiredException(buffer);
			
			// ownContact is matched by the universal SEQUENCE tag, not by a context tag, and is
			// required like the two components before it.
			bool	tag_match_2 = subCtxt.MatchElemTag((short)0,(short)32,16,elemLen,false);
			if (tag_match_2) {
		 	 	ownContact	= new AsnContact();
		 	 	ownContact.Decode(buffer, true, (int) elemLen.mValue);
			} else
				throw new Asn1MissingRequiredException(buffer);
	
			// Class 128 with form 32 is a constructed context tag, so [0] arrives as identifier
			// byte 0xA0, [1] as 0xA1 and [2] as 0xA2.
			bool	tag_match_3 = subCtxt.MatchElemTag((short)128,(short)32,0,elemLen,true);
			if (tag_match_3) {
		 	 	optionalParams = new AsnOptionalParameters();
		 	 	// Decoding with explicitTagging false makes the element use the context tag's
		 	 	// length instead of looking for a tag of its own.
		 	 	optionalParams.Decode(buffer, false, (int) elemLen.mValue);
          	 	// The element was decoded implicitly, so its own Decode does not consume the
          	 	// end-of-contents marker of an indefinite length; the marker is read here instead.
          	 	if (elemLen.mValue == Asn1BerDecodeContext.INDEFINITE_LENGTH)
				   MatchTag (buffer, Asn1Tag.EOC);
			}
			bool	tag_match_4 = subCtxt.MatchElemTag((short)128,(short)32,1,elemLen,true);
			if (tag_match_4) {
		 	 	listConfigSTUNandTURN = new AsnConfigSTUNandTURNList();
		 	 	listConfigSTUNandTURN.Decode(buffer, false, (int) elemLen.mValue);
          	 	if (elemLen.mValue == Asn1BerDecodeContext.INDEFINITE_LENGTH)
				   MatchTag (buffer, Asn1Tag.EOC);
			}
			bool	tag_match_5 = subCtxt.MatchElemTag((short)128,(short)32,2,elemLen,true);
			if (tag_match_5) {
		 	 	listDataCenterServers = new UTF8StringList();
		 	 	listDataCenterServers.Decode(buffer, false, (int) elemLen.mValue);
          	 	if (elemLen.mValue == Asn1BerDecodeContext.INDEFINITE_LENGTH)
				   MatchTag (buffer, Asn1Tag.EOC);
			}
	
			// Trailing content after the optional fields goes to extElem1 only if it does not
			// start with a root tag.
			if (!subCtxt.Expired()) {
				Asn1Tag extensionTag = buffer.PeekTag ();
				// All six root tags are checked; for example, [1] followed by [0] leaves [0]
				// unread at this point, and it is rejected as an order error.
				if (extensionTag.Equals((short)0,(short)0,12) 
					|| extensionTag.Equals((short)0,(short)0,2) 
					|| extensionTag.Equals((short)0,(short)32,16) 
					|| extensionTag.Equals((short)128,(short)32,0) 
					|| extensionTag.Equals((short)128,(short)32,1) 
					|| extensionTag.Equals((short)128,(short)32,2))
					throw new Asn1SeqOrderException ();
				extElem1 = new Asn1OpenExt();
				while (! subCtxt.Expired()) {
					extElem1.DecodeComponent (buffer);
				}
			
			}
			else {
				extElem1 = null;
			}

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

			// Optional fields are written last to first; each is encoded without its own tag, then
			// wrapped in its context tag, and the header bytes are added to the total.
			if (listDataCenterServers != null) {
				bytes = listDataCenterServers.Encode(buffer, false);
				totalBytes += bytes;
				totalBytes += buffer.EncodeTagAndLength((short)128,(short)32,2,bytes);
			}
			

			if (listConfigSTUNandTURN != null) {
				bytes = listConfigSTUNandTURN.Encode(buffer, false);
				totalBytes += bytes;
				totalBytes += buffer.EncodeTagAndLength((short)128,(short)32,1,bytes);
			}
			

			if (optionalParams != null) {
				bytes = optionalParams.Encode(buffer, false);
				totalBytes += bytes;
				totalBytes += buffer.EncodeTagAndLength((short)128,(short)32,0,bytes);
			}
			
			// The three required fields are dereferenced without a null check, so they must be set
			// before Encode.
			bytes =	ownContact.Encode(buffer, true);
			totalBytes += bytes;
			

			bytes =	iValidContact.Encode(buffer, true);
			totalBytes += bytes;
			

			bytes =	u8sLoggedInUser.Encode(buffer, true);
			totalBytes += bytes;
			


			// Only the outer header depends on explicitTagging; without it, the returned count
			// covers the content alone.
			if (explicitTagging) {
			  totalBytes += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalBytes);
       		}
			
			return totalBytes;
		}

		/* Print */		

		public override void Print (System.IO.TextWriter _out, String _varName, int _level) {
	  		Indent (_out, _level);
			_out.WriteLine(_varName + " {");

			// Fields print in declaration order even though Encode writes them in reverse.
			if (u8sLoggedInUser != null)
				u8sLoggedInUser.Print(_out, "u8sLoggedInUser", (_level+1));

			if (iValidContact != null)
				iValidContact.Print(_out, "iValidContact", (_level+1));


			if (ownContact != null)
				ownContact.Print(_out, "ownContact", (_level+1));

			if (optionalParams != null)
				optionalParams.Print(_out, "optionalParams", (_level+1));

			if (listConfigSTUNandTURN != null)
				listConfigSTUNandTURN.Print(_out, "listConfigSTUNandTURN", (_level+1));

			if (listDataCenterServers != null)
				listDataCenterServers.Print(_out, "listDataCenterServers", (_level+1));

			if (extElem1 != null)
				extElem1.Print(_out, "extElem1", (_level+1));

			Indent (_out, _level);
			_out.WriteLine("}");
			}

	}
}
