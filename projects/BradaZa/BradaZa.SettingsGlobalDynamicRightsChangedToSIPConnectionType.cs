/*
 * Gives BER encode, decode and print logic to several ASN.1 types: three single-field extensible
 * SEQUENCE types, a SEQUENCE OF error items with its item type, and two ENUMERATED types. Each
 * sequence decoder first clears its fields through Init, matches its required components in order,
 * then gathers any further components into an open extension holder. The encoders write the same
 * components in reverse order and add the SEQUENCE header last, returning the byte count. The list
 * type decodes items one after another until its content length is used up. The enumerated types
 * leave value coding to the base class and only add the ENUMERATED tag and the name lookup.
 */
namespace BradaZa
{
	using System;
	using System.IO;
	using System.Collections;
	using Com.Garlabex.Asn1.Runtime;
	using System.Runtime.InteropServices;
	
	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnSettingsGlobalDynamicRightsChangedArgument : Asn1Type
	{
		/// <summary>
		/// Required component: Encode calls it without a null check, so it has to be set before
		/// encoding.
		/// </summary>
		public AsnUserDynamicRights globalDynamicRights;
		/// <summary>
		/// Collects every component found after the known ones during Decode; it stays null when
		/// there were none, and Encode writes it out only when it is not null.
		/// </summary>
		public Asn1OpenExt extElem1;
		
		public AsnSettingsGlobalDynamicRightsChangedArgument() 
		{
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}
		
		public AsnSettingsGlobalDynamicRightsChangedArgument(AsnUserDynamicRights globalDynamicRights_) 
		{
			globalDynamicRights = globalDynamicRights_;
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}
		
		/// <summary>
		/// Clearing both fields at the start of Decode keeps a reused instance from carrying a
		/// value over from an earlier message.
		/// </summary>
		public void Init()
		{
			globalDynamicRights = null;
			extElem1 = null;
		}
		
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int l1;
			Asn1BerDecodeContext context_;
			IntHolder lenHolder1 = new IntHolder();
			Asn1Tag tmpTag;
			bool tagMatched;
			
			// With explicit tagging the outer SEQUENCE tag is read here and its length becomes the
			// limit; otherwise the caller has already read the tag and passes the content length
			// in.
			l1 = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			
			Init();
			
			// The context bounds component decoding to l1, so Expired reports when the sequence
			// content has been consumed.
			context_ = new Asn1BerDecodeContext(buffer, l1);
			
			// The required component must be a universal constructed SEQUENCE (class 0, form 32,
			// number 16); if it is absent the whole decode fails with a missing-required
			// exception.
			tagMatched = context_.MatchElemTag(0, 32, 16, lenHolder1, false);
			if (tagMatched) 
			{
				globalDynamicRights = new AsnUserDynamicRights();
				globalDynamicRights.Decode(buffer, true, lenHolder1.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);
			if (!context_.Expired()) 
			{
				// Anything left after the required field is treated as extension data, but a
				// second SEQUENCE here would repeat the root component, so it is rejected as out
				// of order.
				tmpTag = buffer.PeekTag();
				if (tmpTag.Equals(0, 32, 16))
					throw new Asn1SeqOrderException();
				extElem1 = new Asn1OpenExt();
				// The context was not expired on entry, so at least one component is read; all
				// remaining components go into the same holder until the content length is
				// reached.
				while (true) {
					extElem1.DecodeComponent(buffer);
					if (context_.Expired())
						break;
				}
			} 
			else
				extElem1 = null;
			// When the explicit length came back as -9999, an end-of-contents tag closes the
			// sequence and is consumed here so the buffer ends up positioned after this value.
			if ((explicitTagging) && (l1 == -9999)) 
			{
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}
		
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int encLen, stagLen;
			
			encLen = 0;
			// Components are written in reverse of their decode order and the header comes last,
			// so the buffer fills from its end toward its start; each step adds its byte count to
			// encLen.
			if (extElem1 != null) 
			{
				stagLen = extElem1.Encode(buffer, false);
				encLen += stagLen;
			}
			
			stagLen = globalDynamicRights.Encode(buffer, true);
			encLen += stagLen;
			
			if (explicitTagging) 
			{
				// Example: a 10-byte rights encoding gets a one-byte tag and a one-byte length, so
				// 12 is returned; without explicit tagging the result is 10.
				encLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encLen);
			}

			return (encLen);
		
		}
		
		/// <summary>
		/// Writes the name and an opening brace, then each non-null field one level deeper, then
		/// the closing brace at the caller's level.
		/// </summary>
		public override void Print(System.IO.TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			if (globalDynamicRights != null)
 			{
				globalDynamicRights.Print(_out, "globalDynamicRights", _level + 1);
			}
			if (extElem1 != null)
 			{
				extElem1.Print(_out, "extElem1", _level + 1);
			}
			Indent(_out, _level);
			_out.WriteLine("}");
		}
	}
	
	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnSetUserProfilesErrorList : Asn1Type
	{
		/// <summary>
		/// Stays null after the parameterless constructor until Decode or the caller sets it.
		/// </summary>
		public AsnSetUserProfilesErrorListItem[] elements;
		
		public AsnSetUserProfilesErrorList() 
		{
			elements = null;
			SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
		}
		
		/// <summary>
		/// The slots start out null; each has to be filled before Encode, which calls Encode on
		/// every element.
		/// </summary>
		public AsnSetUserProfilesErrorList(int numRecords) 
		{
			elements = new AsnSetUserProfilesErrorListItem[numRecords];
			SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
		}
		
		public AsnSetUserProfilesErrorList(AsnSetUserProfilesErrorListItem[] elements_) 
		{
			elements = elements_;
			SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
		}
		
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int l1;
			Asn1BerDecodeContext context_;
			ArrayList collection_1 = new ArrayList();
			
			// The list header is handled the same way as in the sequence types, and the context
			// limits the item loop.
			l1 = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			
			context_ = new Asn1BerDecodeContext(buffer, l1);
			
			int _length = 0;
			// Each item is decoded with explicit tagging, so it reads its own SEQUENCE tag and
			// length; the zero passed as implicit length is ignored in that path, as the item's
			// Decode shows.
			while (!context_.Expired()) 
			{
				AsnSetUserProfilesErrorListItem tempVar = new AsnSetUserProfilesErrorListItem();
				tempVar.Decode(buffer, true, _length);
				collection_1.Add(tempVar);
			}
			
			// Empty list content gives a zero-length array rather than null.
			elements = new AsnSetUserProfilesErrorListItem[collection_1.Count];
			System.Collections.ArrayList tempArrayList;
			tempArrayList = collection_1; 
			System.Object[] tempObjectArray;
			tempObjectArray = elements; 
			Asn1Util.ToArray((ArrayList) tempArrayList, (System.Object[]) tempObjectArray);

			if ((explicitTagging) && (l1 == -9999)) 
			{
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}

		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int encLen, totalLen;
			
 			totalLen = 0;
			// Items are encoded from last to first because the buffer fills backwards, so they end
			// up in array order in the output.
			for (encLen = elements.Length - 1; encLen >= 0; encLen--) 
			{
				int stagLen;
				
				stagLen = elements[encLen].Encode(buffer, true);
 				totalLen += stagLen;
			}

			if (explicitTagging) 
			{
				totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);
			}
			return (totalLen);
		}

		/// <summary>
		/// Writes each element as name[index] at the caller's level without enclosing braces;
		/// nothing is written when elements is null.
		/// </summary>
		public override void Print(System.IO.TextWriter _out, string _varName, int _level)
		{
			if (elements != null) 
			{
				int i;
				
				for (i = 0; i < elements.Length; i++) 
				{
					System.String tempString;
					tempString = _varName + "[" + (i).ToString() + "]"; 
					elements[i].Print(_out, tempString, _level);
				}
			}
		}
	}
	
	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnSetUserProfilesErrorListItem : Asn1Type
	{
		/// <summary>
		/// Both fields are required by Decode and are dereferenced by Encode without null checks.
		/// </summary>
		public Asn1UTF8String u8sUserName;
		public Asn1Integer iErrorDetail;
		public Asn1OpenExt extElem1;
		
		public AsnSetUserProfilesErrorListItem() 
		{
			SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
		}
		
		public AsnSetUserProfilesErrorListItem(Asn1UTF8String u8sUserName_, Asn1Integer iErrorDetail_) 
		{
			u8sUserName = u8sUserName_;
			iErrorDetail = iErrorDetail_;
			SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
		}
		
		/// <summary>
		/// Wraps plain values into their ASN.1 holder types, so callers need not build them.
		/// </summary>
		public AsnSetUserProfilesErrorListItem(System.String u8sUserName_, long iErrorDetail_) 
		{
			u8sUserName = new Asn1UTF8String(u8sUserName_);
			iErrorDetail = new Asn1Integer(iErrorDetail_);
			SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
		}
		
		public void Init()
		{
			u8sUserName = null;
			iErrorDetail = null;
			extElem1 = null;
		}
		
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int l1;
			Asn1BerDecodeContext context_;
			IntHolder lenHolder1 = new IntHolder();
			Asn1Tag tmpTag;
			bool tagMatched;
			
			l1 = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			
			Init();
			
			context_ = new Asn1BerDecodeContext(buffer, l1);
			
			// The user name must come first with the universal UTF8String tag (number 12,
			// primitive); if it is missing the decode fails.
			tagMatched = context_.MatchElemTag(0, 0, 12, lenHolder1, false);
			if (tagMatched) 
			{
				u8sUserName = new Asn1UTF8String();
				u8sUserName.Decode(buffer, true, lenHolder1.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);
			// The error detail must follow with the universal INTEGER tag (number 2).
			tagMatched = context_.MatchElemTag(0, 0, 2, lenHolder1, false);
			if (tagMatched) 
			{
				iErrorDetail = new Asn1Integer();
				iErrorDetail.Decode(buffer, true, lenHolder1.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);
			if (!context_.Expired()) 
			{
				tmpTag = buffer.PeekTag();
				// After the required fields, a UTF8String or INTEGER tag would be a repeated root
				// component, not an extension, so the order exception is thrown.
				if (tmpTag.Equals(0, 0, 12) || tmpTag.Equals(0, 0, 2))
					throw new Asn1SeqOrderException();
				extElem1 = new Asn1OpenExt();
				while (true) {
					extElem1.DecodeComponent(buffer);
					if (context_.Expired())
						break;
				}
			} 
			else
				extElem1 = null;
			if ((explicitTagging) && (l1 == -9999)) 
			{
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}

		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int encLen, stagLen;
			
			encLen = 0;
			if (extElem1 != null) 
			{
				stagLen = extElem1.Encode(buffer, false);
				encLen += stagLen;
			}
			
			// The integer is written before the name, the reverse of decode order, matching the
			// back-to-front buffer.
			stagLen = iErrorDetail.Encode(buffer, true);
			encLen += stagLen;
			
 			stagLen = u8sUserName.Encode(buffer, true);
 			encLen += stagLen;
			
			if (explicitTagging) 
			{
				encLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encLen);
			}

			return (encLen);
		}

		public override void Print(System.IO.TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			if (u8sUserName != null)
 			{
				u8sUserName.Print(_out, "u8sUserName", _level + 1);
			}
			if (iErrorDetail != null)
 			{
				iErrorDetail.Print(_out, "iErrorDetail", _level + 1);
			}
			if (extElem1 != null)
 			{
				extElem1.Print(_out, "extElem1", _level + 1);
			}
			Indent(_out, _level);
			_out.WriteLine("}");
		}
	}
	
	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnSetUserPropertyBagArgument : Asn1Type
	{
		/// <summary>
		/// The required component has a SEQUENCE tag; Encode uses it without a null check.
		/// </summary>
		public AsnUserPropertyBag asnUserPropertyBag;
		public Asn1OpenExt extElem1;
		
		public AsnSetUserPropertyBagArgument() 
		{
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}
		
		public AsnSetUserPropertyBagArgument(AsnUserPropertyBag asnUserPropertyBag_) 
		{
			asnUserPropertyBag = asnUserPropertyBag_;
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}
		
		public void Init()
		{
			asnUserPropertyBag = null;
			extElem1 = null;
		}
		
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int l1;
			Asn1BerDecodeContext context_;
			IntHolder lenHolder1 = new IntHolder();
			Asn1Tag tmpTag;
			bool tagMatched;
			
			l1 = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			
			Init();
			
			context_ = new Asn1BerDecodeContext(buffer, l1);
			
			// The decode follows the same required-then-extension pattern as the rights argument
			// above, with the property bag as the single root component.
			tagMatched = context_.MatchElemTag(0, 32, 16, lenHolder1, false);
			if (tagMatched) 
			{
				asnUserPropertyBag = new AsnUserPropertyBag();
				asnUserPropertyBag.Decode(buffer, true, lenHolder1.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);
			if (!context_.Expired()) 
			{
				tmpTag = buffer.PeekTag();
				if (tmpTag.Equals(0, 32, 16))
					throw new Asn1SeqOrderException();
				extElem1 = new Asn1OpenExt();
				while (true) {
					extElem1.DecodeComponent(buffer);
					if (context_.Expired())
						break;
				}
			} 
			else
				extElem1 = null;
			if ((explicitTagging) && (l1 == -9999)) 
			{
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}
		
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int encLen, stagLen;
			
			encLen = 0;
			if (extElem1 != null) 
			{
				stagLen = extElem1.Encode(buffer, false);
				encLen += stagLen;
			}
			
			// Example: an 8-byte bag with no extension returns 10 under explicit tagging (tag and
			// length take one byte each).
			stagLen = asnUserPropertyBag.Encode(buffer, true);
			encLen += stagLen;
			
			if (explicitTagging) 
			{
				encLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encLen);
			}

			return (encLen);
		
		}
		
		public override void Print(System.IO.TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			if (asnUserPropertyBag != null)
 			{
				asnUserPropertyBag.Print(_out, "asnUserPropertyBag", _level + 1);
			}
			if (extElem1 != null)
 			{
				extElem1.Print(_out, "extElem1", _level + 1);
			}
			Indent(_out, _level);
			_out.WriteLine("}");
		}
	}

	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnSetUserPropertyBagResult : Asn1Type
	{
		/// <summary>
		/// Required integer; both constructors that take a value set it, but the parameterless one
		/// leaves it null.
		/// </summary>
		public Asn1Integer iResult;
		public Asn1OpenExt extElem1;
		
		public AsnSetUserPropertyBagResult() 
		{
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}
		
		public AsnSetUserPropertyBagResult(Asn1Integer iResult_) 
		{
			iResult = iResult_;
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}
		
		public AsnSetUserPropertyBagResult(long iResult_) 
		{
			iResult = new Asn1Integer(iResult_);
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}
		
		public void Init()
		{
			iResult = null;
			extElem1 = null;
		}
		
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int l1;
			Asn1BerDecodeContext context_;
			IntHolder lenHolder1 = new IntHolder();
			Asn1Tag tmpTag;
			bool tagMatched;
			
			l1 = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			
			Init();
			
			context_ = new Asn1BerDecodeContext(buffer, l1);
			
			// The result must open with a universal INTEGER; a repeat of that tag after it is
			// rejected below as out of order.
			tagMatched = context_.MatchElemTag(0, 0, 2, lenHolder1, false);
			if (tagMatched) 
			{
				iResult = new Asn1Integer();
				iResult.Decode(buffer, true, lenHolder1.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);
			if (!context_.Expired()) 
			{
				tmpTag = buffer.PeekTag();
				if (tmpTag.Equals(0, 0, 2))
					throw new Asn1SeqOrderException();
				extElem1 = new Asn1OpenExt();
				while (true) {
					extElem1.DecodeComponent(buffer);
					if (context_.Expired())
						break;
				}
			} 
			else
				extElem1 = null;
			if ((explicitTagging) && (l1 == -9999)) 
			{
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}
		
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int encLen, stagLen;
			
			encLen = 0;
			if (extElem1 != null) 
			{
				stagLen = extElem1.Encode(buffer, false);
				encLen += stagLen;
			}
			
			stagLen = iResult.Encode(buffer, true);
			encLen += stagLen;
			
			if (explicitTagging) 
			{
				encLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encLen);
			}

			return (encLen);
		
		}
		
		public override void Print(System.IO.TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			if (iResult != null)
 			{
				iResult.Print(_out, "iResult", _level + 1);
			}
			if (extElem1 != null)
 			{
				extElem1.Print(_out, "extElem1", _level + 1);
			}
			Indent(_out, _level);
			_out.WriteLine("}");
		}
	}
	
	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnSIPAVResponseCodes : Asn1Enumerated 
	{
		/// <summary>
		/// Values run from 0 to 4 without gaps; any other decoded value is kept as is and shows as
		/// UNDEFINED.
		/// </summary>
		public const int rcdefault = 0;
		public const int rcbusy = 1;
		public const int rctmpavailable = 2;
		public const int rcdecline = 3;
		public const int rcringing = 4;
		
		public AsnSIPAVResponseCodes() 
		{
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}
		
		public AsnSIPAVResponseCodes(int value_) : base(value_)
		{
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			base.Decode(buffer, explicitTagging, implicitLength);
		}

		/// <summary>
		/// The base writes only the value content (explicitTagging false), and the ENUMERATED tag
		/// and length are added here only when explicit tagging is asked for.
		/// </summary>
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int totalLen;
			
			totalLen = base.Encode(buffer, false);

			if (explicitTagging) 
			{
				totalLen += buffer.EncodeTagAndLength(Asn1Enumerated._TAG, totalLen);
			}
			return (totalLen);
		}

		/// <summary>
		/// Maps the stored value to its constant name, for example 1 gives "rcbusy" and 9 gives
		/// "UNDEFINED".
		/// </summary>
		public override System.String ToString() 
		{
			System.String result_; 
			
			switch (mValue) 
			{
                		case rcdefault: 
				{
					result_ = "rcdefault";
					break;
				}
                		case rcbusy: 
				{
					result_ = "rcbusy";
					break;
				}
                		case rctmpavailable: 
				{
					result_ = "rctmpavailable";
					break;
				}
                		case rcdecline: 
				{
					result_ = "rcdecline";
					break;
				}
                		case rcringing: 
				{
					result_ = "rcringing";
					break;
				}
				default:
				{
					result_ = "UNDEFINED";
					break;
				}
			}
			return (result_);
		}
		
		/// <summary>
		/// String concatenation calls ToString, so the printed line shows the constant name rather
		/// than the number.
		/// </summary>
		public override void Print(System.IO.TextWriter _out, System.String _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " = " + this);
		}
	}
	
	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnSIPConnectionTypeEnum : Asn1Enumerated 
	{
		/// <summary>
		/// The values are not contiguous: 4 and 5 have no constant, so they decode without error
		/// but print as UNDEFINED.
		/// </summary>
		public const int eSIPUDP = 1;
		public const int eSIPTCP = 2;
		public const int eSIPTLS = 3;
		public const int eSIPMTLS = 6;
		
		public AsnSIPConnectionTypeEnum() 
		{
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}
		
		public AsnSIPConnectionTypeEnum(int value_) : base(value_)
		{
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			base.Decode(buffer, explicitTagging, implicitLength);
		}

		/// <summary>
		/// Tagging follows the same scheme as the response codes: bare content from the base, then
		/// the ENUMERATED header only when explicitTagging is true.
		/// </summary>
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int totalLen;
			
			totalLen = base.Encode(buffer, false);

			if (explicitTagging) 
			{
				totalLen += buffer.EncodeTagAndLength(Asn1Enumerated._TAG, totalLen);
			}
			return (totalLen);
		}

		/// <summary>
		/// Example: a value of 6 yields "eSIPMTLS", while 4 falls to the default branch and yields
		/// "UNDEFINED".
		/// </summary>
		public override System.String ToString() 
		{
			System.String result_; 
			
			switch (mValue) 
			{
                		case eSIPUDP: 
				{
					result_ = "eSIPUDP";
					break;
				}
                		case eSIPTCP: 
				{
					result_ = "eSIPTCP";
					break;
				}
                		case eSIPTLS: 
				{
					result_ = "eSIPTLS";
					break;
				}
                		case eSIPMTLS: 
				{
					result_ = "eSIPMTLS";
					break;
				}
				default:
				{
					result_ = "UNDEFINED";
					break;
				}
			}
			return (result_);
		}
		
		public override void Print(System.IO.TextWriter _out, System.String _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " = " + this);
		}
	}
}
