using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnMgmtGetLicenseErrorEnum : Asn1Enumerated
	{
		/// <summary>
		/// The error codes are negative and -24 is not defined. Any value not in this list,
		/// including -24, still decodes without error and prints as "UNDEFINED".
		/// </summary>
		public const int eLICENSEERRREBOUNDINVALID = -31;
		public const int eLICENSEERRBLACKLISTEDINVALID = -30;
		public const int eLICENSEERRLICENSEEXPIRED = -29;
		public const int eLICENSEERRFORBIDDENCOMBINATION = -28;
		public const int eLICENSEERRREQUIRESHARDWAREID = -27;
		public const int eLICENSEERRDEPENDENCIES = -26;
		public const int eLICENSEERRINVALIDLICENSE = -25;
		public const int eLICENSEERREXISTS = -23;
		
		/// <summary>
 		/// Constructor initializes Asn1Enumerated.
		/// </summary>
		public AsnMgmtGetLicenseErrorEnum()
		: base()
		{
			// Every type in this file registers the same runtime key before any encode or decode
			// call is made.
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}
		
		/// <summary>
		/// Constructor which initializes the Enumerated to the
		/// given value.
		/// </summary>
		/// <param name="value_">Initial value.</param>
		public AsnMgmtGetLicenseErrorEnum(int value_) : base (value_)
		{
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}
		
		/// <summary>
		/// Decodes data from the Asn1 input stream into the current Enumerated instance.
		/// </summary>
		/// <param name="buffer">Input stream to decode from.</param>
		/// <param name="explicitTagging">Indicates whether or not the encoder expects tagging in the encoding.</param>
		/// <param name="implicitLength">Implicitly prescribed length for this instance.</param>
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, 
			int implicitLength)
		{
			base.Decode(buffer, explicitTagging, implicitLength);
		}
		
		/// <summary>
		/// Encodes this Enumerated instance into an Asn1 output stream.
		/// </summary>
		/// <param name="buffer">Output stream to write encoding to.</param>
		/// <param name="explicitTagging">Indicates whether or not to encode explicit tagging
		/// with appropriate length.</param>
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			// The value is encoded without a tag first so its length is known, and the tag and
			// length are then put in front of it. The total returned is content plus header, for
			// example 1 content byte plus 2 header bytes gives 3.
			int encodedLength = base.Encode(buffer, false);
			if (explicitTagging) {
				// _TAG is the ENUMERATED tag from the base type. Passing false above and adding
				// the tag here means it is written only once.
				encodedLength += buffer.EncodeTagAndLength(_TAG, encodedLength);
			}
			return (encodedLength);
		}
		
		/// <summary>
 		/// Returns a string representation of this Enumerated instance.
		/// Value returned is one of meaningful identifiers if value is one
 		/// of those defined in the ASN.1, "UNDEFINED" otherwise. This method
		/// can be used for diagnostic output purpose.
 		/// </summary>
		public override String ToString()
		{
			String result;
			switch (mValue)
			{
			case eLICENSEERRREBOUNDINVALID: 
				result = "eLICENSEERRREBOUNDINVALID"; 
				break;
			case eLICENSEERRBLACKLISTEDINVALID: 
				result = "eLICENSEERRBLACKLISTEDINVALID"; 
				break;
			case eLICENSEERRLICENSEEXPIRED: 
				result = "eLICENSEERRLICENSEEXPIRED"; 
				break;
			case eLICENSEERRFORBIDDENCOMBINATION: 
				result = "eLICENSEERRFORBIDDENCOMBINATION"; 
				break;
			case eLICENSEERRREQUIRESHARDWAREID: 
				result = "eLICENSEERRREQUIRESHARDWAREID"; 
				break;
			case eLICENSEERRDEPENDENCIES: 
				result = "eLICENSEERRDEPENDENCIES"; 
				break;
			case eLICENSEERRINVALIDLICENSE: 
				result = "eLICENSEERRINVALIDLICENSE"; 
				break;
			case eLICENSEERREXISTS: 
				result = "eLICENSEERREXISTS"; 
				break;
			default: 
				result = "UNDEFINED";
				break;
			}
			return result;
		}

		/// <summary>
		/// Prints this generated object, showing component names and values.
		/// </summary>
		/// <param name="_out">Text stream for printing output.</param>
		/// <param name="_varName">Variable name to display with the data.</param>
		/// <param name="_level">Current nesting level for indentation.</param>
		public override void Print(TextWriter _out, String _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " = " + ToString());
		}
	} // AsnMgmtGetLicenseErrorEnum
	
	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnMgmtGetLicenseResult : Asn1Type
	{
		public AsnMgmtLicenseDetails    details;
				
		public Asn1OpenExt              extElem1;

		public AsnMgmtGetLicenseResult()
		{
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public AsnMgmtGetLicenseResult(AsnMgmtLicenseDetails details_)
		{
			details = details_;
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}
		
		public void Init() 
		{
			details = null;
			extElem1 = null;
		}
		
		/// <summary>
		/// Decodes data from the Asn1 input stream into the current
		/// instance. The instance should be initialized by calling the <i>
		/// Init()</i> method before this method, if it is being reused.
		/// <p>
		/// Note that the code does not check for duplication or order 
		/// violation of any SEQUENCE components being decoded.
		/// </summary>
		/// <param name="buffer">Input stream to decode from.</param>
		/// <param name="explicitTagging">Indicates whether or not the encoder
		/// expects tagging in the encoding.</param>
		/// <param name="implicitLength">Implicitly prescribed length for this instance.</param>
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, 
			int implicitLength)
		{
			// With explicit tagging, the outer SEQUENCE tag is consumed here and its length is
			// used; otherwise the caller has already read the tag and passes its length. The
			// length may be Asn1Tag.INDEFINITE_LENGTH.
			int decodedLength = explicitTagging ?
				MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

			// Every field is reset before decoding, so a reused instance never keeps values from
			// an earlier message, even if decoding fails part way.
			Init();
			Asn1BerDecodeContext context =
				new Asn1BerDecodeContext(buffer, decodedLength);
			IntHolder elemLength = new IntHolder();
			
			// details is a required constructed SEQUENCE (class 0, form 32). If it is absent or
			// has any other tag, the decode fails instead of leaving details null.
			if (context.MatchElemTag(0, 32, UniversalTag.SEQUENCE, elemLength, false)) 
			{
				details = new AsnMgmtLicenseDetails();
				details.Decode(buffer, true, elemLength.mValue);
			}
			else 
			{
				throw new Asn1MissingRequiredException(buffer);
			}
			
			// Any bytes left inside the SEQUENCE after the known components are kept as extension
			// elements. Newer peers can add fields this way without breaking decoding here.
			if (!context.Expired()) 
			{
				Asn1Tag tag = buffer.PeekTag();
			
				// If a second tag matching a known component shows up where an extension should
				// be, it is treated as a duplicate or out-of-order field and rejected, not stored
				// as an extension.
				if (tag.Equals(0, 32, UniversalTag.SEQUENCE) )
				{
					throw new Asn1SeqOrderException();
				}

				extElem1 = new Asn1OpenExt();
				// This keeps taking whole components until the context reaches the end of the
				// SEQUENCE's length, or its end-of-contents marker when the length is indefinite.
				while (!context.Expired())
				{
					extElem1.DecodeComponent(buffer);
				}
			} 
			else 
			{
				extElem1 = null;
			}
			
			// An indefinite-length SEQUENCE ends with an end-of-contents marker, which has to be
			// consumed here so the outer decoder lines up on the next element. The marker is only
			// read when this method read the outer tag itself.
			if (explicitTagging && decodedLength == Asn1Tag.INDEFINITE_LENGTH) 
			{
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}
		
		/// <summary>
		/// Encodes this instance into an Asn1 output stream.
 		/// </summary>
		/// <param name="buffer">Output stream to write encoding to.</param>
		/// <param name="explicitTagging">Indicates whether or not to encode explicit tagging
		/// with appropriate length.</param>
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) 
		{
			int encodedLength = 0;
		// When extElem1 is null, no extension bytes are written, so a message that came in with no
		// extensions is re-encoded with none.
		if (extElem1 != null) {
				encodedLength = extElem1.Encode(buffer, false);
			}
			
			// details must be non-null here; it is required, and a null value throws before
			// anything is written for it.
			encodedLength += details.Encode(buffer, true);
			// The SEQUENCE header is written last because it goes in front of the content, and its
			// length has to cover everything already encoded.
			if (explicitTagging) {
					encodedLength +=
						buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encodedLength);
			}
			return (encodedLength);
		}
		
		/// <summary>
		/// Prints this generated object, showing component names and values.
		/// </summary>
		/// <param name="_out">Text stream for printing output.</param>
		/// <param name="_varName">Variable name to display with the data.</param>
		/// <param name="_level">Current nesting level for indentation.</param>
		public override void Print(TextWriter _out, String _varName, int _level)
		{
			// Print skips null fields, so an instance that is only partly filled can still be
			// printed. Encode, on the other hand, needs every required field to be set.
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			if (details != null)
			{
				details.Print(_out, "details", _level + 1);
			}
			if (extElem1 != null) {
				extElem1.Print(_out, "extElem1", _level+1);
			}
			
			Indent(_out, _level); _out.WriteLine("}");
		}

	} // AsnMgmtGetLicenseResult
	
	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnMgmtGetLineConfigArgument : Asn1Type
	{
		public Asn1UTF8String        u8sLineSource;
		public Asn1Integer           iDeviceID;
				
		public Asn1OpenExt           extElem1;

		public AsnMgmtGetLineConfigArgument()
		{
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public AsnMgmtGetLineConfigArgument(Asn1UTF8String u8sLineSource_,
				Asn1Integer iDeviceID_)
		{
			u8sLineSource = u8sLineSource_;
			iDeviceID = iDeviceID_;
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}
        /// <summary>
        /// This convenience overload wraps plain .NET values. A null string is passed straight on
        /// to Asn1UTF8String.
        /// </summary>
        public AsnMgmtGetLineConfigArgument(String u8sLineSource_, long iDeviceID_)
        {
            u8sLineSource = new Asn1UTF8String(u8sLineSource_);
            iDeviceID = new Asn1Integer(iDeviceID_);
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }
		
		public void Init() 
		{
			u8sLineSource = null;
			iDeviceID = null;
			extElem1 = null;
		}
		
		/// <summary>
		/// Decodes data from the Asn1 input stream into the current
		/// instance. The instance should be initialized by calling the <i>
		/// Init()</i> method before this method, if it is being reused.
		/// <p>
		/// Note that the code does not check for duplication or order 
		/// violation of any SEQUENCE components being decoded.
		/// </summary>
		/// <param name="buffer">Input stream to decode from.</param>
		/// <param name="explicitTagging">Indicates whether or not the encoder
		/// expects tagging in the encoding.</param>
		/// <param name="implicitLength">Implicitly prescribed length for this instance.</param>
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, 
			int implicitLength)
		{
			// The components must come in the order UTF8String then INTEGER. Both are required,
			// and either one missing makes the decode throw Asn1MissingRequiredException.
			int decodedLength = explicitTagging ?
				MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

			Init();
			Asn1BerDecodeContext context =
				new Asn1BerDecodeContext(buffer, decodedLength);
			IntHolder elemLength = new IntHolder();
			
			if (context.MatchElemTag(0, 0, UniversalTag.UTF8_STRING, elemLength, false)) 
			{
				u8sLineSource = new Asn1UTF8String();
				u8sLineSource.Decode(buffer, true, elemLength.mValue);
			}
			else 
			{
				throw new Asn1MissingRequiredException(buffer);
			}
			
			if (context.MatchElemTag(0, 0, UniversalTag.INTEGER, elemLength, false)) 
			{
				iDeviceID = new Asn1Integer();
				iDeviceID.Decode(buffer, true, elemLength.mValue);
			}
			else 
			{
				throw new Asn1MissingRequiredException(buffer);
			}
			
			if (!context.Expired()) 
			{
				Asn1Tag tag = buffer.PeekTag();
			
				// Extension elements may not use the tags of the known components; if one does, it
				// is taken as a repeat of a known field.
				if (tag.Equals(0, 0, UniversalTag.UTF8_STRING) 
					|| tag.Equals(0, 0, UniversalTag.INTEGER) )
				{
					throw new Asn1SeqOrderException();
				}

				extElem1 = new Asn1OpenExt();
				while (!context.Expired())
				{
					extElem1.DecodeComponent(buffer);
				}
			} 
			else 
			{
				extElem1 = null;
			}
			
			if (explicitTagging && decodedLength == Asn1Tag.INDEFINITE_LENGTH) 
			{
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}
		
		/// <summary>
		/// Encodes this instance into an Asn1 output stream.
 		/// </summary>
		/// <param name="buffer">Output stream to write encoding to.</param>
		/// <param name="explicitTagging">Indicates whether or not to encode explicit tagging
		/// with appropriate length.</param>
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) 
		{
			int encodedLength = 0;
		if (extElem1 != null) {
				encodedLength = extElem1.Encode(buffer, false);
			}
			
			// Components are written in reverse of their decode order (iDeviceID before
			// u8sLineSource) because the buffer grows backwards; the bytes come out as
			// u8sLineSource then iDeviceID, matching Decode.
			encodedLength += iDeviceID.Encode(buffer, true);
			encodedLength += u8sLineSource.Encode(buffer, true);
			if (explicitTagging) {
					encodedLength +=
						buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encodedLength);
			}
			return (encodedLength);
		}
		
		/// <summary>
		/// Prints this generated object, showing component names and values.
		/// </summary>
		/// <param name="_out">Text stream for printing output.</param>
		/// <param name="_varName">Variable name to display with the data.</param>
		/// <param name="_level">Current nesting level for indentation.</param>
		public override void Print(TextWriter _out, String _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			if (u8sLineSource != null)
			{
				u8sLineSource.Print(_out, "u8sLineSource", _level + 1);
			}
			if (iDeviceID != null)
			{
				iDeviceID.Print(_out, "iDeviceID", _level + 1);
			}
			if (extElem1 != null) {
				extElem1.Print(_out, "extElem1", _level+1);
			}
			
			Indent(_out, _level); _out.WriteLine("}");
		}

	} // AsnMgmtGetLineConfigArgument
	
	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnMgmtGetLineConfigResult : Asn1Type
	{
		public AsnMgmtTapiLineConfig4Admin    config;
				
		public Asn1OpenExt           extElem1;

		public AsnMgmtGetLineConfigResult()
		{
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public AsnMgmtGetLineConfigResult(AsnMgmtTapiLineConfig4Admin config_)
		{
			config = config_;
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}
		
		public void Init() 
		{
			config = null;
			extElem1 = null;
		}
		
		/// <summary>
		/// Decodes data from the Asn1 input stream into the current
		/// instance. The instance should be initialized by calling the <i>
		/// Init()</i> method before this method, if it is being reused.
		/// <p>
		/// Note that the code does not check for duplication or order 
		/// violation of any SEQUENCE components being decoded.
		/// </summary>
		/// <param name="buffer">Input stream to decode from.</param>
		/// <param name="explicitTagging">Indicates whether or not the encoder
		/// expects tagging in the encoding.</param>
		/// <param name="implicitLength">Implicitly prescribed length for this instance.</param>
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, 
			int implicitLength)
		{
			int decodedLength = explicitTagging ?
				MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

			Init();
			Asn1BerDecodeContext context =
				new Asn1BerDecodeContext(buffer, decodedLength);
			IntHolder elemLength = new IntHolder();
			
			// config is a required constructed SEQUENCE.
			if (context.MatchElemTag(0, 32, UniversalTag.SEQUENCE, elemLength, false)) 
			{
				config = new AsnMgmtTapiLineConfig4Admin();
				config.Decode(buffer, true, elemLength.mValue);
			}
			else 
			{
				throw new Asn1MissingRequiredException(buffer);
			}
			
			if (!context.Expired()) 
			{
				Asn1Tag tag = buffer.PeekTag();
			
				if (tag.Equals(0, 32, UniversalTag.SEQUENCE) )
				{
					throw new Asn1SeqOrderException();
				}

				extElem1 = new Asn1OpenExt();
				while (!context.Expired())
				{
					extElem1.DecodeComponent(buffer);
				}
			} 
			else 
			{
				extElem1 = null;
			}
			
			if (explicitTagging && decodedLength == Asn1Tag.INDEFINITE_LENGTH) 
			{
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}
		
		/// <summary>
		/// Encodes this instance into an Asn1 output stream.
 		/// </summary>
		/// <param name="buffer">Output stream to write encoding to.</param>
		/// <param name="explicitTagging">Indicates whether or not to encode explicit tagging
		/// with appropriate length.</param>
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) 
		{
			int encodedLength = 0;
		if (extElem1 != null) {
				encodedLength = extElem1.Encode(buffer, false);
			}
			
			// config is required and must be set before encoding; a null value throws.
			encodedLength += config.Encode(buffer, true);
			if (explicitTagging) {
					encodedLength +=
						buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encodedLength);
			}
			return (encodedLength);
		}
		
		/// <summary>
		/// Prints this generated object, showing component names and values.
		/// </summary>
		/// <param name="_out">Text stream for printing output.</param>
		/// <param name="_varName">Variable name to display with the data.</param>
		/// <param name="_level">Current nesting level for indentation.</param>
		public override void Print(TextWriter _out, String _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			if (config != null)
			{
				config.Print(_out, "config", _level + 1);
			}
			if (extElem1 != null) {
				extElem1.Print(_out, "extElem1", _level+1);
			}
			
			Indent(_out, _level); _out.WriteLine("}");
		}

	} // AsnMgmtGetLineConfigResult
	
	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnMgmtGetLineForwardingArgument : Asn1Type
	{
		public Asn1Integer       iFWController;

		public Asn1UTF8String    u8sLineID;
				
		public Asn1OpenExt       extElem1;

		public AsnMgmtGetLineForwardingArgument()
		{
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public AsnMgmtGetLineForwardingArgument(Asn1Integer iFWController_, 
				Asn1UTF8String u8sLineID_)
		{
			iFWController = iFWController_;
			u8sLineID = u8sLineID_;
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}
        public AsnMgmtGetLineForwardingArgument(long iFWController_, string u8sLineID_)
        {
            iFWController = new Asn1Integer(iFWController_);
            u8sLineID = new Asn1UTF8String(u8sLineID_);
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }
		
		public void Init() 
		{
			iFWController = null;
			u8sLineID = null;
			extElem1 = null;
		}
		
		/// <summary>
		/// Decodes data from the Asn1 input stream into the current
		/// instance. The instance should be initialized by calling the <i>
		/// Init()</i> method before this method, if it is being reused.
		/// <p>
		/// Note that the code does not check for duplication or order 
		/// violation of any SEQUENCE components being decoded.
		/// </summary>
		/// <param name="buffer">Input stream to decode from.</param>
		/// <param name="explicitTagging">Indicates whether or not the encoder
		/// expects tagging in the encoding.</param>
		/// <param name="implicitLength">Implicitly prescribed length for this instance.</param>
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, 
			int implicitLength)
		{
			int decodedLength = explicitTagging ?
				MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

			Init();
			Asn1BerDecodeContext context =
				new Asn1BerDecodeContext(buffer, decodedLength);
			IntHolder elemLength = new IntHolder();
			
			// The order is fixed: iFWController (INTEGER) first, then u8sLineID (UTF8String).
			if (context.MatchElemTag(0, 0, UniversalTag.INTEGER, elemLength, false)) 
			{
				iFWController = new Asn1Integer();
				iFWController.Decode(buffer, true, elemLength.mValue);
			}
			else 
			{
				throw new Asn1MissingRequiredException(buffer);
			}
			
			if (context.MatchElemTag(0, 0, UniversalTag.UTF8_STRING, elemLength, false)) 
			{
				u8sLineID = new Asn1UTF8String();
				u8sLineID.Decode(buffer, true, elemLength.mValue);
			}
			else 
			{
				throw new Asn1MissingRequiredException(buffer);
			}
			
			if (!context.Expired()) 
			{
				Asn1Tag tag = buffer.PeekTag();
			
				if (tag.Equals(0, 0, UniversalTag.INTEGER) 
					|| tag.Equals(0, 0, UniversalTag.UTF8_STRING) )
				{
					throw new Asn1SeqOrderException();
				}

				extElem1 = new Asn1OpenExt();
				while (!context.Expired())
				{
					extElem1.DecodeComponent(buffer);
				}
			} 
			else 
			{
				extElem1 = null;
			}
			
			if (explicitTagging && decodedLength == Asn1Tag.INDEFINITE_LENGTH) 
			{
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}
		
		/// <summary>
		/// Encodes this instance into an Asn1 output stream.
 		/// </summary>
		/// <param name="buffer">Output stream to write encoding to.</param>
		/// <param name="explicitTagging">Indicates whether or not to encode explicit tagging
		/// with appropriate length.</param>
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) 
		{
			int encodedLength = 0;
		if (extElem1 != null) {
				encodedLength = extElem1.Encode(buffer, false);
			}
			
			// Reverse order on purpose: u8sLineID is written before iFWController so that
			// iFWController comes first on the wire, as Decode expects.
			encodedLength += u8sLineID.Encode(buffer, true);
			encodedLength += iFWController.Encode(buffer, true);
			if (explicitTagging) {
					encodedLength +=
						buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encodedLength);
			}
			return (encodedLength);
		}
		
		/// <summary>
		/// Prints this generated object, showing component names and values.
		/// </summary>
		/// <param name="_out">Text stream for printing output.</param>
		/// <param name="_varName">Variable name to display with the data.</param>
		/// <param name="_level">Current nesting level for indentation.</param>
		public override void Print(TextWriter _out, String _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			if (iFWController != null)
			{
				iFWController.Print(_out, "iFWController", _level + 1);
			}
			if (u8sLineID != null)
			{
				u8sLineID.Print(_out, "u8sLineID", _level + 1);
			}
			if (extElem1 != null) {
				extElem1.Print(_out, "extElem1", _level+1);
			}
			
			Indent(_out, _level); _out.WriteLine("}");
		}

	} // AsnMgmtGetLineForwardingArgument
	
	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnMgmtGetLineForwardingResult : Asn1Type
	{
		public Asn1Integer           iEnabled;

		public AsnMgmtCtiForwardEntryList    entryList;
				
		public Asn1OpenExt           extElem1;

		public AsnMgmtGetLineForwardingResult()
		{
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public AsnMgmtGetLineForwardingResult(Asn1Integer iEnabled_, 
				AsnMgmtCtiForwardEntryList entryList_)
		{
			iEnabled = iEnabled_;
			entryList = entryList_;
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}
        /// <summary>
        /// The long overload wraps iEnabled. entryList is stored as given, so it is shared with the
        /// caller and not copied.
        /// </summary>
        public AsnMgmtGetLineForwardingResult(long iEnabled_, AsnMgmtCtiForwardEntryList entryList_)
        {
            iEnabled = new Asn1Integer(iEnabled_);
            entryList = entryList_;
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }
		
		public void Init() 
		{
			iEnabled = null;
			entryList = null;
			extElem1 = null;
		}
		
		/// <summary>
		/// Decodes data from the Asn1 input stream into the current
		/// instance. The instance should be initialized by calling the <i>
		/// Init()</i> method before this method, if it is being reused.
		/// <p>
		/// Note that the code does not check for duplication or order 
		/// violation of any SEQUENCE components being decoded.
		/// </summary>
		/// <param name="buffer">Input stream to decode from.</param>
		/// <param name="explicitTagging">Indicates whether or not the encoder
		/// expects tagging in the encoding.</param>
		/// <param name="implicitLength">Implicitly prescribed length for this instance.</param>
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, 
			int implicitLength)
		{
			int decodedLength = explicitTagging ?
				MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

			Init();
			Asn1BerDecodeContext context =
				new Asn1BerDecodeContext(buffer, decodedLength);
			IntHolder elemLength = new IntHolder();
			
			// iEnabled is carried as an INTEGER, not as a BOOLEAN, and both it and entryList are
			// required.
			if (context.MatchElemTag(0, 0, UniversalTag.INTEGER, elemLength, false)) 
			{
				iEnabled = new Asn1Integer();
				iEnabled.Decode(buffer, true, elemLength.mValue);
			}
			else 
			{
				throw new Asn1MissingRequiredException(buffer);
			}
			
			// entryList is matched only by the universal SEQUENCE tag, so an empty list still has
			// to be present as an empty SEQUENCE.
			if (context.MatchElemTag(0, 32, UniversalTag.SEQUENCE, elemLength, false)) 
			{
				entryList = new AsnMgmtCtiForwardEntryList();
				entryList.Decode(buffer, true, elemLength.mValue);
			}
			else 
			{
				throw new Asn1MissingRequiredException(buffer);
			}
			
			if (!context.Expired()) 
			{
				Asn1Tag tag = buffer.PeekTag();
			
				if (tag.Equals(0, 0, UniversalTag.INTEGER) 
					|| tag.Equals(0, 32, UniversalTag.SEQUENCE) )
				{
					throw new Asn1SeqOrderException();
				}

				extElem1 = new Asn1OpenExt();
				while (!context.Expired())
				{
					extElem1.DecodeComponent(buffer);
				}
			} 
			else 
			{
				extElem1 = null;
			}
			
			if (explicitTagging && decodedLength == Asn1Tag.INDEFINITE_LENGTH) 
			{
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}
		
		/// <summary>
		/// Encodes this instance into an Asn1 output stream.
 		/// </summary>
		/// <param name="buffer">Output stream to write encoding to.</param>
		/// <param name="explicitTagging">Indicates whether or not to encode explicit tagging
		/// with appropriate length.</param>
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) 
		{
			int encodedLength = 0;
		if (extElem1 != null) {
				encodedLength = extElem1.Encode(buffer, false);
			}
			
			// entryList is written before iEnabled because the buffer is filled back to front; on
			// the wire iEnabled precedes entryList, matching Decode.
			encodedLength += entryList.Encode(buffer, true);
			encodedLength += iEnabled.Encode(buffer, true);
			if (explicitTagging) {
					encodedLength +=
						buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encodedLength);
			}
			return (encodedLength);
		}
		
		/// <summary>
		/// Prints this generated object, showing component names and values.
		/// </summary>
		/// <param name="_out">Text stream for printing output.</param>
		/// <param name="_varName">Variable name to display with the data.</param>
		/// <param name="_level">Current nesting level for indentation.</param>
		public override void Print(TextWriter _out, String _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			if (iEnabled != null)
			{
				iEnabled.Print(_out, "iEnabled", _level + 1);
			}
			if (entryList != null)
			{
				entryList.Print(_out, "entryList", _level + 1);
			}
			if (extElem1 != null) {
				extElem1.Print(_out, "extElem1", _level+1);
			}
			
			Indent(_out, _level); _out.WriteLine("}");
		}

	} // AsnMgmtGetLineForwardingResult
	
	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnMgmtGetLineGroupConfigArgument : Asn1Type
	{
		public Asn1UTF8String    u8sLineSourceName;
		
		public Asn1UTF8String        u8sGroupName;
				
		public Asn1OpenExt           extElem1;

		public AsnMgmtGetLineGroupConfigArgument()
		{
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public AsnMgmtGetLineGroupConfigArgument(Asn1UTF8String u8sLineSourceName_, 
					Asn1UTF8String u8sGroupName_)
		{
			u8sLineSourceName = u8sLineSourceName_;
			u8sGroupName = u8sGroupName_;
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}
        public AsnMgmtGetLineGroupConfigArgument(String u8sLineSourceName_, String u8sGroupName_)
        {
            u8sLineSourceName = new Asn1UTF8String(u8sLineSourceName_);
            u8sGroupName = new Asn1UTF8String(u8sGroupName_);
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }
		
		public void Init() 
		{
			u8sLineSourceName = null;
			u8sGroupName = null;
			extElem1 = null;
		}
		
		/// <summary>
		/// Decodes data from the Asn1 input stream into the current
		/// instance. The instance should be initialized by calling the <i>
		/// Init()</i> method before this method, if it is being reused.
		/// <p>
		/// Note that the code does not check for duplication or order 
		/// violation of any SEQUENCE components being decoded.
		/// </summary>
		/// <param name="buffer">Input stream to decode from.</param>
		/// <param name="explicitTagging">Indicates whether or not the encoder
		/// expects tagging in the encoding.</param>
		/// <param name="implicitLength">Implicitly prescribed length for this instance.</param>
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, 
			int implicitLength)
		{
			int decodedLength = explicitTagging ?
				MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

			Init();
			Asn1BerDecodeContext context =
				new Asn1BerDecodeContext(buffer, decodedLength);
			IntHolder elemLength = new IntHolder();
			
			// Both names share the UTF8String tag, so they can be told apart only by their
			// position: the first one is the line source name and the second one is the group
			// name.
			if (context.MatchElemTag(0, 0, UniversalTag.UTF8_STRING, elemLength, false)) 
			{
				u8sLineSourceName = new Asn1UTF8String();
				u8sLineSourceName.Decode(buffer, true, elemLength.mValue);
			}
			else 
			{
				throw new Asn1MissingRequiredException(buffer);
			}
			
			if (context.MatchElemTag(0, 0, UniversalTag.UTF8_STRING, elemLength, false)) 
			{
				u8sGroupName = new Asn1UTF8String();
				u8sGroupName.Decode(buffer, true, elemLength.mValue);
			}
			else 
			{
				throw new Asn1MissingRequiredException(buffer);
			}
			
			if (!context.Expired()) 
			{
				Asn1Tag tag = buffer.PeekTag();
			
				// A third UTF8String after the two names is rejected as a sequence-order error
				// instead of being taken as an extension.
				if (tag.Equals(0, 0, UniversalTag.UTF8_STRING) )
				{
					throw new Asn1SeqOrderException();
				}

				extElem1 = new Asn1OpenExt();
				while (!context.Expired())
				{
					extElem1.DecodeComponent(buffer);
				}
			} 
			else 
			{
				extElem1 = null;
			}
			
			if (explicitTagging && decodedLength == Asn1Tag.INDEFINITE_LENGTH) 
			{
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}
		
		/// <summary>
		/// Encodes this instance into an Asn1 output stream.
 		/// </summary>
		/// <param name="buffer">Output stream to write encoding to.</param>
		/// <param name="explicitTagging">Indicates whether or not to encode explicit tagging
		/// with appropriate length.</param>
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) 
		{
			int encodedLength = 0;
		if (extElem1 != null) {
				encodedLength = extElem1.Encode(buffer, false);
			}
			
			// u8sGroupName is written first so that it lands after u8sLineSourceName on the wire.
			// Both are UTF8String, so swapping these two lines would silently swap the values on
			// the peer's side rather than fail.
			encodedLength += u8sGroupName.Encode(buffer, true);
			encodedLength += u8sLineSourceName.Encode(buffer, true);
			if (explicitTagging) {
					encodedLength +=
						buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encodedLength);
			}
			return (encodedLength);
		}
		
		/// <summary>
		/// Prints this generated object, showing component names and values.
		/// </summary>
		/// <param name="_out">Text stream for printing output.</param>
		/// <param name="_varName">Variable name to display with the data.</param>
		/// <param name="_level">Current nesting level for indentation.</param>
		public override void Print(TextWriter _out, String _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			if (u8sLineSourceName != null)
			{
				u8sLineSourceName.Print(_out, "u8sLineSourceName", _level + 1);
			}
			if (u8sGroupName != null)
			{
				u8sGroupName.Print(_out, "u8sGroupName", _level + 1);
			}
			if (extElem1 != null) {
				extElem1.Print(_out, "extElem1", _level+1);
			}
			
			Indent(_out, _level); _out.WriteLine("}");
		}

	} // AsnMgmtGetLineGroupConfigArgument
}
