/*
 * Represents one phone line of a contact as an extensible ASN.1 SEQUENCE and converts it to and
 * from BER. Decode clears all fields through Init and reads nine required components in a fixed
 * order, then an optional parameter block. Any unknown trailing components are kept in extElem1,
 * so Encode writes them back out. Encode writes the same parts last to first and, when asked,
 * finally the SEQUENCE tag and length. Print lists the non-null fields inside braces, one level
 * deeper.
 */
namespace BradaZa
{
	using Com.Garlabex.Asn1.Runtime;
	using System;
	using System.IO;
	
	
	[global::System.Runtime.InteropServices.ComVisible(false)]
	public class AsnContactPhoneLine : Asn1Type
	{
		/// <summary>
		/// iType through iForwardFeaturesPBX are required: Decode throws when one is absent, and
		/// Encode calls each without a null check, so all nine must be set before encoding.
		/// </summary>
		public Asn1Integer iType;

		public Asn1UTF8String u8sLinePhoneNumber;

		public Asn1UTF8String u8sDescriptor;

		public Asn1UTF8String u8sNumber;

		public AsnContactCallInformations seqCalls;

		public AsnLineForwards seqLineForwards;

		public AsnContactPhoneLineState iState;

		public Asn1Boolean bDoNotDisturb;

		public Asn1Integer iForwardFeaturesPBX;

		/// <summary>
		/// This is the only optional known field; when null it is neither encoded nor printed.
		/// </summary>
		public AsnOptionalParameters optionalParams;

		/// <summary>
		/// Holds the components found after the known fields during decoding. No constructor sets
		/// it, so objects built in code encode no extension.
		/// </summary>
		public Asn1OpenExt extElem1;
		
		public AsnContactPhoneLine()
		{
			this.SetKey(_UC_Server_Access_Protocol_AsnContactCommonValues._rtkey);
		}
		
		public AsnContactPhoneLine(Asn1Integer iType_, Asn1UTF8String u8sLinePhoneNumber_, Asn1UTF8String u8sDescriptor_, Asn1UTF8String u8sNumber_, AsnContactCallInformations seqCalls_, AsnLineForwards seqLineForwards_, AsnContactPhoneLineState iState_, Asn1Boolean bDoNotDisturb_, Asn1Integer iForwardFeaturesPBX_, AsnOptionalParameters optionalParams_)
		{
			this.iType = iType_;
			this.u8sLinePhoneNumber = u8sLinePhoneNumber_;
			this.u8sDescriptor = u8sDescriptor_;
			this.u8sNumber = u8sNumber_;
			this.seqCalls = seqCalls_;
			this.seqLineForwards = seqLineForwards_;
			this.iState = iState_;
			this.bDoNotDisturb = bDoNotDisturb_;
			this.iForwardFeaturesPBX = iForwardFeaturesPBX_;
			this.optionalParams = optionalParams_;
			this.SetKey(_UC_Server_Access_Protocol_AsnContactCommonValues._rtkey);
		}
		
		/// <summary>
		/// Same as the previous constructor but leaves optionalParams null, so Encode omits it.
		/// </summary>
		public AsnContactPhoneLine(Asn1Integer iType_, Asn1UTF8String u8sLinePhoneNumber_, Asn1UTF8String u8sDescriptor_, Asn1UTF8String u8sNumber_, AsnContactCallInformations seqCalls_, AsnLineForwards seqLineForwards_, AsnContactPhoneLineState iState_, Asn1Boolean bDoNotDisturb_, Asn1Integer iForwardFeaturesPBX_)
		{
			this.iType = iType_;
			this.u8sLinePhoneNumber = u8sLinePhoneNumber_;
			this.u8sDescriptor = u8sDescriptor_;
			this.u8sNumber = u8sNumber_;
			this.seqCalls = seqCalls_;
			this.seqLineForwards = seqLineForwards_;
			this.iState = iState_;
			this.bDoNotDisturb = bDoNotDisturb_;
			this.iForwardFeaturesPBX = iForwardFeaturesPBX_;
			this.SetKey(_UC_Server_Access_Protocol_AsnContactCommonValues._rtkey);
		}
		
		/// <summary>
		/// Wraps the plain values in new ASN.1 objects. seqCalls, seqLineForwards and
		/// optionalParams are stored as given, so the first two must be non-null before encoding.
		/// </summary>
		public AsnContactPhoneLine(long iType_, System.String u8sLinePhoneNumber_, System.String u8sDescriptor_, System.String u8sNumber_, AsnContactCallInformations seqCalls_, AsnLineForwards seqLineForwards_, int iState_, bool bDoNotDisturb_, long iForwardFeaturesPBX_, AsnOptionalParameters optionalParams_)
		{
			this.iType = new Asn1Integer(iType_);
			this.u8sLinePhoneNumber = new Asn1UTF8String(u8sLinePhoneNumber_);
			this.u8sDescriptor = new Asn1UTF8String(u8sDescriptor_);
			this.u8sNumber = new Asn1UTF8String(u8sNumber_);
			this.seqCalls = seqCalls_;
			this.seqLineForwards = seqLineForwards_;
			this.iState = new AsnContactPhoneLineState(iState_);
			this.bDoNotDisturb = new Asn1Boolean(bDoNotDisturb_);
			this.iForwardFeaturesPBX = new Asn1Integer(iForwardFeaturesPBX_);
			this.optionalParams = optionalParams_;
			this.SetKey(_UC_Server_Access_Protocol_AsnContactCommonValues._rtkey);
		}
		
		public AsnContactPhoneLine(long iType_, System.String u8sLinePhoneNumber_, System.String u8sDescriptor_, System.String u8sNumber_, AsnContactCallInformations seqCalls_, AsnLineForwards seqLineForwards_, int iState_, bool bDoNotDisturb_, long iForwardFeaturesPBX_)
		{
			this.iType = new Asn1Integer(iType_);
			this.u8sLinePhoneNumber = new Asn1UTF8String(u8sLinePhoneNumber_);
			this.u8sDescriptor = new Asn1UTF8String(u8sDescriptor_);
			this.u8sNumber = new Asn1UTF8String(u8sNumber_);
			this.seqCalls = seqCalls_;
			this.seqLineForwards = seqLineForwards_;
			this.iState = new AsnContactPhoneLineState(iState_);
			this.bDoNotDisturb = new Asn1Boolean(bDoNotDisturb_);
			this.iForwardFeaturesPBX = new Asn1Integer(iForwardFeaturesPBX_);
			this.SetKey(_UC_Server_Access_Protocol_AsnContactCommonValues._rtkey);
		}
		
		/// <summary>
		/// Nulls every field, including extElem1, so a reused object keeps nothing from an earlier
		/// decode.
		/// </summary>
		public void  Init()
		{
			this.iType = null;
			this.u8sLinePhoneNumber = null;
			this.u8sDescriptor = null;
			this.u8sNumber = null;
			this.seqCalls = null;
			this.seqLineForwards = null;
			this.iState = null;
			this.bDoNotDisturb = null;
			this.iForwardFeaturesPBX = null;
			this.optionalParams = null;
			this.extElem1 = null;
		}
		
		public override void  Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int total_len = 0;
			// With explicit tagging, the outer SEQUENCE tag and its length are read here;
			// otherwise the caller gives the length, which may be indefinite.
			total_len = explicitTagging ? this.MatchTag(buffer, Asn1Tag.SEQUENCE):implicitLength;
			this.Init();
			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, total_len);
			IntHolder elemLen = new IntHolder();
			bool result_Renamed;
			
			// Tags are checked as class, form and number. In the universal class, number 2 is
			// INTEGER, 12 is UTF8String, 10 is ENUMERATED and 1 is BOOLEAN, and form 32 with
			// number 16 is a constructed SEQUENCE. The blocks must stay in the reverse order of
			// Encode.
			result_Renamed = context.MatchElemTag(0, 0, 2, elemLen, false);
			if (result_Renamed == true)
			{
				this.iType = new Asn1Integer();
				this.iType.Decode(buffer, true, elemLen.mValue);
			}
			else
			{
				// contact-phone-line:iType required component is missing
				throw new Asn1MissingRequiredException(buffer);
			}
			
			// The three strings share the UTF8String tag, so only their position tells them apart.
			result_Renamed = context.MatchElemTag(0, 0, 12, elemLen, false);
			if (result_Renamed == true)
			{
				this.u8sLinePhoneNumber = new Asn1UTF8String();
				this.u8sLinePhoneNumber.Decode(buffer, true, elemLen.mValue);
			}
			else
			{
				// contact-phone-line:u8sLinePhoneNumber required component is missing
				throw new Asn1MissingRequiredException(buffer);
			}
			
			result_Renamed = context.MatchElemTag(0, 0, 12, elemLen, false);
			if (result_Renamed == true)
			{
				this.u8sDescriptor = new Asn1UTF8String();
				this.u8sDescriptor.Decode(buffer, true, elemLen.mValue);
			}
			else
			{
				// contact-phone-line:u8sDescriptor required component is missing
				throw new Asn1MissingRequiredException(buffer);
			}
			
			result_Renamed = context.MatchElemTag(0, 0, 12, elemLen, false);
			if (result_Renamed == true)
			{
				this.u8sNumber = new Asn1UTF8String();
				this.u8sNumber.Decode(buffer, true, elemLen.mValue);
			}
			else
			{
				// contact-phone-line:u8sNumber required component is missing
				throw new Asn1MissingRequiredException(buffer);
			}
			
			// seqCalls and seqLineForwards share the SEQUENCE tag, so their order alone says which
			// is which.
			result_Renamed = context.MatchElemTag(0, 32, 16, elemLen, false);
			if (result_Renamed == true)
			{
				this.seqCalls = new AsnContactCallInformations();
				this.seqCalls.Decode(buffer, true, elemLen.mValue);
			}
			else
			{
				// contact-phone-line:seqCalls required component is missing
				throw new Asn1MissingRequiredException(buffer);
			}
			
			result_Renamed = context.MatchElemTag(0, 32, 16, elemLen, false);
			if (result_Renamed == true)
			{
				this.seqLineForwards = new AsnLineForwards();
				this.seqLineForwards.Decode(buffer, true, elemLen.mValue);
			}
			else
			{
				// contact-phone-line:seqLineForwards required component is missing
				throw new Asn1MissingRequiredException(buffer);
			}
			
			result_Renamed = context.MatchElemTag(0, 0, 10, elemLen, false);
			if (result_Renamed == true)
			{
				this.iState = new AsnContactPhoneLineState();
				this.iState.Decode(buffer, true, elemLen.mValue);
			}
			else
			{
				// contact-phone-line:iState required component is missing
				throw new Asn1MissingRequiredException(buffer);
			}
			
			result_Renamed = context.MatchElemTag(0, 0, 1, elemLen, false);
			if (result_Renamed == true)
			{
				this.bDoNotDisturb = new Asn1Boolean();
				this.bDoNotDisturb.Decode(buffer, true, elemLen.mValue);
			}
			else
			{
				// contact-phone-line:bDoNotDisturb required component is missing
				throw new Asn1MissingRequiredException(buffer);
			}
			
			result_Renamed = context.MatchElemTag(0, 0, 2, elemLen, false);
			if (result_Renamed == true)
			{
				this.iForwardFeaturesPBX = new Asn1Integer();
				this.iForwardFeaturesPBX.Decode(buffer, true, elemLen.mValue);
			}
			else
			{
				// contact-phone-line:iForwardFeaturesPBX required component is missing
				throw new Asn1MissingRequiredException(buffer);
			}
			
			// optionalParams also carries the SEQUENCE tag; it is read only if one more SEQUENCE
			// follows, and nothing is thrown when it is absent.
			result_Renamed = context.MatchElemTag(0, 32, 16, elemLen, false);
			if (result_Renamed == true)
			{
				this.optionalParams = new AsnOptionalParameters();
				this.optionalParams.Decode(buffer, true, elemLen.mValue);
			}
			if (context.Expired() == false)
			{
				Asn1Tag tag = buffer.PeekTag();
				// When the next leftover tag is one of the known field types, the data counts as
				// out of order, not as an extension. For example, a trailing BOOLEAN raises
				// Asn1SeqOrderException, while a tag of any other type starts the extension.
				if (tag.Equals(0, 0, 2) || tag.Equals(0, 0, 12) || tag.Equals(0, 32, 16) || tag.Equals(0, 0, 10) || tag.Equals(0, 0, 1))
				{
					// contact-phone-line: out of sequence or missing component
					throw new Asn1SeqOrderException();
				}
				this.extElem1 = new Asn1OpenExt();
				// Every remaining component up to the end of this SEQUENCE is collected into
				// extElem1.
				while (context.Expired() == false)
				{
					extElem1.DecodeComponent(buffer);
				}
			}
			else
			{
				this.extElem1 = null;
			}
			// For indefinite length, the end-of-contents marker closes the SEQUENCE and is
			// consumed here.
			if (explicitTagging == true && total_len == Asn1Type.INDEFINITE_LENGTH)
			{
				this.MatchTag(buffer, Asn1Tag.EOC);
			}
		}
		
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int total_len = 0;
			int enc_len = 0;
			
			// The extension is written first, so that it ends up after all known fields; unlike
			// the other fields, it is encoded with explicitTagging false.
			if (this.extElem1 != null)
			{
				enc_len = this.extElem1.Encode(buffer, false);
				total_len += enc_len;
			}
			if (this.optionalParams != null)
			{
				enc_len = this.optionalParams.Encode(buffer, true);
				total_len += enc_len;
			}
			// The required fields follow in reverse declaration order. Because tag and length are
			// written after the content, each write lands in front of the last, and the result
			// reads iType first.
			enc_len = this.iForwardFeaturesPBX.Encode(buffer, true);
			total_len += enc_len;
			
			enc_len = this.bDoNotDisturb.Encode(buffer, true);
			total_len += enc_len;
			
			enc_len = this.iState.Encode(buffer, true);
			total_len += enc_len;
			
			enc_len = this.seqLineForwards.Encode(buffer, true);
			total_len += enc_len;
			
			enc_len = this.seqCalls.Encode(buffer, true);
			total_len += enc_len;
			
			enc_len = this.u8sNumber.Encode(buffer, true);
			total_len += enc_len;
			
			enc_len = this.u8sDescriptor.Encode(buffer, true);
			total_len += enc_len;
			
			enc_len = this.u8sLinePhoneNumber.Encode(buffer, true);
			total_len += enc_len;
			
			enc_len = this.iType.Encode(buffer, true);
			total_len += enc_len;
			
			if (explicitTagging)
			{
				total_len += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, total_len);
			}
			
			return total_len;
		}
		
		/// <summary>
		/// Prints the name and an opening brace, each non-null field one level deeper in
		/// declaration order, then the closing brace.
		/// </summary>
		public override void  Print(TextWriter _out, System.String _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			
			if (this.iType != null)
			{
				iType.Print(_out, "iType", _level + 1);
			}
			if (this.u8sLinePhoneNumber != null)
			{
				u8sLinePhoneNumber.Print(_out, "u8sLinePhoneNumber", _level + 1);
			}
			if (this.u8sDescriptor != null)
			{
				u8sDescriptor.Print(_out, "u8sDescriptor", _level + 1);
			}
			if (this.u8sNumber != null)
			{
				u8sNumber.Print(_out, "u8sNumber", _level + 1);
			}
			if (this.seqCalls != null)
			{
				seqCalls.Print(_out, "seqCalls", _level + 1);
			}
			if (this.seqLineForwards != null)
			{
				seqLineForwards.Print(_out, "seqLineForwards", _level + 1);
			}
			if (this.iState != null)
			{
				iState.Print(_out, "iState", _level + 1);
			}
			if (this.bDoNotDisturb != null)
			{
				bDoNotDisturb.Print(_out, "bDoNotDisturb", _level + 1);
			}
			if (this.iForwardFeaturesPBX != null)
			{
				iForwardFeaturesPBX.Print(_out, "iForwardFeaturesPBX", _level + 1);
			}
			if (this.optionalParams != null)
			{
				optionalParams.Print(_out, "optionalParams", _level + 1);
			}
			if (this.extElem1 != null)
			{
				extElem1.Print(_out, "extElem1", _level + 1);
			}
			
			Indent(_out, _level);
			_out.WriteLine("}");
		}
	}
}
