/*
 * Encodes, decodes and prints, in BER, a contact phone line record and a list of such records, two
 * enumerations for line state and line type, a list of contacts, and two single-field arguments
 * for removing a contact and closing a search. Each record type reads its components in a fixed
 * order inside a context bounded by the sequence length. A missing required component throws, and
 * any unknown trailing components are collected into an open extension. Encoding runs in reverse,
 * extension first and first field last, and the list types likewise walk their arrays from the
 * end, so the output comes out in declaration order. Print writes an indented tree and skips null
 * fields.
 */
using System;
using System.Collections;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	/// <summary>
	/// A sequence of nine required components, one optional parameter set and an extension holder,
	/// encoded under the universal SEQUENCE tag when explicit tagging is used.
	/// </summary>
	public class AsnContactPhoneLine : Asn1Type
	{
		public Asn1Integer iType;
		public Asn1UTF8String u8sLinePhoneNumber;
		public Asn1UTF8String u8sDescriptor;
		public Asn1UTF8String u8sNumber;

		public AsnContactCallInformations seqCalls;

		public AsnLineForwards seqLineForwards;

		/// <summary>
		/// Holds an AsnContactPhoneLineState, encoded with the ENUMERATED tag rather than the
		/// INTEGER tag used by iType and iForwardFeaturesPBX.
		/// </summary>
		public AsnContactPhoneLineState iState;
		public Asn1Boolean bDoNotDisturb;

		public Asn1Integer iForwardFeaturesPBX;

		/// <summary>
		/// The only optional component; when it is null, Encode leaves it out and Print skips it.
		/// </summary>
		public AsnOptionalParameters optionalParams;
		/// <summary>
		/// Filled only by Decode from components this type does not know; no constructor sets it,
		/// so a freshly built object encodes no extension.
		/// </summary>
		public Asn1OpenExt extElem1;
		
		/// <summary>
		/// Leaves every field null; Decode fills them, and Encode needs all nine required fields
		/// set first.
		/// </summary>
		public AsnContactPhoneLine() 
		{
			SetKey(_UC_Server_Access_Protocol_AsnContactCommonValues._rtkey);
		}
		
		/// <summary>
		/// Stores the given objects themselves, not copies, so later changes to them show up in
		/// this record's encoding.
		/// </summary>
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
			SetKey(_UC_Server_Access_Protocol_AsnContactCommonValues._rtkey);
		}

        /// <summary>
        /// Same as the full constructor but without optionalParams, which stays null and is
        /// therefore omitted when encoding.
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
			SetKey(_UC_Server_Access_Protocol_AsnContactCommonValues._rtkey);
		}

        /// <summary>
        /// Wraps each plain value in a new ASN.1 object; iState accepts any int, and values other
        /// than 0 or 1 print as UNDEFINED.
        /// </summary>
        public AsnContactPhoneLine(long iType_, String u8sLinePhoneNumber_, String u8sDescriptor_, String u8sNumber_, AsnContactCallInformations seqCalls_, AsnLineForwards seqLineForwards_, int iState_, bool bDoNotDisturb_, long iForwardFeaturesPBX_, AsnOptionalParameters optionalParams_)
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
			SetKey(_UC_Server_Access_Protocol_AsnContactCommonValues._rtkey);
		}

        public AsnContactPhoneLine(long iType_, String u8sLinePhoneNumber_, String u8sDescriptor_, String u8sNumber_, AsnContactCallInformations seqCalls_, AsnLineForwards seqLineForwards_, int iState_, bool bDoNotDisturb_, long iForwardFeaturesPBX_)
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
			SetKey(_UC_Server_Access_Protocol_AsnContactCommonValues._rtkey);
		}

		/// <summary>
		/// Decode calls this first so a reused object does not keep, for example, an optionalParams
		/// or extElem1 left over from an earlier decode.
		/// </summary>
		public void Init()
		{
			iType = null;
			u8sLinePhoneNumber = null;
			u8sDescriptor = null;
			u8sNumber = null;
			seqCalls = null;
			seqLineForwards = null;
			iState = null;
			bDoNotDisturb = null;
			iForwardFeaturesPBX = null;
			optionalParams = null;
			extElem1 = null;
		}
		
		public override void Decode(Asn1BerDecodeBuffer buffer, Boolean explicitTagging, int implicitLength)
		{
			// With explicit tagging the SEQUENCE tag is read and checked here, giving the content
			// length; otherwise the caller has already consumed the tag and passes that length in.
			int decodedLength = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			Init();
			// Bounds component matching to decodedLength bytes, so Expired reports the end of this
			// sequence rather than the end of the whole buffer.
			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, decodedLength);
			IntHolder elemLen = new IntHolder();
			
			// Tags are given as class, form and number: universal primitive 2 is INTEGER, and
			// below 12 is UTF8String, 32 with 16 is a constructed SEQUENCE, 10 is ENUMERATED and 1
			// is BOOLEAN.
			if (context.MatchElemTag(0, 0, 2, elemLen, false)) {
				iType = new Asn1Integer();
				iType.Decode(buffer, true, elemLen.mValue);
			}
			else throw new Asn1MissingRequiredException(buffer);
			
			// The three UTF8String fields share one tag, so only their position tells them apart,
			// and the order of these checks must match the encoder's.
			if (context.MatchElemTag(0, 0, 12, elemLen, false)) {
				u8sLinePhoneNumber = new Asn1UTF8String();
				u8sLinePhoneNumber.Decode(buffer, true, elemLen.mValue);
			}
			else throw new Asn1MissingRequiredException(buffer);
			
			if (context.MatchElemTag(0, 0, 12, elemLen, false)) {
				u8sDescriptor = new Asn1UTF8String();
				u8sDescriptor.Decode(buffer, true, elemLen.mValue);
			}
			else throw new Asn1MissingRequiredException(buffer);
			
			if (context.MatchElemTag(0, 0, 12, elemLen, false)) {
				u8sNumber = new Asn1UTF8String();
				u8sNumber.Decode(buffer, true, elemLen.mValue);
			}
			else throw new Asn1MissingRequiredException(buffer);
			
			// seqCalls, seqLineForwards and optionalParams all carry the SEQUENCE tag; both lists
			// are required, so even an empty list must be present on the wire.
			if (context.MatchElemTag(0, 32, 16, elemLen, false)) {
				seqCalls = new AsnContactCallInformations();
				seqCalls.Decode(buffer, true, elemLen.mValue);
			}
			else throw new Asn1MissingRequiredException(buffer);
			
			if (context.MatchElemTag(0, 32, 16, elemLen, false)) {
				seqLineForwards = new AsnLineForwards();
				seqLineForwards.Decode(buffer, true, elemLen.mValue);
			}
			else throw new Asn1MissingRequiredException(buffer);
			
			if (context.MatchElemTag(0, 0, 10, elemLen, false)) {
				iState = new AsnContactPhoneLineState();
				iState.Decode(buffer, true, elemLen.mValue);
			}
			else throw new Asn1MissingRequiredException(buffer);
			
			if (context.MatchElemTag(0, 0, 1, elemLen, false)) {
				bDoNotDisturb = new Asn1Boolean();
				bDoNotDisturb.Decode(buffer, true, elemLen.mValue);
			}
			else throw new Asn1MissingRequiredException(buffer);
			
			if (context.MatchElemTag(0, 0, 2, elemLen, false)) {
				iForwardFeaturesPBX = new Asn1Integer();
				iForwardFeaturesPBX.Decode(buffer, true, elemLen.mValue);
			}
			else throw new Asn1MissingRequiredException(buffer);
			
			// No else branch: because the tag matches, any constructed sequence after
			// iForwardFeaturesPBX is taken as optionalParams, and absence leaves it null.
			if (context.MatchElemTag(0, 32, 16, elemLen, false)) {
				optionalParams = new AsnOptionalParameters();
				optionalParams.Decode(buffer, true, elemLen.mValue);
			}
			
			// Leftover data whose tag matches a root component type means the components arrived
			// out of order, which throws instead of being swallowed as extension data.
			if (context.Expired() == false) {
				Asn1Tag bufferTag = buffer.PeekTag();
				if (bufferTag.Equals(0, 0, 2) ||
						bufferTag.Equals(0, 0, 12) ||
						bufferTag.Equals(0, 32, 16) ||
						bufferTag.Equals(0, 0, 10) ||
						bufferTag.Equals(0, 0, 1)) {
					throw new Asn1SeqOrderException();
				}

                // Every remaining component up to the sequence end is gathered into extElem1; when
                // nothing remains, extElem1 stays null and re-encoding adds nothing.
                extElem1 = new Asn1OpenExt();
				while (!context.Expired())
					extElem1.DecodeComponent(buffer);
			}
			else extElem1 = null;
			// A length of -9999 marks a sequence closed by an end-of-contents marker rather than a
			// fixed length, so that marker is consumed here to leave the buffer after this record.
			if (explicitTagging && decodedLength == -9999)
				MatchTag(buffer, Asn1Tag.EOC);
		}
		
		public override int Encode(Asn1BerEncodeBuffer buffer, Boolean explicitTagging)
		{
			// Components are written last to first, so each Encode call places its bytes in front
			// of those already written.
			int encodedLength = 0;
			int elemLen;
			
			// Written first so that it ends up after all known fields in the output, and encoded
			// without a tag of its own.
			if (extElem1 != null) {
				elemLen = extElem1.Encode(buffer, false);
				encodedLength += elemLen;
			}
			
			if (optionalParams != null) {
				elemLen = optionalParams.Encode(buffer, true);
				encodedLength += elemLen;
			}
			
			// From here on every field is required; a null one throws NullReferenceException, so
			// all nine must be set before encoding.
			elemLen = iForwardFeaturesPBX.Encode(buffer, true);
			encodedLength += elemLen;
			
			elemLen = bDoNotDisturb.Encode(buffer, true);
			encodedLength += elemLen;
			
			elemLen = iState.Encode(buffer, true);
			encodedLength += elemLen;

            elemLen = seqLineForwards.Encode(buffer, true);
			encodedLength += elemLen;

            elemLen = seqCalls.Encode(buffer, true);
			encodedLength += elemLen;

			elemLen = u8sNumber.Encode(buffer, true);
			encodedLength += elemLen;
			
			elemLen = u8sDescriptor.Encode(buffer, true);
			encodedLength += elemLen;
			
			elemLen = u8sLinePhoneNumber.Encode(buffer, true);
			encodedLength += elemLen;
			
			elemLen = iType.Encode(buffer, true);
			encodedLength += elemLen;
			
			// The header is added last, once the content length is known; for example, 40 content
			// bytes add a two-byte header (tag and short-form length) and the method returns 42.
			if (explicitTagging) {
				encodedLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encodedLength);
			}
			return encodedLength;
		}
		
		/// <summary>
		/// Writes "name {", then each non-null field one level deeper under its field name, then a
		/// closing brace at the original level.
		/// </summary>
		public override void Print(TextWriter _out, String _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			if (iType != null)
				iType.Print(_out, "iType", _level+1);
			if (u8sLinePhoneNumber != null)
				u8sLinePhoneNumber.Print(_out, "u8sLinePhoneNumber", _level+1);
			if (u8sDescriptor != null)
				u8sDescriptor.Print(_out, "u8sDescriptor", _level+1);
			if (u8sNumber != null)
				u8sNumber.Print(_out, "u8sNumber", _level+1);
			if (seqCalls != null)
				seqCalls.Print(_out, "seqCalls", _level+1);
			if (seqLineForwards != null)
				seqLineForwards.Print(_out, "seqLineForwards", _level+1);
			if (iState != null)
				iState.Print(_out, "iState", _level+1);
			if (bDoNotDisturb != null)
				bDoNotDisturb.Print(_out, "bDoNotDisturb", _level+1);
			if (iForwardFeaturesPBX != null)
				iForwardFeaturesPBX.Print(_out, "iForwardFeaturesPBX", _level+1);
			if (optionalParams != null)
				optionalParams.Print(_out, "optionalParams", _level+1);
			if (extElem1 != null)
				extElem1.Print(_out, "extElem1", _level+1);
			Indent(_out, _level);
			_out.WriteLine("}");
		}
	}
	
	/// <summary>
	/// A SEQUENCE OF AsnContactPhoneLine, held in a plain array.
	/// </summary>
	public class AsnContactPhoneLines : Asn1Type
	{
		public AsnContactPhoneLine[] elements;
		public AsnContactPhoneLines() 
		{
			elements = null;
			SetKey(_UC_Server_Access_Protocol_AsnContactCommonValues._rtkey);
		}
		
		/// <summary>
		/// Creates numRecords null slots; every slot must be filled before Encode or Print, which
		/// call methods on each element.
		/// </summary>
		public AsnContactPhoneLines(int numRecords) 
		{
			elements = new AsnContactPhoneLine[numRecords];
			SetKey(_UC_Server_Access_Protocol_AsnContactCommonValues._rtkey);
		}
		
		public AsnContactPhoneLines(AsnContactPhoneLine[] elements_) 
		{
			elements = elements_;
			SetKey(_UC_Server_Access_Protocol_AsnContactCommonValues._rtkey);
		}
		
		public override void Decode(Asn1BerDecodeBuffer buffer, Boolean explicitTagging, int implicitLength)
		{
			int decodedLength = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			ArrayList list = new ArrayList();
			
			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, decodedLength);
			AsnContactPhoneLine element;
			int countElements = 0;
			// Each element is decoded with explicit tagging, so it reads its own SEQUENCE tag and
			// length, and the countElements value passed as the implicit length does not bound it.
			while (!context.Expired())
			{
				element = new AsnContactPhoneLine();
				element.Decode(buffer, true, countElements);
				list.Add(element);
			}
			
			// An empty sequence gives a zero-length array, not null.
			elements = new AsnContactPhoneLine[list.Count];
			Asn1Util.ToArray(list, elements);
			
			if (explicitTagging && decodedLength == -9999)
				MatchTag(buffer, Asn1Tag.EOC);
		}
		
		public override int Encode(Asn1BerEncodeBuffer buffer, Boolean explicitTagging)
		{
			int encodedLength = 0;
			int elemLen;
			// The loop runs backwards so the output is in array order: for [A, B, C], C is written
			// first, then B, then A, and decoding yields A, B, C.
			for (int i = elements.Length-1; i >= 0 ; --i)
			{
				elemLen = elements[i].Encode(buffer, true);
				encodedLength += elemLen;
			}
			
			if (explicitTagging)
			{
				encodedLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encodedLength);
			}
			return encodedLength;
		}
		
		/// <summary>
		/// Prints no braces of its own; each element is printed at the same level under a name like
		/// "lines[0]", and a null array prints nothing.
		/// </summary>
		public override void Print(TextWriter _out, String _varName, int _level)
		{
			if (elements != null)
			{
				for (int i = 0; i < elements.Length; i++)
				{
					String tmpVarName = _varName + "[" + i.ToString() + "]";
					elements[i].Print(_out, tmpVarName, _level);
				}
			}
		}
	}
	/// <summary>
	/// An enumeration whose named values are offline (0) and online (1).
	/// </summary>
	public class AsnContactPhoneLineState : Asn1Enumerated
	{
		public const int eLINEOFFLINE = 0;
		public const int eLINEONLINE = 1;
		
		public AsnContactPhoneLineState() 
		{
			SetKey(_UC_Server_Access_Protocol_AsnContactCommonValues._rtkey);
		}
		
		public AsnContactPhoneLineState(int value_) : base(value_)
		{
			
			SetKey(_UC_Server_Access_Protocol_AsnContactCommonValues._rtkey);
		}
		
		public override void Decode(Asn1BerDecodeBuffer buffer, Boolean explicitTagging, int implicitLength)
		{
			base.Decode(buffer, explicitTagging, implicitLength);
		}
		
		/// <summary>
		/// The base call writes only the content; the ENUMERATED tag and length are added on top
		/// when explicit tagging is requested.
		/// </summary>
		public override int Encode(Asn1BerEncodeBuffer buffer, Boolean explicitTagging)
		{
			int encodedLength = base.Encode(buffer, false);
			if (explicitTagging)
			{
				encodedLength += buffer.EncodeTagAndLength(Asn1Enumerated._TAG, encodedLength);
			}
			return encodedLength;
		}
		
		/// <summary>
		/// Values outside the named constants map to "UNDEFINED", so Print still works for numbers
		/// this code does not name.
		/// </summary>
		public override String ToString()
		{
			switch (mValue)
			{
				case eLINEOFFLINE: return "eLINEOFFLINE";
				case eLINEONLINE: return "eLINEONLINE";
				default: return "UNDEFINED";
			}
		}
		
		public override void Print(TextWriter _out, String _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " = " + this.ToString());
		}
	}

	/// <summary>
	/// An enumeration of phone number kinds, where -1 stands for all kinds and 0 for unknown.
	/// </summary>
	public class AsnContactPhoneLineType : Asn1Enumerated
	{
		public const int iPHONENUMBERTYPEALL = -1;
		public const int iPHONENUMBERTYPEUNKNOWN = 0;
		public const int iPHONENUMBERTYPEPRIMARY = 1;
		public const int iPHONENUMBERTYPESECONDARY = 2;
		public const int iPHONENUMBERTYPEOTHEROWNNUMBER = 3;
		
		public AsnContactPhoneLineType() 
		{
			// Unlike the other types in this file, both constructors pass the SIPCTI common values
			// key.
			SetKey(_UC_Server_Access_Protocol_SIPCTICommonValues._rtkey);
		}
		
		public AsnContactPhoneLineType(int value_) : base(value_)
		{
			
			SetKey(_UC_Server_Access_Protocol_SIPCTICommonValues._rtkey);
		}
		
		public override void Decode(Asn1BerDecodeBuffer buffer, Boolean explicitTagging, int implicitLength)
		{
			base.Decode(buffer, explicitTagging, implicitLength);
		}
		
		public override int Encode(Asn1BerEncodeBuffer buffer, Boolean explicitTagging)
		{
			int encodedLength = base.Encode(buffer, false);
			if (explicitTagging)
			{
				encodedLength += buffer.EncodeTagAndLength(Asn1Enumerated._TAG, encodedLength);
			}
			return encodedLength;
		}
		
		public override String ToString()
		{
			switch (mValue)
			{
				case iPHONENUMBERTYPEALL: return "iPHONENUMBERTYPEALL";
				case iPHONENUMBERTYPEUNKNOWN: return "iPHONENUMBERTYPEUNKNOWN";
				case iPHONENUMBERTYPEPRIMARY: return "iPHONENUMBERTYPEPRIMARY";
				case iPHONENUMBERTYPESECONDARY: return "iPHONENUMBERTYPESECONDARY";
				case iPHONENUMBERTYPEOTHEROWNNUMBER: return "iPHONENUMBERTYPEOTHEROWNNUMBER";
				default: return "UNDEFINED";
			}
		}
		
		public override void Print(TextWriter _out, String _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " = " + this.ToString());
		}
	}

	/// <summary>
	/// A SEQUENCE holding one required UTF8String identifier plus an extension holder.
	/// </summary>
	public class AsnContactRemoveContactArgument : Asn1Type {
		public Asn1UTF8String u8sContactID;
	
		public Asn1OpenExt extElem1;
		
		public AsnContactRemoveContactArgument() 
		{
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}
		
		public AsnContactRemoveContactArgument(Asn1UTF8String u8sContactID_) 
		{
			this.u8sContactID = u8sContactID_;
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}

        /// <summary>
        /// Wraps the plain string in a new Asn1UTF8String.
        /// </summary>
        public AsnContactRemoveContactArgument(string u8sContactID_)
		{
            this.u8sContactID = new Asn1UTF8String(u8sContactID_);
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}
	
		public void Init()
		{
			u8sContactID = null;
			extElem1 = null;
		}
		
		public override void Decode(Asn1BerDecodeBuffer buffer, Boolean explicitTagging, int implicitLength)
		{
			int decodedLength = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			Init();
			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, decodedLength);
			IntHolder elemLen = new IntHolder();
			
			// The identifier is the only required component; if it is absent the decode throws
			// before any extension handling.
			if (context.MatchElemTag(0, 0, 12, elemLen, false)) {
				u8sContactID = new Asn1UTF8String();
				u8sContactID.Decode(buffer, true, elemLen.mValue);
			}
			else throw new Asn1MissingRequiredException(buffer);
			
			// A second UTF8String right after the identifier counts as an ordering error rather
			// than extension data.
			if (context.Expired() == false) {
				Asn1Tag bufferTag = buffer.PeekTag();
				if (bufferTag.Equals(0, 0, 12)) {
					throw new Asn1SeqOrderException();
				}
                extElem1 = new Asn1OpenExt();
				while (!context.Expired())
					extElem1.DecodeComponent(buffer);
			}
			else extElem1 = null;
			if (explicitTagging && decodedLength == -9999)
				MatchTag(buffer, Asn1Tag.EOC);
		}
		
		public override int Encode(Asn1BerEncodeBuffer buffer, Boolean explicitTagging)
		{
			int encodedLength = 0;
			int elemLen;
			
			if (extElem1 != null) {
				elemLen = extElem1.Encode(buffer, false);
				encodedLength += elemLen;
			}
		
			// u8sContactID must be set; a null value throws NullReferenceException.
			elemLen = u8sContactID.Encode(buffer, true);
			encodedLength += elemLen;
			
			if (explicitTagging) {
				encodedLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encodedLength);
			}
			return encodedLength;
		}
		
		public override void Print(TextWriter _out, String _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			if (u8sContactID != null)
				u8sContactID.Print(_out, "u8sContactID", _level+1);
			if (extElem1 != null)
				extElem1.Print(_out, "extElem1", _level+1);
			Indent(_out, _level);
			_out.WriteLine("}");
		}
	}
	
	/// <summary>
	/// A SEQUENCE OF AsnContact with the same array handling, reverse encoding and unbracketed
	/// printing as AsnContactPhoneLines.
	/// </summary>
	public class AsnContacts : Asn1Type
	{
		public AsnContact[] elements;
		public AsnContacts() 
		{
			elements = null;
			SetKey(_UC_Server_Access_Protocol_AsnContactCommonValues._rtkey);
		}
		
		public AsnContacts(int numRecords) 
		{
			elements = new AsnContact[numRecords];
			SetKey(_UC_Server_Access_Protocol_AsnContactCommonValues._rtkey);
		}
		
		public AsnContacts(AsnContact[] elements_) 
		{
			elements = elements_;
			SetKey(_UC_Server_Access_Protocol_AsnContactCommonValues._rtkey);
		}
		
		public override void Decode(Asn1BerDecodeBuffer buffer, Boolean explicitTagging, int implicitLength)
		{
			int decodedLength = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			ArrayList list = new ArrayList();
			
			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, decodedLength);
			AsnContact element;
			int countElements = 0;
			while (!context.Expired())
			{
				element = new AsnContact();
				// As in the phone line list, each contact reads its own tag and length, so the
				// passed count does not limit it.
				element.Decode(buffer, true, countElements);
				list.Add(element);
			}
			
			elements = new AsnContact[list.Count];
			Asn1Util.ToArray(list, elements);
			
			if (explicitTagging && decodedLength == -9999)
				MatchTag(buffer, Asn1Tag.EOC);
		}
		
		public override int Encode(Asn1BerEncodeBuffer buffer, Boolean explicitTagging)
		{
			int encodedLength = 0;
			int elemLen;
			for (int i = elements.Length-1; i >= 0 ; --i)
			{
				elemLen = elements[i].Encode(buffer, true);
				encodedLength += elemLen;
			}
			
			if (explicitTagging)
			{
				encodedLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encodedLength);
			}
			return encodedLength;
		}
		
		public override void Print(TextWriter _out, String _varName, int _level)
		{
			if (elements != null)
			{
				for (int i = 0; i < elements.Length; i++)
				{
					String tmpVarName = _varName + "[" + i.ToString() + "]";
					elements[i].Print(_out, tmpVarName, _level);
				}
			}
		}
	}
	
	/// <summary>
	/// A SEQUENCE holding one required integer search identifier plus an extension holder.
	/// </summary>
	public class AsnContactSearchCloseArgument : Asn1Type {
		public Asn1Integer iClientSearchID;
		public Asn1OpenExt extElem1;
		
		public AsnContactSearchCloseArgument() 
		{
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}
		
		public AsnContactSearchCloseArgument(Asn1Integer iClientSearchID_) 
		{
			this.iClientSearchID = iClientSearchID_;
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}
		
		/// <summary>
		/// Wraps the plain long in a new Asn1Integer.
		/// </summary>
		public AsnContactSearchCloseArgument(long iClientSearchID_) 
		{
			this.iClientSearchID = new Asn1Integer(iClientSearchID_);
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}
		
		public void Init()
		{
			iClientSearchID = null;
			extElem1 = null;
		}
		
		public override void Decode(Asn1BerDecodeBuffer buffer, Boolean explicitTagging, int implicitLength)
		{
			int decodedLength = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			Init();
			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, decodedLength);
			IntHolder elemLen = new IntHolder();
			
			if (context.MatchElemTag(0, 0, 2, elemLen, false)) {
				iClientSearchID = new Asn1Integer();
				iClientSearchID.Decode(buffer, true, elemLen.mValue);
			}
			else throw new Asn1MissingRequiredException(buffer);
			
			// An INTEGER tag after the identifier is treated as out of order; anything else that
			// remains is kept as extension data.
			if (context.Expired() == false) {
				Asn1Tag bufferTag = buffer.PeekTag();
				if (bufferTag.Equals(0, 0, 2)) {
					throw new Asn1SeqOrderException();
				}
                extElem1 = new Asn1OpenExt();
				while (!context.Expired())
					extElem1.DecodeComponent(buffer);
			}
			else extElem1 = null;
			if (explicitTagging && decodedLength == -9999)
				MatchTag(buffer, Asn1Tag.EOC);
		}
		
		public override int Encode(Asn1BerEncodeBuffer buffer, Boolean explicitTagging)
		{
			int encodedLength = 0;
			int elemLen;
			
			if (extElem1 != null) {
				elemLen = extElem1.Encode(buffer, false);
				encodedLength += elemLen;
			}
		
			// iClientSearchID must be set before encoding; it is written after any extension, so
			// it comes first in the output.
			elemLen = iClientSearchID.Encode(buffer, true);
			encodedLength += elemLen;
			
			if (explicitTagging) {
				encodedLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encodedLength);
			}
			return encodedLength;
		}
		
		public override void Print(TextWriter _out, String _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			if (iClientSearchID != null)
				iClientSearchID.Print(_out, "iClientSearchID", _level+1);
			if (extElem1 != null)
				extElem1.Print(_out, "extElem1", _level+1);
			Indent(_out, _level);
			_out.WriteLine("}");
		}
	}
}
