/*
 * Maps the messages of a server access protocol to ASN.1 BER types: logon request and result, a
 * status report, XML content and an XML content error. Each sequence class has the same four
 * steps. Init clears every field, Decode reads the required elements in fixed order and gathers
 * any trailing unknown elements into extElem1, and Encode writes the fields in reverse of that
 * order and returns the byte count. Print writes an indented dump. Every constructor calls SetKey
 * with a module runtime key, and Decode, Encode and Print of nested types are called through these
 * classes.
 */
using Com.Garlabex.Asn1.Runtime;
using System;

namespace BradaZa
{
	//---------------------------	
	//--	AsnWebServiceLogonArgument
	//---------------------------	
	public class AsnWebServiceLogonArgument : Asn1Type
	{
		#region Member variables
		// Verion of the protocol to define correct mapping of the fields
		public Asn1Integer iVersion;
		/// <summary>
		/// Decode requires it second, tagged as a universal UTF8String like the user and password
		/// that follow it.
		/// </summary>
		public Asn1UTF8String u8sVersion;
		// The username to	identify a client	
		public Asn1UTF8String u8sUser;
		/// <summary>
		/// Print never writes this value and shows a fixed mask in its place.
		/// </summary>
		public Asn1UTF8String u8sPassword;
		/// <summary>
		/// Required, and decoded as a constructed SEQUENCE by AsnWebServiceCapabilitiesList.
		/// </summary>
		public AsnWebServiceCapabilitiesList capabilities;
		/// <summary>
		/// Holds every element found after the known fields; Decode leaves it null when the
		/// sequence ends at capabilities, and Encode writes it back only when it is set.
		/// </summary>
		public Asn1OpenExt extElem1;
		#endregion
		
		//--- constructors ---------------------
		public AsnWebServiceLogonArgument() {
			// The fields stay null until Decode or the caller fills them; Encode needs all five
			// required fields set.
			SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
		}
		/// <summary>
		/// Stores the given objects by reference and leaves extElem1 null.
		/// </summary>
		public AsnWebServiceLogonArgument(Asn1Integer iVersion_,Asn1UTF8String u8sVersion_,Asn1UTF8String u8sUser_,Asn1UTF8String u8sPassword_,AsnWebServiceCapabilitiesList capabilities_){
			this.iVersion = iVersion_;
			this.u8sVersion = u8sVersion_;
			this.u8sUser = u8sUser_;
			this.u8sPassword = u8sPassword_;
			this.capabilities = capabilities_;
			SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
		}
		/// <summary>
		/// Wraps plain values in runtime objects; the capabilities list is stored by reference as
		/// given.
		/// </summary>
		public AsnWebServiceLogonArgument(long iVersion_,string u8sVersion_,string u8sUser_,string u8sPassword_,AsnWebServiceCapabilitiesList capabilities_) {
			this.iVersion = new Asn1Integer(iVersion_);
			this.u8sVersion = new Asn1UTF8String(u8sVersion_);
			this.u8sUser = new Asn1UTF8String(u8sUser_);
			this.u8sPassword = new Asn1UTF8String(u8sPassword_);
			this.capabilities = capabilities_;
			SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
		}
		/// <summary>
		/// Decode calls this before reading, so a reused instance keeps no value from an earlier
		/// message, including a stale extension.
		/// </summary>
		public  void Init(){
			iVersion = null;
			u8sVersion = null;
			u8sUser = null;
			u8sPassword = null;
			capabilities = null;
			extElem1 = null;
		}
		/// <summary>
		/// Reads the required elements strictly in order, each by its universal tag, then treats
		/// any bytes left inside the sequence as extensions. With explicitTagging false the caller
		/// has already matched the outer tag and passes its length in implicitLength.
		/// </summary>
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			//dcl
			int seqTaglen;
			Asn1BerDecodeContext	lcxt;
			IntHolder		lenHolder = new IntHolder();
			 
		
			// match tag if call did not match it in preamble
			seqTaglen = (explicitTagging) ?
				MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

			Init();
			// The context limits matching and Expired to the seqTaglen bytes of this sequence's
			// contents.
			lcxt = new Asn1BerDecodeContext(buffer, seqTaglen);
					
			// Class 0, form 0, number 2 is a primitive universal INTEGER; a missing or mismatched
			// element aborts the decode with Asn1MissingRequiredException.
			if(lcxt.MatchElemTag(0, 0, 2, lenHolder, false)) {
				iVersion = new Asn1Integer();
				iVersion.Decode( buffer, true, lenHolder.mValue);
			} else throw new Asn1MissingRequiredException(buffer);


			// The three UTF8String fields share tag 12, so only their position tells them apart;
			// swapping user and password on the wire would still decode, with the values in the
			// wrong fields.
			if(lcxt.MatchElemTag(0, 0, 12, lenHolder, false)) {
				u8sVersion = new Asn1UTF8String();
				u8sVersion.Decode( buffer, true, lenHolder.mValue);
			} else throw new Asn1MissingRequiredException(buffer);


			if(lcxt.MatchElemTag(0, 0, 12, lenHolder, false)) {
				u8sUser = new Asn1UTF8String();
				u8sUser.Decode( buffer, true, lenHolder.mValue);
			} else throw new Asn1MissingRequiredException(buffer);


			if(lcxt.MatchElemTag(0, 0, 12, lenHolder, false)) {
				u8sPassword = new Asn1UTF8String();
				u8sPassword.Decode( buffer, true, lenHolder.mValue);
			} else throw new Asn1MissingRequiredException(buffer);


			// Form 32 marks a constructed encoding, and number 16 is SEQUENCE, so the capabilities
			// list must arrive as a constructed SEQUENCE.
			if(lcxt.MatchElemTag(0, 32, 16, lenHolder, false)) {
				capabilities = new AsnWebServiceCapabilitiesList();
				capabilities.Decode( buffer, true, lenHolder.mValue);
			} else throw new Asn1MissingRequiredException(buffer);


			// Bytes left after the last required field are either a misplaced known element or
			// extensions from a newer peer.
			if(	lcxt.Expired() == false ) {
				Asn1Tag jtag = buffer.PeekTag();
				if(  jtag.Equals(0, 0, 2)
					|| jtag.Equals(0, 0, 12)
					|| jtag.Equals(0, 32, 16)
						)
				{
					// A trailing element carrying the tag of a known field is rejected rather than
					// stored. For example, a second UTF8String after capabilities raises this
					// exception.
					throw new Asn1SeqOrderException();
				}

				// note: in case the peer does not support the extension markers
				// this code will detect and decode unknown elemets
				
				
				extElem1 = new Asn1OpenExt();
				// Every remaining component, whatever its tag, is appended to extElem1 until the
				// sequence's length is used up.
				while(!lcxt.Expired()) {
					extElem1.DecodeComponent( buffer);
				} 
			} else extElem1 = null;
	
			// When the outer tag was matched here and MatchTag returned -9999, the contents close
			// with an EOC tag that must be consumed so the buffer is left after this sequence.
			if( explicitTagging && seqTaglen == -9999)
			{
				MatchTag( buffer, Asn1Tag.EOC);
			}	
		} // end decode

		/// <summary>
		/// Fields are written from last to first, which is the reverse of the order Decode reads
		/// them, and seqLen sums each part's returned size. For example, an iVersion of 1 encodes
		/// as three bytes: tag, length and value.
		/// </summary>
		public override int Encode( Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			//dcl
			int seqLen = 0, encodedLength = 0;
			
			// The extension is written without its own tag, because its components already carry
			// the tags read by DecodeComponent.
			if( extElem1 != null)
				{
				encodedLength = extElem1.Encode( buffer, false);
                seqLen += encodedLength;
				}
			// A null required field fails here; there is no check, so callers must set all of them
			// first.
			encodedLength = capabilities.Encode( buffer, true);
            seqLen += encodedLength;
			
			encodedLength = u8sPassword.Encode( buffer, true);
            seqLen += encodedLength;
			
			encodedLength = u8sUser.Encode( buffer, true);
            seqLen += encodedLength;
			
			encodedLength = u8sVersion.Encode( buffer, true);
            seqLen += encodedLength;
			
			encodedLength = iVersion.Encode( buffer, true);
            seqLen += encodedLength;
			
		
			// The tag and length come after the contents because the length must equal the
			// finished seqLen. For example, 20 content bytes gain one tag byte and one short-form
			// length byte, and the call returns 22.
			if( explicitTagging)
			{
				seqLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, seqLen);
			}	
			
			return seqLen;
		} // end encode

	
		/// <summary>
		/// Writes the name and an opening brace at _level, each set field one level deeper, and
		/// skips null fields.
		/// </summary>
		public override void Print(System.IO.TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			
			if( iVersion != null) iVersion.Print(_out, "iVersion", _level + 1);
			if( u8sVersion != null) u8sVersion.Print(_out, "u8sVersion", _level + 1);
			if( u8sUser != null) u8sUser.Print(_out, "u8sUser", _level + 1);
			// Only the presence of a password is shown, never its text, so logs of this dump carry
			// no credential.
			if( u8sPassword != null) {
				Indent(_out, _level + 1);
				_out.WriteLine("u8sPassword = ********");
			}
			if( capabilities != null) capabilities.Print(_out, "capabilities", _level + 1);
			if( extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
			Indent(_out, _level);
			_out.WriteLine("}");
		} // end print
		
	} // end AsnWebServiceLogonArgument;
	
	//---------------------------	
	//--	AsnWebServiceLogonErrorEnum
	//---------------------------	
	public class AsnWebServiceLogonErrorEnum : Asn1Enumerated
	{
		/// <summary>
		/// Wire values of the enumeration; ToString maps each back to its name.
		/// </summary>
		public const int general = 0;
		public const int invalidProtocolVersion = 1;
		public const int invalidUser = 2;
		public const int invalidPassword = 3;
		
		#region Constructors
		public AsnWebServiceLogonErrorEnum() {
			SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
		}
		/// <summary>
		/// The value is stored by the base class; it is not checked against the four constants.
		/// </summary>
		public AsnWebServiceLogonErrorEnum(int value_) : base( value_)
		{
			SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
		}
		#endregion //Constructors
		
		/// <summary>
		/// Decoding is left entirely to Asn1Enumerated, including tag matching when explicitTagging
		/// is true.
		/// </summary>
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			// match tag if call did not match it in preamble
			base.Decode( buffer, explicitTagging, implicitLength);
			
		} // end decode

		/// <summary>
		/// Encodes the contents untagged first and then prefixes the type's own _TAG with the
		/// content length when explicitTagging is true.
		/// </summary>
		public override int Encode( Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			//dcl
			int enumTaglen = base.Encode( buffer, false);
			
			if( explicitTagging)
			{
				enumTaglen += buffer.EncodeTagAndLength(_TAG, enumTaglen);
			}	
			
			return enumTaglen;
		} // end encode
		
	
		//--- toString methods ---
		
		#region toString methods
		
		public override string ToString() {
			// Turns the stored value into its constant's name. For example, 2 gives "invalidUser".
			switch( mValue) {
			
				case general:
					return "general";
			
				case invalidProtocolVersion:
					return "invalidProtocolVersion";
			
				case invalidUser:
					return "invalidUser";
			
				case invalidPassword:
					return "invalidPassword";
			
				// Any other value, such as 7 from a peer or from the int constructor, prints as
				// "UNDEFINED" instead of raising an error.
				default:
				return "UNDEFINED";
			} // switch
		} // end toString method
		
		#endregion
		
		
		/// <summary>
		/// Prints a single line of the form name = constant name.
		/// </summary>
		public override void Print(System.IO.TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " = " + this.ToString());
		} // end print
		
	} // end AsnWebServiceLogonErrorEnum;
	
	//---------------------------	
	//--	AsnWebServiceLogonResult
	//---------------------------	
	public class AsnWebServiceLogonResult : Asn1Type
	{
		#region Member variables
		/// <summary>
		/// Decode requires it first as a universal INTEGER, ahead of the two UTF8String fields.
		/// </summary>
		public Asn1Integer iVersion;
		public Asn1UTF8String u8sVersion;
		public Asn1UTF8String u8sServerName;
		/// <summary>
		/// Required, and decoded as a constructed SEQUENCE by UTF8StringList.
		/// </summary>
		public UTF8StringList presenceDomains;
		/// <summary>
		/// The fifth and last required element; a second INTEGER, matched after presenceDomains.
		/// </summary>
		public Asn1Integer iInterfaceVersion;
		/// <summary>
		/// Trailing unknown elements after iInterfaceVersion; null when there are none.
		/// </summary>
		public Asn1OpenExt extElem1;
		#endregion
		
		//--- constructors ---------------------
		public AsnWebServiceLogonResult() {
			SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
		}
		/// <summary>
		/// Stores the given objects by reference; extElem1 stays null.
		/// </summary>
		public AsnWebServiceLogonResult(Asn1Integer iVersion_,Asn1UTF8String u8sVersion_,Asn1UTF8String u8sServerName_,UTF8StringList presenceDomains_,Asn1Integer iInterfaceVersion_){
			this.iVersion = iVersion_;
			this.u8sVersion = u8sVersion_;
			this.u8sServerName = u8sServerName_;
			this.presenceDomains = presenceDomains_;
			this.iInterfaceVersion = iInterfaceVersion_;
			SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
		}
		/// <summary>
		/// Wraps the plain values; the domain list is stored by reference.
		/// </summary>
		public AsnWebServiceLogonResult(long iVersion_,string u8sVersion_,string u8sServerName_,UTF8StringList presenceDomains_,long iInterfaceVersion_) {
			this.iVersion = new Asn1Integer(iVersion_);
			this.u8sVersion = new Asn1UTF8String(u8sVersion_);
			this.u8sServerName = new Asn1UTF8String(u8sServerName_);
			this.presenceDomains = presenceDomains_;
			this.iInterfaceVersion = new Asn1Integer(iInterfaceVersion_);
			SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
		}
		public  void Init(){
			iVersion = null;
			u8sVersion = null;
			u8sServerName = null;
			presenceDomains = null;
			iInterfaceVersion = null;
			extElem1 = null;
		}
		/// <summary>
		/// Follows the same steps as the logon argument: fixed order, five required elements, then
		/// optional extensions.
		/// </summary>
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			//dcl
			int seqTaglen;
			Asn1BerDecodeContext	lcxt;
			IntHolder		lenHolder = new IntHolder();
			 
		
			// match tag if call did not match it in preamble
			seqTaglen = (explicitTagging) ?
				MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

			Init();
			lcxt = new Asn1BerDecodeContext(buffer, seqTaglen);
					
			if(lcxt.MatchElemTag(0, 0, 2, lenHolder, false)) {
				iVersion = new Asn1Integer();
				iVersion.Decode( buffer, true, lenHolder.mValue);
			} else throw new Asn1MissingRequiredException(buffer);


			if(lcxt.MatchElemTag(0, 0, 12, lenHolder, false)) {
				u8sVersion = new Asn1UTF8String();
				u8sVersion.Decode( buffer, true, lenHolder.mValue);
			} else throw new Asn1MissingRequiredException(buffer);


			if(lcxt.MatchElemTag(0, 0, 12, lenHolder, false)) {
				u8sServerName = new Asn1UTF8String();
				u8sServerName.Decode( buffer, true, lenHolder.mValue);
			} else throw new Asn1MissingRequiredException(buffer);


			if(lcxt.MatchElemTag(0, 32, 16, lenHolder, false)) {
				presenceDomains = new UTF8StringList();
				presenceDomains.Decode( buffer, true, lenHolder.mValue);
			} else throw new Asn1MissingRequiredException(buffer);


			// This INTEGER is told apart from iVersion only by its position after presenceDomains.
			if(lcxt.MatchElemTag(0, 0, 2, lenHolder, false)) {
				iInterfaceVersion = new Asn1Integer();
				iInterfaceVersion.Decode( buffer, true, lenHolder.mValue);
			} else throw new Asn1MissingRequiredException(buffer);


			// Any bytes left after iInterfaceVersion go into the extension, unless they start with
			// a known field tag.
			if(	lcxt.Expired() == false ) {
				Asn1Tag jtag = buffer.PeekTag();
				if(  jtag.Equals(0, 0, 2)
					|| jtag.Equals(0, 0, 12)
					|| jtag.Equals(0, 32, 16)
						)
				{
					// A trailing INTEGER, UTF8String or constructed SEQUENCE is treated as an
					// order error and not as an extension.
					throw new Asn1SeqOrderException();
				}

				// note: in case the peer does not support the extension markers
				// this code will detect and decode unknown elemets
				
				
				extElem1 = new Asn1OpenExt();
				while(!lcxt.Expired()) {
					extElem1.DecodeComponent( buffer);
				} 
			} else extElem1 = null;
	
			// Consumes the closing EOC when MatchTag reported the -9999 length.
			if( explicitTagging && seqTaglen == -9999)
			{
				MatchTag( buffer, Asn1Tag.EOC);
			}	
		} // end decode

		/// <summary>
		/// Writes the extension, then iInterfaceVersion back to iVersion, so that after this the
		/// fields read in Decode order.
		/// </summary>
		public override int Encode( Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			//dcl
			int seqLen = 0, encodedLength = 0;
			
			if( extElem1 != null)
				{
				encodedLength = extElem1.Encode( buffer, false);
                seqLen += encodedLength;
				}
			// All five required fields must be set, because each is encoded without a null check.
			encodedLength = iInterfaceVersion.Encode( buffer, true);
            seqLen += encodedLength;
			
			encodedLength = presenceDomains.Encode( buffer, true);
            seqLen += encodedLength;
			
			encodedLength = u8sServerName.Encode( buffer, true);
            seqLen += encodedLength;
			
			encodedLength = u8sVersion.Encode( buffer, true);
            seqLen += encodedLength;
			
		
			encodedLength = iVersion.Encode( buffer, true);
            seqLen += encodedLength;
			
		
			if( explicitTagging)
			{
				seqLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, seqLen);
			}	
			
			return seqLen;
		} // end encode

	
		/// <summary>
		/// Prints each field that is set, one level deeper than the braces.
		/// </summary>
		public override void Print(System.IO.TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			
			if( iVersion != null) iVersion.Print(_out, "iVersion", _level + 1);
			if( u8sVersion != null) u8sVersion.Print(_out, "u8sVersion", _level + 1);
			if( u8sServerName != null) u8sServerName.Print(_out, "u8sServerName", _level + 1);
			if( presenceDomains != null) presenceDomains.Print(_out, "presenceDomains", _level + 1);
			if( iInterfaceVersion != null) iInterfaceVersion.Print(_out, "iInterfaceVersion", _level + 1);
			if( extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
			Indent(_out, _level);
			_out.WriteLine("}");
		} // end print
		
	} // end AsnWebServiceLogonResult;
	
	//---------------------------	
	//--	AsnWebServiceStatusArgument
	//---------------------------	
	public class AsnWebServiceStatusArgument : Asn1Type
	{
		#region Member variables
		/// <summary>
		/// The only required element, decoded as a constructed SEQUENCE by
		/// AsnWebListenInterfaceStatusList.
		/// </summary>
		public AsnWebListenInterfaceStatusList interfaceList;
		public Asn1OpenExt extElem1;
		#endregion
		
		//--- constructors ---------------------
		public AsnWebServiceStatusArgument() {
			SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
		}
		/// <summary>
		/// Stores the list by reference; extElem1 stays null.
		/// </summary>
		public AsnWebServiceStatusArgument(AsnWebListenInterfaceStatusList interfaceList_){
			this.interfaceList = interfaceList_;
			SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
		}
		public  void Init(){
			interfaceList = null;
			extElem1 = null;
		}
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			//dcl
			int seqTaglen;
			Asn1BerDecodeContext	lcxt;
			IntHolder		lenHolder = new IntHolder();
			 
		
			// match tag if call did not match it in preamble
			seqTaglen = (explicitTagging) ?
				MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

			Init();
			lcxt = new Asn1BerDecodeContext(buffer, seqTaglen);
					
			// Without this list the decode fails with Asn1MissingRequiredException.
			if(lcxt.MatchElemTag(0, 32, 16, lenHolder, false)) {
				interfaceList = new AsnWebListenInterfaceStatusList();
				interfaceList.Decode( buffer, true, lenHolder.mValue);
			} else throw new Asn1MissingRequiredException(buffer);


			if(	lcxt.Expired() == false ) {
				Asn1Tag jtag = buffer.PeekTag();
				// Only the constructed SEQUENCE tag is checked here, so a second list after the
				// first is an order error, while any other tag becomes an extension.
				if( jtag.Equals(0, 32, 16) ) {
					throw new Asn1SeqOrderException();
				}

				// note: in case the peer does not support the extension markers
				// this code will detect and decode unknown elemets
				
				
				extElem1 = new Asn1OpenExt();
				while(!lcxt.Expired()) {
					extElem1.DecodeComponent( buffer);
				} 
			} else extElem1 = null;
	
			if( explicitTagging && seqTaglen == -9999)
			{
				MatchTag( buffer, Asn1Tag.EOC);
			}	
		} // end decode

		public override int Encode( Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			//dcl
			int seqLen = 0, encodedLength = 0;
			
			if( extElem1 != null)
				{
				encodedLength = extElem1.Encode( buffer, false);
                seqLen += encodedLength;
				}
			// interfaceList must be set before encoding, or this call fails.
			encodedLength = interfaceList.Encode( buffer, true);
            seqLen += encodedLength;
			
		
			if( explicitTagging)
			{
				seqLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, seqLen);
			}	
			
			return seqLen;
		} // end encode

	
		public override void Print(System.IO.TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			
			if( interfaceList != null) interfaceList.Print(_out, "interfaceList", _level + 1);
			if( extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
			Indent(_out, _level);
			_out.WriteLine("}");
		} // end print
		
	} // end AsnWebServiceStatusArgument;
	
	//---------------------------	
	//--	AsnXMLClientContent
	//---------------------------	
	public class AsnXMLClientContent : Asn1Type
	{
		#region Member variables
		/// <summary>
		/// Raw bytes, not text; Decode requires it first as a universal OCTET STRING.
		/// </summary>
		public Asn1OctetString osXMLContent;
		/// <summary>
		/// Second required OCTET STRING, told apart from the content only by its position.
		/// </summary>
		public Asn1OctetString osXMLContentDescription;
		/// <summary>
		/// Unknown elements after the description; null when there are none.
		/// </summary>
		public Asn1OpenExt extElem1;
		#endregion
		
		//--- constructors ---------------------
		public AsnXMLClientContent() {
			// These XML types use the key from _UC_Server_Access_Protocol_MainValues, while the
			// types above use the transport values key.
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}
		public AsnXMLClientContent(Asn1OctetString osXMLContent_,Asn1OctetString osXMLContentDescription_){
			this.osXMLContent = osXMLContent_;
			this.osXMLContentDescription = osXMLContentDescription_;
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}
		/// <summary>
		/// Wraps the byte arrays in Asn1OctetString objects.
		/// </summary>
		public AsnXMLClientContent(byte[] osXMLContent_,byte[] osXMLContentDescription_) {
			this.osXMLContent = new Asn1OctetString(osXMLContent_);
			this.osXMLContentDescription = new Asn1OctetString(osXMLContentDescription_);
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}
		public  void Init(){
			osXMLContent = null;
			osXMLContentDescription = null;
			extElem1 = null;
		}
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			//dcl
			int seqTaglen;
			Asn1BerDecodeContext	lcxt;
			IntHolder		lenHolder = new IntHolder();
			 
		
			// match tag if call did not match it in preamble
			seqTaglen = (explicitTagging) ?
				MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

			Init();
			lcxt = new Asn1BerDecodeContext(buffer, seqTaglen);
					
			// Tag number 4 is a primitive universal OCTET STRING; a missing one raises
			// Asn1MissingRequiredException.
			if(lcxt.MatchElemTag(0, 0, 4, lenHolder, false)) {
				osXMLContent = new Asn1OctetString();
				osXMLContent.Decode( buffer, true, lenHolder.mValue);
			} else throw new Asn1MissingRequiredException(buffer);


			if(lcxt.MatchElemTag(0, 0, 4, lenHolder, false)) {
				osXMLContentDescription = new Asn1OctetString();
				osXMLContentDescription.Decode( buffer, true, lenHolder.mValue);
			} else throw new Asn1MissingRequiredException(buffer);


			if(	lcxt.Expired() == false ) {
				Asn1Tag jtag = buffer.PeekTag();
				// A third OCTET STRING after the two known ones is rejected as out of order; any
				// other tag is gathered as an extension.
				if(  jtag.Equals(0, 0, 4) ) {
					throw new Asn1SeqOrderException();
				}

				// note: in case the peer does not support the extension markers
				// this code will detect and decode unknown elemets
				
				
				extElem1 = new Asn1OpenExt();
				while(!lcxt.Expired()) {
					extElem1.DecodeComponent( buffer);
				} 
			} else extElem1 = null;
	
			if( explicitTagging && seqTaglen == -9999)
			{
				MatchTag( buffer, Asn1Tag.EOC);
			}	
		} // end decode

		public override int Encode( Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			//dcl
			int seqLen = 0, encodedLength = 0;
			
			if( extElem1 != null)
				{
				encodedLength = extElem1.Encode( buffer, false);
                seqLen += encodedLength;
				}
			// The description is written before the content so that, like the other types here,
			// the fields read back in Decode order.
			encodedLength = osXMLContentDescription.Encode( buffer, true);
            seqLen += encodedLength;
			
			encodedLength = osXMLContent.Encode( buffer, true);
            seqLen += encodedLength;
			
		
			if( explicitTagging)
			{
				seqLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, seqLen);
			}	
			
			return seqLen;
		} // end encode

	
		public override void Print(System.IO.TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			
			// Prints each set field, including the raw octet values, one level deeper.
			if( osXMLContent != null) osXMLContent.Print(_out, "osXMLContent", _level + 1);
			if( osXMLContentDescription != null) osXMLContentDescription.Print(_out, "osXMLContentDescription", _level + 1);
			if( extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
			Indent(_out, _level);
			_out.WriteLine("}");
		} // end print
		
	} // end AsnXMLClientContent;
	
	//---------------------------	
	//--	AsnXMLClientContentRequestError
	//---------------------------	
	public class AsnXMLClientContentRequestError : Asn1Type
	{
		#region Member variables
		/// <summary>
		/// Required first element, a universal INTEGER.
		/// </summary>
		public Asn1Integer iErrorDetail;
		/// <summary>
		/// Required second element, a universal UTF8String.
		/// </summary>
		public Asn1UTF8String u8sErrorString;
		/// <summary>
		/// The only optional field in this file; it may be null in Decode and in Encode.
		/// </summary>
		public AsnOptionalParameters optionalParams;
		/// <summary>
		/// Unknown elements after the known fields; null when there are none.
		/// </summary>
		public Asn1OpenExt extElem1;
		#endregion
		
		//--- constructors ---------------------
		public AsnXMLClientContentRequestError() {
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}
		public AsnXMLClientContentRequestError(Asn1Integer iErrorDetail_,Asn1UTF8String u8sErrorString_,AsnOptionalParameters optionalParams_){
			this.iErrorDetail = iErrorDetail_;
			this.u8sErrorString = u8sErrorString_;
			this.optionalParams = optionalParams_;
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}
		/// <summary>
		/// Leaves optionalParams null, so Encode omits it.
		/// </summary>
		public AsnXMLClientContentRequestError(Asn1Integer iErrorDetail_,Asn1UTF8String u8sErrorString_){
			this.iErrorDetail = iErrorDetail_;
			this.u8sErrorString = u8sErrorString_;
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}
		public AsnXMLClientContentRequestError(long iErrorDetail_,string u8sErrorString_,AsnOptionalParameters optionalParams_) {
			this.iErrorDetail = new Asn1Integer(iErrorDetail_);
			this.u8sErrorString = new Asn1UTF8String(u8sErrorString_);
			this.optionalParams = optionalParams_;
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}
		/// <summary>
		/// Wraps the plain values and leaves optionalParams null.
		/// </summary>
		public AsnXMLClientContentRequestError(long iErrorDetail_,string u8sErrorString_) {
			this.iErrorDetail = new Asn1Integer(iErrorDetail_);
			this.u8sErrorString = new Asn1UTF8String(u8sErrorString_);
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}
		public  void Init(){
			iErrorDetail = null;
			u8sErrorString = null;
			optionalParams = null;
			extElem1 = null;
		}
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			//dcl
			int seqTaglen;
			Asn1BerDecodeContext	lcxt;
			IntHolder		lenHolder = new IntHolder();
			 
		
			// match tag if call did not match it in preamble
			seqTaglen = (explicitTagging) ?
				MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

			Init();
			lcxt = new Asn1BerDecodeContext(buffer, seqTaglen);
					
			// The error detail is required as the first INTEGER.
			if(lcxt.MatchElemTag(0, 0, 2, lenHolder, false)) {
				iErrorDetail = new Asn1Integer();
				iErrorDetail.Decode( buffer, true, lenHolder.mValue);
			} else throw new Asn1MissingRequiredException(buffer);


			if(lcxt.MatchElemTag(0, 0, 12, lenHolder, false)) {
				u8sErrorString = new Asn1UTF8String();
				u8sErrorString.Decode( buffer, true, lenHolder.mValue);
			} else throw new Asn1MissingRequiredException(buffer);


			// No else branch: when the next tag is not a constructed SEQUENCE, optionalParams
			// stays null and decoding goes on.
			if(lcxt.MatchElemTag(0, 32, 16, lenHolder, false)) {
				optionalParams = new AsnOptionalParameters();
				optionalParams.Decode( buffer, true, lenHolder.mValue);
			}

			// This runs both when optionalParams was absent and when it was present. If it was
			// absent, a leftover INTEGER or UTF8String is still rejected.
			if(	lcxt.Expired() == false ) {
				Asn1Tag jtag = buffer.PeekTag();
				// A constructed SEQUENCE here means a second optionalParams, or one that followed
				// a rejected element, and it raises an order error.
				if(  jtag.Equals(0, 0, 2)
					|| jtag.Equals(0, 0, 12)
					|| jtag.Equals(0, 32, 16)
						)
				{
					throw new Asn1SeqOrderException();
				}

				// note: in case the peer does not support the extension markers
				// this code will detect and decode unknown elemets
				
				
				extElem1 = new Asn1OpenExt();
				while(!lcxt.Expired()) {
					extElem1.DecodeComponent( buffer);
				} 
			} else extElem1 = null;
	
			// Consumes the EOC that ends the contents when the length came back as -9999.
			if( explicitTagging && seqTaglen == -9999)
			{
				MatchTag( buffer, Asn1Tag.EOC);
			}	
		} // end decode

		/// <summary>
		/// Writes the extension and then the optional parameters, each only if set, and then the
		/// two required fields in reverse order.
		/// </summary>
		public override int Encode( Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			//dcl
			int seqLen = 0, encodedLength = 0;
			
			if( extElem1 != null)
				{
				encodedLength = extElem1.Encode( buffer, false);
                seqLen += encodedLength;
				}
			// Skipping a null optionalParams keeps it out of seqLen and out of the output, so
			// Decode later leaves it null.
			if(optionalParams != null) {
				encodedLength = optionalParams.Encode( buffer, true);
                seqLen += encodedLength;
			}
			
			// u8sErrorString and iErrorDetail must be set, because neither is checked for null.
			encodedLength = u8sErrorString.Encode( buffer, true);
            seqLen += encodedLength;
			
			encodedLength = iErrorDetail.Encode( buffer, true);
            seqLen += encodedLength;
			
		
			if( explicitTagging)
			{
				seqLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, seqLen);
			}	
			
			return seqLen;
		} // end encode

	
		/// <summary>
		/// Prints the two required fields and then optionalParams and extElem1 when set.
		/// </summary>
		public override void Print(System.IO.TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			
			if( iErrorDetail != null) iErrorDetail.Print(_out, "iErrorDetail", _level + 1);
			if( u8sErrorString != null) u8sErrorString.Print(_out, "u8sErrorString", _level + 1);
			if( optionalParams != null) optionalParams.Print(_out, "optionalParams", _level + 1);
			if( extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
			Indent(_out, _level);
			_out.WriteLine("}");
		} // end print
		
	} // end AsnXMLClientContentRequestError;
	
}
