/*
 * Defines BER types: an enumerated error detail with five named codes, three SEQUENCE types that
 * each pair one required element with optional parameters, a SEQUENCE OF phone-book errors, and a
 * desktop-sharing rejection argument with five required members. Each record type decodes its
 * members in declaration order and throws when a required one is absent. It encodes them in
 * reverse, because the encode buffer grows toward its front, and writes the SEQUENCE header last.
 * Print renders records as indented brace blocks, while the list prints its items flat.
 */
using System;
using System.Collections;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa 
{
	/// <summary>
	/// Enumerated value whose named codes run from 0 to 4; ToString maps any other number to
	/// UNDEFINED.
	/// </summary>
	public class AsnRegisterServerError_errorDetail: Asn1Enumerated
	{
		public const int general = 0;
		public const int invalidProtocolVersion = 1;
		public const int invalidServerID = 2;
		public const int invalidLogin = 3;
		public const int redirect = 4;

		public AsnRegisterServerError_errorDetail() {
		  this.SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
		}
		public AsnRegisterServerError_errorDetail
		(int value_) : base(value_)
		{
		  this.SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
		}


		public override void Decode 
		(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
		  base.Decode(buffer, explicitTagging, implicitLength);
		}

		public override int Encode
		(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
		  // Contents are encoded untagged so that the tag is added here only when explicit tagging
		  // is requested. Since the buffer fills from the end, the tag written afterwards still
		  // lands in front of the contents.
		  int totalEncodedCount = base.Encode (buffer, false);

		  if (explicitTagging) {
		    totalEncodedCount += 
			buffer.EncodeTagAndLength 
			(_TAG, totalEncodedCount);
		  }
		  return totalEncodedCount;
		}

		public override String ToString () 
		{
		  // Maps mValue to its constant's name. For example, 4 yields redirect and 7 falls through
		  // to UNDEFINED.
		  switch (this.mValue) 
		  {
			case general:
		   	  return "general";
			case invalidProtocolVersion:
		   	  return "invalidProtocolVersion";
			case invalidServerID:
		   	  return "invalidServerID";
			case invalidLogin:
		   	  return "invalidLogin";
			case redirect:
		   	  return "redirect";
		  }

		  return "UNDEFINED";
		}

		public override void Print (TextWriter _out, string _varName, int _level)
		{
		  this.Indent (_out, _level);

		  // Prints one line as name = label, so unknown codes show as UNDEFINED.
		  _out.WriteLine (_varName + " = " + this.ToString ());
		}

	} // End of AsnRegisterServerError_errorDetail class

	public class AsnOpenContactExArgument : Asn1Type 
	{
	
		/// <summary>
		/// Required member. Encode dereferences it without a check.
		/// </summary>
		public AsnNetDatabaseContact asnNetDatabaseContact;
  		public AsnOptionalParameters optionalParams;

    	public AsnOpenContactExArgument() 
		{
		  this.SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
		}

        public AsnOpenContactExArgument (AsnNetDatabaseContact asnNetDatabaseContact_, AsnOptionalParameters optionalParams_)
               
		{
		 
		  asnNetDatabaseContact = asnNetDatabaseContact_;
		  optionalParams = optionalParams_;
		  this.SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
		}
        public AsnOpenContactExArgument (AsnNetDatabaseContact asnNetDatabaseContact_)
               
		{
		 
		  asnNetDatabaseContact = asnNetDatabaseContact_;
		  this.SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
		}
		
		public void Init () {
		  // Resetting both members first keeps an optionalParams from an earlier decode from
		  // surviving when the new input omits it.
		  asnNetDatabaseContact = null;
		  optionalParams = null;
		}
		public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) 
		{
		  int decodeLength;

		  // Explicit tagging reads the outer SEQUENCE header here; otherwise implicitLength is the
		  // content length already read by the caller.
		  decodeLength = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

          Init ();
                             
          Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, decodeLength);
                IntHolder lenHolder = new IntHolder ();

		  // asnNetDatabaseContact
		  if (context.MatchElemTag ((short)0, (short)32, 16, lenHolder, false)) {
		   // Taken when the next element is a universal constructed SEQUENCE (class 0, form bit
		   // 32, tag number 16); its length goes to lenHolder for the member's Decode.
		   asnNetDatabaseContact = new AsnNetDatabaseContact ();
		   asnNetDatabaseContact.Decode (buffer, true, lenHolder.mValue);
                    }
		  else throw new Asn1MissingRequiredException (buffer);


		   // optionalParams
		  if (context.MatchElemTag ((short)0, (short)32, 16, lenHolder, false)) {
		   // Decoded only if a further SEQUENCE element follows; otherwise it stays null from
		   // Init.
		   optionalParams = new AsnOptionalParameters ();
		   optionalParams.Decode (buffer, true, lenHolder.mValue);
                 }

                if (explicitTagging && decodeLength == Asn1Type.INDEFINITE_LENGTH) {
			// Consumes the end-of-contents octets that close an indefinite-length SEQUENCE, so the
			// buffer is positioned after this value.
			MatchTag (buffer, Asn1Tag.EOC);
	        }
	}
		public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
		  int totalEncodedCount = 0;
		  int encodedCount;


	       
		   // optionalParams
		   if (optionalParams != null) {
		     // Optional parameters are written first because the buffer fills toward its front,
		     // which puts them after the contact in the output.
		     encodedCount = optionalParams.Encode (buffer, true);
		     totalEncodedCount += encodedCount;
                   }

		   // asnNetDatabaseContact
		   encodedCount = asnNetDatabaseContact.Encode (buffer, true);
		   totalEncodedCount += encodedCount;


		  if (explicitTagging) {
		    totalEncodedCount += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalEncodedCount);
                }

		  return totalEncodedCount;
		}

		public override void Print (TextWriter _out, string _varName, int _level)
		{
		  this.Indent (_out, _level);
		  _out.WriteLine (_varName + " {");

		  // asnNetDatabaseContact
		  if ((this.asnNetDatabaseContact != null)) this.asnNetDatabaseContact.Print (_out, "asnNetDatabaseContact", _level + 1);

		  // optionalParams
		  if ((this.optionalParams != null)) this.optionalParams.Print (_out, "optionalParams", _level + 1);


		  Indent (_out, _level);
		  _out.WriteLine ("}");
		}



}

	public class AsnOpenContactExResult : Asn1Type 
	{
	
		/// <summary>
		/// Required member with the same rules as the argument's contact: it must be present when
		/// decoding and non-null when encoding.
		/// </summary>
		public AsnContact contact;
  		public AsnOptionalParameters optionalParams;

    	public AsnOpenContactExResult() 
		{
		  this.SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
		}

        public AsnOpenContactExResult (AsnContact contact_, AsnOptionalParameters optionalParams_)
               
		{
		 
		  contact = contact_;
		  optionalParams = optionalParams_;
		  this.SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
		}
        public AsnOpenContactExResult (AsnContact contact_)
               
		{
		 
		  contact = contact_;
		  this.SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
		}
		
		public void Init () {
		  contact = null;
		  optionalParams = null;
		}
		public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) 
		{
		  int decodeLength;

		  decodeLength = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

          Init ();
                             
          Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, decodeLength);
                IntHolder lenHolder = new IntHolder ();

		  // contact
		  if (context.MatchElemTag ((short)0, (short)32, 16, lenHolder, false)) {
		   // A missing or non-SEQUENCE first element throws Asn1MissingRequiredException, so a
		   // decoded result always has a contact.
		   contact = new AsnContact ();
		   contact.Decode (buffer, true, lenHolder.mValue);
                 }
		  else throw new Asn1MissingRequiredException (buffer);


		   // optionalParams
		  if (context.MatchElemTag ((short)0, (short)32, 16, lenHolder, false)) {
		   optionalParams = new AsnOptionalParameters ();
		   optionalParams.Decode (buffer, true, lenHolder.mValue);
                 }

                if (explicitTagging && decodeLength == Asn1Type.INDEFINITE_LENGTH) {
			MatchTag (buffer, Asn1Tag.EOC);
	        }
	}
		public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
		  int totalEncodedCount = 0;
		  int encodedCount;


	       
		   // optionalParams
		   if (optionalParams != null) {
		     encodedCount = optionalParams.Encode (buffer, true);
		     totalEncodedCount += encodedCount;
                   }

		   // contact
		   encodedCount = contact.Encode (buffer, true);
		   totalEncodedCount += encodedCount;


		  if (explicitTagging) {
		    totalEncodedCount += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalEncodedCount);
                }

		  return totalEncodedCount;
		}

		public override void Print (TextWriter _out, string _varName, int _level)
		{
		  this.Indent (_out, _level);
		  _out.WriteLine (_varName + " {");

		  // contact
		  if ((this.contact != null)) this.contact.Print (_out, "contact", _level + 1);

		  // optionalParams
		  if ((this.optionalParams != null)) this.optionalParams.Print (_out, "optionalParams", _level + 1);


		  Indent (_out, _level);
		  _out.WriteLine ("}");
		}



}

	public class AsnPhoneBookError : Asn1Type 
	{
	
		/// <summary>
		/// Required member. A null value leaves Print silent for it but stops Encode with an
		/// exception.
		/// </summary>
		public Asn1UTF8String u8sErrorString;
  		public AsnOptionalParameters optionalParams;

    	public AsnPhoneBookError() 
		{
		  this.SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
		}

        public AsnPhoneBookError (Asn1UTF8String u8sErrorString_, AsnOptionalParameters optionalParams_)
               
		{
		 
		  u8sErrorString = u8sErrorString_;
		  optionalParams = optionalParams_;
		  this.SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
		}
		
        public AsnPhoneBookError (Asn1UTF8String u8sErrorString_)
               
		{
		 
		  u8sErrorString = u8sErrorString_;
		  this.SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
		}
		
        /// <summary>
        /// The string overloads wrap plain text in an Asn1UTF8String, so callers need not build the
        /// runtime type themselves.
        /// </summary>
        public AsnPhoneBookError (string u8sErrorString_, AsnOptionalParameters optionalParams_)
               
		{
		 
		  u8sErrorString = new Asn1UTF8String (u8sErrorString_);
		  optionalParams = optionalParams_;
		  this.SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
		}
		
        public AsnPhoneBookError (string u8sErrorString_)
               
		{
		 
		  u8sErrorString = new Asn1UTF8String (u8sErrorString_);
		  this.SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
		}
		
		public void Init () {
		  // Clearing both members before decode stops an optionalParams from an earlier message
		  // from persisting.
		  u8sErrorString = null;
		  optionalParams = null;
		}
		public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) 
		{
		  int decodeLength;

		  decodeLength = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

          Init ();
                             
          Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, decodeLength);
                IntHolder lenHolder = new IntHolder ();

		  // u8sErrorString
		  if (context.MatchElemTag ((short)0, (short)0, 12, lenHolder, false)) {
		   // Tag number 12 is the universal UTF8String tag in primitive form (form bit 0), so
		   // anything other than a UTF8String in first position throws as missing.
		   u8sErrorString = new Asn1UTF8String();
		   u8sErrorString.Decode (buffer, true, lenHolder.mValue);
                  }
		  else throw new Asn1MissingRequiredException (buffer);


		   // optionalParams
		  if (context.MatchElemTag ((short)0, (short)32, 16, lenHolder, false)) {
		   optionalParams = new AsnOptionalParameters ();
		   optionalParams.Decode (buffer, true, lenHolder.mValue);
                 }

                if (explicitTagging && decodeLength == Asn1Type.INDEFINITE_LENGTH) {
			MatchTag (buffer, Asn1Tag.EOC);
	        }
	}
		public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
		  int totalEncodedCount = 0;
		  int encodedCount;


	       
		   // optionalParams
		   if (optionalParams != null) {
		     encodedCount = optionalParams.Encode (buffer, true);
		     totalEncodedCount += encodedCount;
                   }

		   // u8sErrorString
		   encodedCount = u8sErrorString.Encode (buffer, true);
		   totalEncodedCount += encodedCount;


		  if (explicitTagging) {
		    totalEncodedCount += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalEncodedCount);
                }

		  return totalEncodedCount;
		}

		public override void Print (TextWriter _out, string _varName, int _level)
		{
		  this.Indent (_out, _level);
		  _out.WriteLine (_varName + " {");

		  // u8sErrorString
		  if ((this.u8sErrorString != null)) this.u8sErrorString.Print (_out, "u8sErrorString", _level + 1);

		  // optionalParams
		  if ((this.optionalParams != null)) this.optionalParams.Print (_out, "optionalParams", _level + 1);


		  Indent (_out, _level);
		  _out.WriteLine ("}");
		}



}

	public class AsnPhoneBookErrorList : Asn1Type
	{
		/// <summary>
		/// Null after the parameterless constructor. Encode needs a non-null array, while Print
		/// skips a null one.
		/// </summary>
		public AsnPhoneBookError[] elements;

		public AsnPhoneBookErrorList() {
		  elements = null;
		  this.SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
		}
		/// <summary>
		/// Preallocates numRecords empty slots. Every slot must be filled before Encode, which
		/// calls Encode on each one.
		/// </summary>
		public AsnPhoneBookErrorList(int numRecords) {
		  elements = new AsnPhoneBookError[numRecords];
		  this.SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
		}
		public AsnPhoneBookErrorList(AsnPhoneBookError[] elements_) 
		{
		  elements = elements_;
		  this.SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
		}
		
		public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
		  int decodeLength;
		  ArrayList vList = new ArrayList();

		  decodeLength = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

		  Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, decodeLength);

		  // Reads items until the context's length is used up. Each item reads its own SEQUENCE
		  // header with explicit tagging, so the implicit length of 0 is not used.
		  while (!context.Expired()) {
		    AsnPhoneBookError arrayItem = new AsnPhoneBookError ();
		    arrayItem.Decode (buffer, true, 0);
		    vList.Add(arrayItem);
		  }
		  // Items are gathered in an ArrayList first because their count is known only when the
		  // content ends. An empty SEQUENCE yields a zero-length array, not null.
		  elements = new AsnPhoneBookError[vList.Count];
		  Asn1Util.ToArray(vList, elements);


		  // Consumes the end-of-contents octets when the outer SEQUENCE had indefinite length.
		  if (explicitTagging && decodeLength == Asn1Type.INDEFINITE_LENGTH) {
		    MatchTag (buffer, Asn1Tag.EOC);
		  }
		}

		public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
		  int totalEncodedCount = 0;
		  int encodedCount;

		  // Walks from the last item to the first because the buffer fills toward its front, so
		  // element 0 comes first in the output. For three items, 2 is written, then 1, then 0.
		  for (int i = elements.Length-1; i >= 0; i--) {
		    encodedCount = elements[i].Encode (buffer, true);
		    totalEncodedCount += encodedCount;
		  }

		  if (explicitTagging) {
		    // An empty array still gets a header: 0 content bytes give 30 00, and the method
		    // returns 2.
		    totalEncodedCount += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalEncodedCount);
		  }
		  return totalEncodedCount;
		}

		public override void Print (TextWriter _out, string _varName, int _level)
		{
		  // Unlike the record types, the list prints no braces and no extra indent. Each item
		  // prints at the caller's level under the name plus its index, such as errors[0] and
		  // errors[1].
		  if (elements != null) {
		    for (int i = 0; i < elements.Length; ++i) {
		      String itemName = _varName + "[" + i + "]";
		      elements [i].Print (_out, itemName, _level );
		    }
		  }
		}
	} // End of AsnPhoneBookErrorList class






	public class AsnRejectDesktopSharingSessionArgument : Asn1Type 
	{
	
		/// <summary>
		/// Contact ID list, partner ID, session ID, origin and reason are all required and appear
		/// in this order before the optional parameters.
		/// </summary>
		public UTF8StringList u8slistContactIDs;
  		public Asn1UTF8String u8sPartnerID;
  		public Asn1UTF8String u8sSessionID;
  		public Asn1Integer iOrigin;
  		public Asn1Integer iReason;
  		public AsnOptionalParameters optionalParams;

    	public AsnRejectDesktopSharingSessionArgument() 
		{
		  this.SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
		}

        public AsnRejectDesktopSharingSessionArgument (UTF8StringList u8slistContactIDs_, Asn1UTF8String u8sPartnerID_, Asn1UTF8String u8sSessionID_, Asn1Integer iOrigin_, Asn1Integer iReason_, AsnOptionalParameters optionalParams_)
               
		{
		 
		  u8slistContactIDs = u8slistContactIDs_;
		  u8sPartnerID = u8sPartnerID_;
		  u8sSessionID = u8sSessionID_;
		  iOrigin = iOrigin_;
		  iReason = iReason_;
		  optionalParams = optionalParams_;
		  this.SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
		}
        public AsnRejectDesktopSharingSessionArgument (UTF8StringList u8slistContactIDs_, Asn1UTF8String u8sPartnerID_, Asn1UTF8String u8sSessionID_, Asn1Integer iOrigin_, Asn1Integer iReason_)
               
		{
		 
		  u8slistContactIDs = u8slistContactIDs_;
		  u8sPartnerID = u8sPartnerID_;
		  u8sSessionID = u8sSessionID_;
		  iOrigin = iOrigin_;
		  iReason = iReason_;
		  this.SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
		}
		
        /// <summary>
        /// Wraps plain strings and longs in runtime types; the contact ID list is stored as given.
        /// </summary>
        public AsnRejectDesktopSharingSessionArgument (UTF8StringList u8slistContactIDs_, string u8sPartnerID_, string u8sSessionID_, long iOrigin_, long iReason_, AsnOptionalParameters optionalParams_)
               
		{
		 
		  u8slistContactIDs = u8slistContactIDs_;
		  u8sPartnerID = new Asn1UTF8String (u8sPartnerID_);
		  u8sSessionID = new Asn1UTF8String (u8sSessionID_);
		  iOrigin = new Asn1Integer (iOrigin_);
		  iReason = new Asn1Integer (iReason_);
		  optionalParams = optionalParams_;
		  this.SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
		}
		
        public AsnRejectDesktopSharingSessionArgument (UTF8StringList u8slistContactIDs_, string u8sPartnerID_, string u8sSessionID_, long iOrigin_, long iReason_)
               
		{
		 
		  u8slistContactIDs = u8slistContactIDs_;
		  u8sPartnerID = new Asn1UTF8String (u8sPartnerID_);
		  u8sSessionID = new Asn1UTF8String (u8sSessionID_);
		  iOrigin = new Asn1Integer (iOrigin_);
		  iReason = new Asn1Integer (iReason_);
		  this.SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
		}
		
		/// <summary>
		/// Clears all six members before decoding so that an absent optionalParams is null rather
		/// than left over from an earlier decode.
		/// </summary>
		public void Init () {
		  u8slistContactIDs = null;
		  u8sPartnerID = null;
		  u8sSessionID = null;
		  iOrigin = null;
		  iReason = null;
		  optionalParams = null;
		}
		public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) 
		{
		  int decodeLength;

		  decodeLength = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

          Init ();
                             
          Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, decodeLength);
                IntHolder lenHolder = new IntHolder ();

		  // u8slistContactIDs
		  if (context.MatchElemTag ((short)0, (short)32, 16, lenHolder, false)) {
		   // The contact ID list is itself a SEQUENCE, matched by tag number 16 like the record
		   // members.
		   u8slistContactIDs = new UTF8StringList ();
		   u8slistContactIDs.Decode (buffer, true, lenHolder.mValue);
                   }
		  else throw new Asn1MissingRequiredException (buffer);


		  // u8sPartnerID
		  if (context.MatchElemTag ((short)0, (short)0, 12, lenHolder, false)) {
		   u8sPartnerID = new Asn1UTF8String();
		   u8sPartnerID.Decode (buffer, true, lenHolder.mValue);
                   }
		  else throw new Asn1MissingRequiredException (buffer);


		  // u8sSessionID
		  if (context.MatchElemTag ((short)0, (short)0, 12, lenHolder, false)) {
		   // Partner and session IDs share the UTF8String tag, so they are told apart only by
		   // position: the first string read is the partner ID.
		   u8sSessionID = new Asn1UTF8String();
		   u8sSessionID.Decode (buffer, true, lenHolder.mValue);
                   }
		  else throw new Asn1MissingRequiredException (buffer);


		  // iOrigin
		  if (context.MatchElemTag ((short)0, (short)0, 2, lenHolder, false)) {
		   // Tag number 2 is the universal INTEGER tag. Origin and then reason must follow the two
		   // strings, or Asn1MissingRequiredException is thrown.
		   iOrigin = new Asn1Integer();
		   iOrigin.Decode (buffer, true, lenHolder.mValue);
                   }
		  else throw new Asn1MissingRequiredException (buffer);


		  // iReason
		  if (context.MatchElemTag ((short)0, (short)0, 2, lenHolder, false)) {
		   iReason = new Asn1Integer();
		   iReason.Decode (buffer, true, lenHolder.mValue);
                   }
		  else throw new Asn1MissingRequiredException (buffer);


		   // optionalParams
		  if (context.MatchElemTag ((short)0, (short)32, 16, lenHolder, false)) {
		   optionalParams = new AsnOptionalParameters ();
		   optionalParams.Decode (buffer, true, lenHolder.mValue);
                 }

                if (explicitTagging && decodeLength == Asn1Type.INDEFINITE_LENGTH) {
			MatchTag (buffer, Asn1Tag.EOC);
	        }
	}
		public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
		  int totalEncodedCount = 0;
		  int encodedCount;


	       
		   // optionalParams
		   if (optionalParams != null) {
		     // Encoding runs in the reverse of decode order: optional parameters, reason, origin,
		     // session ID, partner ID, then the contact list. The output therefore reads in
		     // declaration order.
		     encodedCount = optionalParams.Encode (buffer, true);
		     totalEncodedCount += encodedCount;
                   }

		   // iReason
		   encodedCount = iReason.Encode (buffer, true);
		   totalEncodedCount += encodedCount;


		   // iOrigin
		   encodedCount = iOrigin.Encode (buffer, true);
		   totalEncodedCount += encodedCount;


		   // u8sSessionID
		   encodedCount = u8sSessionID.Encode (buffer, true);
		   totalEncodedCount += encodedCount;


		   // u8sPartnerID
		   encodedCount = u8sPartnerID.Encode (buffer, true);
		   totalEncodedCount += encodedCount;


		   // u8slistContactIDs
		   encodedCount = u8slistContactIDs.Encode (buffer, true);
		   totalEncodedCount += encodedCount;


		  if (explicitTagging) {
		    // The SEQUENCE header is written last so that it leads the whole encoded argument.
		    totalEncodedCount += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalEncodedCount);
                }

		  return totalEncodedCount;
		}

		public override void Print (TextWriter _out, string _varName, int _level)
		{
		  this.Indent (_out, _level);
		  // Prints each non-null member one level deeper inside a brace block named by _varName.
		  _out.WriteLine (_varName + " {");

		  // u8slistContactIDs
		  if ((this.u8slistContactIDs != null)) this.u8slistContactIDs.Print (_out, "u8slistContactIDs", _level + 1);

		  // u8sPartnerID
		  if ((this.u8sPartnerID != null)) this.u8sPartnerID.Print (_out, "u8sPartnerID", _level + 1);

		  // u8sSessionID
		  if ((this.u8sSessionID != null)) this.u8sSessionID.Print (_out, "u8sSessionID", _level + 1);

		  // iOrigin
		  if ((this.iOrigin != null)) this.iOrigin.Print (_out, "iOrigin", _level + 1);

		  // iReason
		  if ((this.iReason != null)) this.iReason.Print (_out, "iReason", _level + 1);

		  // optionalParams
		  if ((this.optionalParams != null)) this.optionalParams.Print (_out, "optionalParams", _level + 1);


		  Indent (_out, _level);
		  _out.WriteLine ("}");
		}



}

}
