/*
 * Defines BER encode and decode classes for CTI call messages: pickup and redirect call arguments,
 * a pickup result, and a PBX line query with its argument, result and error enumeration. Each
 * sequence class decodes in three steps. It matches the SEQUENCE tag, clears its fields with Init,
 * then reads the required components in fixed order through a length-bounded decode context,
 * throwing when one is missing. Any content left over is either rejected as out of order or
 * collected as unknown extensions. Encode writes the fields in reverse order and prepends the tag
 * and length last, every constructor sets the same runtime key, and Print writes indented nested
 * text.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	/// <summary>
	/// Call-pickup request. All four root fields are required on the wire: Decode throws
	/// Asn1MissingRequiredException when one is absent, and Encode dereferences each one without a
	/// null check, so all of them must be set before encoding.
	/// </summary>
	public class AsnCtiPickupCallArgument : Asn1Type
	{
		public Asn1UTF8String u8sContactID;
		public Asn1UTF8String u8sConnectionID;
		public Asn1UTF8String u8sPhoneNumber;
		public Asn1Integer iNumberFormat;
		/// <summary>
		/// Holds unknown trailing components found after the root fields, and is null when there
		/// were none. Encode passes false for explicit tagging, so no extra tag wraps these
		/// components.
		/// </summary>
		public Asn1OpenExt extElem1 = null;
		/// <summary>
		/// Leaves every field null; either Decode fills them or the caller must assign them before
		/// calling Encode.
		/// </summary>
		public AsnCtiPickupCallArgument() 
		{
			SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
		}
		public AsnCtiPickupCallArgument(Asn1UTF8String u8sContactID_,
			Asn1UTF8String u8sConnectionID_, Asn1UTF8String u8sPhoneNumber_,
			Asn1Integer iNumberFormat_)
		{
			u8sContactID = u8sContactID_;
			u8sConnectionID = u8sConnectionID_;
			u8sPhoneNumber = u8sPhoneNumber_;
			iNumberFormat = iNumberFormat_;
			SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
		}
		/// <summary>
		/// Convenience overload that wraps plain .NET values in their ASN.1 types.
		/// </summary>
		public AsnCtiPickupCallArgument(string u8sContactID_,
			string u8sConnectionID_, string u8sPhoneNumber_,
			long iNumberFormat_)
		{
			u8sContactID = new Asn1UTF8String(u8sContactID_);
			u8sConnectionID = new Asn1UTF8String(u8sConnectionID_);
			u8sPhoneNumber = new Asn1UTF8String(u8sPhoneNumber_);
			iNumberFormat = new Asn1Integer(iNumberFormat_);
			SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
		}
		/// <summary>
		/// Clears every field so that a reused instance keeps nothing from an earlier decode;
		/// Decode calls this before reading anything.
		/// </summary>
		public void Init()
		{
			u8sContactID = null;
			u8sConnectionID = null;
			u8sPhoneNumber = null;
			iNumberFormat = null;
			extElem1 = null;
		}
		public override void Decode(Asn1BerDecodeBuffer buffer,
			bool explicitTagging, int implicitLength) 
		{
			// With explicit tagging, the outer SEQUENCE tag is matched here and its content length
			// is returned. Otherwise the caller has already consumed the tag and passes the length
			// in.
			int totelen =  explicitTagging ?
			MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			Init();
			// The context limits reading to this sequence's content, so Expired reports true once
			// that length is used up.
			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, 
				totelen);
			IntHolder lenHolder = new IntHolder();	
			// Universal tag 12 is UTF8String. The fields are tried strictly in declaration order,
			// so a field sent out of place fails here as missing rather than being matched later.
			if (context.MatchElemTag (0,0,12,lenHolder, false))
			{
				u8sContactID = new Asn1UTF8String();
				u8sContactID.Decode(buffer, true, lenHolder.mValue);
			}
			else throw new Asn1MissingRequiredException(buffer);
			if (context.MatchElemTag (0,0,12,lenHolder, false))
			{
				u8sConnectionID = new Asn1UTF8String();
				u8sConnectionID.Decode(buffer, true, lenHolder.mValue);
			}
			else throw new Asn1MissingRequiredException(buffer);
			if (context.MatchElemTag (0,0,12,lenHolder, false))
			{
				u8sPhoneNumber = new Asn1UTF8String();
				u8sPhoneNumber.Decode(buffer, true, lenHolder.mValue);
			}
			else throw new Asn1MissingRequiredException(buffer);
			// Universal tag 2 is INTEGER.
			if (context.MatchElemTag (0,0,2,lenHolder, false))
			{
				iNumberFormat = new Asn1Integer();
				iNumberFormat.Decode(buffer, true, lenHolder.mValue);
			}
			else throw new Asn1MissingRequiredException(buffer);
			// Anything left after the root fields is either a misplaced root field or an
			// extension.
			if (!context.Expired())
			{
				Asn1Tag tag = buffer.PeekTag();
				// A leftover tag belonging to a root field means a repeated or misordered
				// component, for example a second UTF8String after iNumberFormat. Such a tag is
				// rejected instead of being absorbed as an extension.
				if (tag.Equals(0, 0,12) || tag.Equals(0, 0,2)) 
				{
					throw new Asn1SeqOrderException();
				}
				// Every remaining component goes into extElem1 until the content length runs out.
				extElem1 = new Asn1OpenExt();
				while (!context.Expired()) extElem1.DecodeComponent(buffer);
				}
			else 
				extElem1 = null;
			// A length of -9999 from MatchTag pairs with an end-of-contents tag that closes the
			// sequence. Consuming that tag here leaves the buffer positioned at the next element.
			if (explicitTagging && totelen == -9999) 
			{
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}
		public override int Encode(Asn1BerEncodeBuffer buffer, 
			bool explicitTagging) 
		{
			// The encode buffer is filled back to front. The last field is written first, and the
			// tag and length, which need the finished content size, are written last so that they
			// end up at the front.
			int totLen = 0, seqSize;
			if (extElem1 != null) 
			{
				seqSize = extElem1.Encode(buffer, false);
				totLen += seqSize;
			}
			// Explicit tagging gives each field its own universal tag, which is what Decode
			// matches.
			seqSize = iNumberFormat.Encode(buffer, true);
			totLen += seqSize;
			seqSize = u8sPhoneNumber.Encode(buffer, true);
			totLen += seqSize;
			seqSize = u8sConnectionID.Encode(buffer, true);
			totLen += seqSize;
			seqSize = u8sContactID.Encode(buffer, true);
			totLen += seqSize;
			// When the header is added, the returned size includes it. For example, 20 content
			// bytes plus a one-byte SEQUENCE tag and a one-byte short-form length returns 22.
			if (explicitTagging)
			{ 
				totLen += buffer.EncodeTagAndLength
					(Asn1Tag.SEQUENCE, totLen);
			}
			return totLen;
		}
		/// <summary>
		/// Prints only non-null fields, each one level deeper than the opening brace line.
		/// </summary>
		public override void Print(TextWriter _out, string _varName, 
			int _level) 
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			if (u8sContactID != null)
			u8sContactID.Print(_out, "u8sContactID", 
				_level+1);
			if (u8sConnectionID != null)
			u8sConnectionID.Print(_out, "u8sConnectionID", 
				_level+1);
			if (u8sPhoneNumber != null)
			u8sPhoneNumber.Print(_out, "u8sPhoneNumber", 
				_level+1);
			if (iNumberFormat != null)
			iNumberFormat.Print(_out, "iNumberFormat", 
				_level+1);
			if (extElem1 != null)
			extElem1.Print(_out, "extElem1", _level + 1);
			Indent(_out, _level); _out.WriteLine("}");
		}
	}
	/*End of classAsnCtiPickupCallArgument*/

	public class AsnCtiPickupCallResult : Asn1Type
	{
		/// <summary>
		/// Required success flag; Decode throws when it is missing, and Encode dereferences it
		/// without a null check.
		/// </summary>
		public Asn1Boolean bSuccess;
		/// <summary>
		/// Optional: Decode leaves it null when it is absent, and Encode skips it when it is null.
		/// </summary>
		public AsnOptionalParameters optionalParams;
		public Asn1OpenExt extElem1 = null;
		public AsnCtiPickupCallResult() 
		{
			SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
		}
		public AsnCtiPickupCallResult(Asn1Boolean bSuccess_,
			AsnOptionalParameters optionalParams_)
		{
			bSuccess = bSuccess_;
			optionalParams = optionalParams_;
			SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
		}
		public AsnCtiPickupCallResult(Asn1Boolean bSuccess_)
		{
			bSuccess = bSuccess_;
			SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
		}
		public AsnCtiPickupCallResult(bool bSuccess_,
			AsnOptionalParameters optionalParams_)
		{
			bSuccess = new Asn1Boolean(bSuccess_);
			optionalParams = optionalParams_;
			SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
		}
		public AsnCtiPickupCallResult(bool bSuccess_)
		{
			bSuccess = new Asn1Boolean(bSuccess_);
			SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
		}
		public void Init()
		{
			bSuccess = null;
			optionalParams = null;
			extElem1 = null;
		}
		public override void Decode(Asn1BerDecodeBuffer buffer,
			bool explicitTagging, int implicitLength) 
		{
			int totelen =  explicitTagging ?
			MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			Init();
			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, 
				totelen);
			IntHolder lenHolder = new IntHolder();	
			if (context.MatchElemTag (0,0,1,lenHolder, false))
			{
				bSuccess = new Asn1Boolean();
				bSuccess.Decode(buffer, true, lenHolder.mValue);
			}
			else throw new Asn1MissingRequiredException(buffer);
			// Tag class 0 with the constructed bit 32 and number 16 is a constructed SEQUENCE. No
			// exception is thrown on a mismatch because this field is optional.
			if (context.MatchElemTag (0,32,16,lenHolder, false))
			{
				optionalParams = new AsnOptionalParameters();
				optionalParams.Decode(buffer, true, lenHolder.mValue);
			}
			if (!context.Expired())
			{
				Asn1Tag tag = buffer.PeekTag();
				// Universal tag 1 is BOOLEAN. Finding a BOOLEAN or SEQUENCE tag at this point
				// means a root field repeats or is out of order.
				if (tag.Equals(0, 0,1) || tag.Equals(0, 32,16)) 
				{
					throw new Asn1SeqOrderException();
				}
				extElem1 = new Asn1OpenExt();
				while (!context.Expired()) extElem1.DecodeComponent(buffer);
				}
			else 
				extElem1 = null;
			if (explicitTagging && totelen == -9999) 
			{
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}
		public override int Encode(Asn1BerEncodeBuffer buffer, 
			bool explicitTagging) 
		{
			int totLen = 0, seqSize;
			if (extElem1 != null) 
			{
				seqSize = extElem1.Encode(buffer, false);
				totLen += seqSize;
			}
			// Written only when set, which keeps the optional field off the wire otherwise.
			if (optionalParams != null) 
			{
				seqSize = optionalParams.Encode(buffer, true);
				totLen += seqSize;
			}
			seqSize = bSuccess.Encode(buffer, true);
			totLen += seqSize;
			if (explicitTagging)
			{ 
				totLen += buffer.EncodeTagAndLength
					(Asn1Tag.SEQUENCE, totLen);
			}
			return totLen;
		}
		public override void Print(TextWriter _out, string _varName, 
			int _level) 
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			if (bSuccess != null)
			bSuccess.Print(_out, "bSuccess", 
				_level+1);
			if (optionalParams != null)
			optionalParams.Print(_out, "optionalParams", 
				_level+1);
			if (extElem1 != null)
			extElem1.Print(_out, "extElem1", _level + 1);
			Indent(_out, _level); _out.WriteLine("}");
		}
	}
	/*End of classAsnCtiPickupCallResult*/

	public class AsnCtiQueryPBXLineArgument : Asn1Type
	{
		/// <summary>
		/// The only root field, and it is required. A second UTF8String after it is rejected as out
		/// of order rather than kept as an extension.
		/// </summary>
		public Asn1UTF8String u8sLinePhoneNumber;
		public Asn1OpenExt extElem1 = null;
		public AsnCtiQueryPBXLineArgument() 
		{
			SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
		}
		public AsnCtiQueryPBXLineArgument(Asn1UTF8String u8sLinePhoneNumber_)
		{
			u8sLinePhoneNumber = u8sLinePhoneNumber_;
			SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
		}
		public AsnCtiQueryPBXLineArgument(string u8sLinePhoneNumber_)
		{
			u8sLinePhoneNumber = new Asn1UTF8String(u8sLinePhoneNumber_);
			SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
		}
		public void Init()
		{
			u8sLinePhoneNumber = null;
			extElem1 = null;
		}
		public override void Decode(Asn1BerDecodeBuffer buffer,
			bool explicitTagging, int implicitLength) 
		{
			int totelen =  explicitTagging ?
			MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			Init();
			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, 
				totelen);
			IntHolder lenHolder = new IntHolder();	
			if (context.MatchElemTag (0,0,12,lenHolder, false))
			{
				u8sLinePhoneNumber = new Asn1UTF8String();
				u8sLinePhoneNumber.Decode(buffer, true, lenHolder.mValue);
			}
			else throw new Asn1MissingRequiredException(buffer);
			if (!context.Expired())
			{
				Asn1Tag tag = buffer.PeekTag();
				// Any other leftover tag starts the extension components.
				if (tag.Equals(0, 0,12)) 
				{
					throw new Asn1SeqOrderException();
				}
				extElem1 = new Asn1OpenExt();
				while (!context.Expired()) extElem1.DecodeComponent(buffer);
				}
			else 
				extElem1 = null;
			if (explicitTagging && totelen == -9999) 
			{
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}
		public override int Encode(Asn1BerEncodeBuffer buffer, 
			bool explicitTagging) 
		{
			int totLen = 0, seqSize;
			if (extElem1 != null) 
			{
				seqSize = extElem1.Encode(buffer, false);
				totLen += seqSize;
			}
			// Encode requires this field to be non-null.
			seqSize = u8sLinePhoneNumber.Encode(buffer, true);
			totLen += seqSize;
			if (explicitTagging)
			{ 
				totLen += buffer.EncodeTagAndLength
					(Asn1Tag.SEQUENCE, totLen);
			}
			return totLen;
		}
		public override void Print(TextWriter _out, string _varName, 
			int _level) 
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			if (u8sLinePhoneNumber != null)
			u8sLinePhoneNumber.Print(_out, "u8sLinePhoneNumber", 
				_level+1);
			if (extElem1 != null)
			extElem1.Print(_out, "extElem1", _level + 1);
			Indent(_out, _level); _out.WriteLine("}");
		}
	}
	/*End of classAsnCtiQueryPBXLineArgument*/

	public class AsnCtiQueryPBXLineErrorEnum : Asn1Enumerated
	{
		/// <summary>
		/// Wire values of the enumeration; ToString maps them back to their names.
		/// </summary>
		public const int success = 0;

		public const int generalerror = 1;

		public const int accessdenied = 2;

		public AsnCtiQueryPBXLineErrorEnum()
		{
			SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
		}

		public AsnCtiQueryPBXLineErrorEnum(int value_)
			: base(value_)
		{
			SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
		}
		public override void Decode(Asn1BerDecodeBuffer buffer,
			bool explicitTagging, int implicitLength)
		{
			// Decoding is left entirely to the base enumerated type.
			base.Decode(buffer, explicitTagging, implicitLength);
		}

		public override int Encode(Asn1BerEncodeBuffer buffer,
			bool explicitTagging)
		{
			// The content is written untagged first, and _TAG is prepended afterwards only when
			// explicit tagging is requested, because the buffer grows toward the front.
			int llen = base.Encode(buffer, false);
			if (explicitTagging)
			{
				llen += buffer.EncodeTagAndLength(_TAG, llen);
			}

			return llen;
		}

		public override String ToString()
		{
			// Any value outside the three constants, for example 5, falls through to "UNDEFINED"
			// instead of throwing.
			switch (mValue)
			{
				case(success): return "success";
				case(generalerror): return "generalerror";
				case(accessdenied): return "accessdenied";
			}
			return "UNDEFINED";
		}

		/// <summary>
		/// Prints one line showing the name rather than the number.
		/// </summary>
		public override void Print(TextWriter _out, String _varName, int _level) 
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " = " + ToString());
		}
	}
/*End of classAsnCtiQueryPBXLineErrorEnum*/

	public class AsnCtiQueryPBXLineResult : Asn1Type
	{
		/// <summary>
		/// Required list of UTF8 strings, read under a constructed SEQUENCE tag. Decode throws
		/// Asn1MissingRequiredException when the list is absent.
		/// </summary>
		public UTF8StringList seqLinesFound;
		public Asn1OpenExt extElem1 = null;
		public AsnCtiQueryPBXLineResult() 
		{
			SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
		}
		public AsnCtiQueryPBXLineResult(UTF8StringList seqLinesFound_)
		{
			seqLinesFound = seqLinesFound_;
			SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
		}
		public void Init()
		{
			seqLinesFound = null;
			extElem1 = null;
		}
		public override void Decode(Asn1BerDecodeBuffer buffer,
			bool explicitTagging, int implicitLength) 
		{
			int totelen =  explicitTagging ?
			MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			Init();
			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, 
				totelen);
			IntHolder lenHolder = new IntHolder();	
			// The same constructed SEQUENCE tag as in the optional parameters; here it must be
			// present.
			if (context.MatchElemTag (0,32,16,lenHolder, false))
			{
				seqLinesFound = new UTF8StringList();
				seqLinesFound.Decode(buffer, true, lenHolder.mValue);
			}
			else throw new Asn1MissingRequiredException(buffer);
			if (!context.Expired())
			{
				Asn1Tag tag = buffer.PeekTag();
				// A second SEQUENCE after the list is treated as out of order; any other tag
				// starts the extensions.
				if (tag.Equals(0, 32,16)) 
				{
					throw new Asn1SeqOrderException();
				}
				extElem1 = new Asn1OpenExt();
				while (!context.Expired()) extElem1.DecodeComponent(buffer);
				}
			else 
				extElem1 = null;
			if (explicitTagging && totelen == -9999) 
			{
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}
		public override int Encode(Asn1BerEncodeBuffer buffer, 
			bool explicitTagging) 
		{
			int totLen = 0, seqSize;
			if (extElem1 != null) 
			{
				seqSize = extElem1.Encode(buffer, false);
				totLen += seqSize;
			}
			// Encode requires seqLinesFound to be non-null.
			seqSize = seqLinesFound.Encode(buffer, true);
			totLen += seqSize;
			if (explicitTagging)
			{ 
				totLen += buffer.EncodeTagAndLength
					(Asn1Tag.SEQUENCE, totLen);
			}
			return totLen;
		}
		public override void Print(TextWriter _out, string _varName, 
			int _level) 
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			if (seqLinesFound != null)
			seqLinesFound.Print(_out, "seqLinesFound", 
				_level+1);
			if (extElem1 != null)
			extElem1.Print(_out, "extElem1", _level + 1);
			Indent(_out, _level); _out.WriteLine("}");
		}
	}
	/*End of classAsnCtiQueryPBXLineResult*/

	public class AsnCtiRedirectCallArgument : Asn1Type
	{
		/// <summary>
		/// Same four required fields, tags and order as AsnCtiPickupCallArgument, so equal field
		/// values encode to the same bytes in both classes.
		/// </summary>
		public Asn1UTF8String u8sContactID;
		public Asn1UTF8String u8sConnectionID;
		public Asn1UTF8String u8sPhoneNumber;
		public Asn1Integer iNumberFormat;
		public Asn1OpenExt extElem1 = null;
		public AsnCtiRedirectCallArgument() 
		{
			SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
		}
		public AsnCtiRedirectCallArgument(Asn1UTF8String u8sContactID_,
			Asn1UTF8String u8sConnectionID_, Asn1UTF8String u8sPhoneNumber_,
			Asn1Integer iNumberFormat_)
		{
			u8sContactID = u8sContactID_;
			u8sConnectionID = u8sConnectionID_;
			u8sPhoneNumber = u8sPhoneNumber_;
			iNumberFormat = iNumberFormat_;
			SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
		}
		public AsnCtiRedirectCallArgument(string u8sContactID_,
			string u8sConnectionID_, string u8sPhoneNumber_,
			long iNumberFormat_)
		{
			u8sContactID = new Asn1UTF8String(u8sContactID_);
			u8sConnectionID = new Asn1UTF8String(u8sConnectionID_);
			u8sPhoneNumber = new Asn1UTF8String(u8sPhoneNumber_);
			iNumberFormat = new Asn1Integer(iNumberFormat_);
			SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
		}
		public void Init()
		{
			u8sContactID = null;
			u8sConnectionID = null;
			u8sPhoneNumber = null;
			iNumberFormat = null;
			extElem1 = null;
		}
		public override void Decode(Asn1BerDecodeBuffer buffer,
			bool explicitTagging, int implicitLength) 
		{
			int totelen =  explicitTagging ?
			MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			Init();
			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, 
				totelen);
			IntHolder lenHolder = new IntHolder();	
			// The three UTF8String fields share tag 12, so only their position tells them apart:
			// contact, then connection, then phone number.
			if (context.MatchElemTag (0,0,12,lenHolder, false))
			{
				u8sContactID = new Asn1UTF8String();
				u8sContactID.Decode(buffer, true, lenHolder.mValue);
			}
			else throw new Asn1MissingRequiredException(buffer);
			if (context.MatchElemTag (0,0,12,lenHolder, false))
			{
				u8sConnectionID = new Asn1UTF8String();
				u8sConnectionID.Decode(buffer, true, lenHolder.mValue);
			}
			else throw new Asn1MissingRequiredException(buffer);
			if (context.MatchElemTag (0,0,12,lenHolder, false))
			{
				u8sPhoneNumber = new Asn1UTF8String();
				u8sPhoneNumber.Decode(buffer, true, lenHolder.mValue);
			}
			else throw new Asn1MissingRequiredException(buffer);
			// iNumberFormat must follow the three strings, and Decode throws when it is missing.
			if (context.MatchElemTag (0,0,2,lenHolder, false))
			{
				iNumberFormat = new Asn1Integer();
				iNumberFormat.Decode(buffer, true, lenHolder.mValue);
			}
			else throw new Asn1MissingRequiredException(buffer);
			if (!context.Expired())
			{
				Asn1Tag tag = buffer.PeekTag();
				// A UTF8String or INTEGER tag left over at this point is a repeated or misordered
				// root field.
				if (tag.Equals(0, 0,12) || tag.Equals(0, 0,2)) 
				{
					throw new Asn1SeqOrderException();
				}
				extElem1 = new Asn1OpenExt();
				while (!context.Expired()) extElem1.DecodeComponent(buffer);
				}
			else 
				extElem1 = null;
			if (explicitTagging && totelen == -9999) 
			{
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}
		public override int Encode(Asn1BerEncodeBuffer buffer, 
			bool explicitTagging) 
		{
			int totLen = 0, seqSize;
			if (extElem1 != null) 
			{
				seqSize = extElem1.Encode(buffer, false);
				totLen += seqSize;
			}
			// Written first so that, with the buffer filling from its end, it lands last in the
			// output after the strings.
			seqSize = iNumberFormat.Encode(buffer, true);
			totLen += seqSize;
			seqSize = u8sPhoneNumber.Encode(buffer, true);
			totLen += seqSize;
			seqSize = u8sConnectionID.Encode(buffer, true);
			totLen += seqSize;
			seqSize = u8sContactID.Encode(buffer, true);
			totLen += seqSize;
			if (explicitTagging)
			{ 
				totLen += buffer.EncodeTagAndLength
					(Asn1Tag.SEQUENCE, totLen);
			}
			// Returns the number of bytes this call added to the buffer, including the SEQUENCE
			// header when explicit tagging is on.
			return totLen;
		}
		/// <summary>
		/// Same printing layout as the pickup argument, skipping fields that are null.
		/// </summary>
		public override void Print(TextWriter _out, string _varName, 
			int _level) 
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			if (u8sContactID != null)
			u8sContactID.Print(_out, "u8sContactID", 
				_level+1);
			if (u8sConnectionID != null)
			u8sConnectionID.Print(_out, "u8sConnectionID", 
				_level+1);
			if (u8sPhoneNumber != null)
			u8sPhoneNumber.Print(_out, "u8sPhoneNumber", 
				_level+1);
			if (iNumberFormat != null)
			iNumberFormat.Print(_out, "iNumberFormat", 
				_level+1);
			if (extElem1 != null)
			extElem1.Print(_out, "extElem1", _level + 1);
			Indent(_out, _level); _out.WriteLine("}");
		}
	}
	/*End of classAsnCtiRedirectCallArgument*/
}
