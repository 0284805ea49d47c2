/*
 * Holds and BER-codes a SEQUENCE of an integer and two UTF8 strings, in the order iType, u8sValue,
 * u8sName, plus unknown trailing extension components. An instance can be built from runtime
 * values, or from a long and two strings that get wrapped. Decode requires all three components in
 * order and throws as soon as one is missing. Encode writes them in the reverse order, adds the
 * SEQUENCE header, and returns the byte count. AsnAdministrativeFunctionKeyList decodes and
 * encodes its elements as this type.
 */
using System;
using System.IO;

using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{	


	public class AsnAdministrativeFunctionKey : Asn1Type {

		/// <summary>
		/// All three components are required, because Encode dereferences each one without a null
		/// check.
		/// </summary>
		public Asn1Integer iType;

		public Asn1UTF8String u8sValue;

		public Asn1UTF8String u8sName;

		public Asn1OpenExt extElem1;
		
		
			/// <summary>
		/// Default constructor
		/// </summary>
		public AsnAdministrativeFunctionKey() {
			SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey);
		}
		
		
		public AsnAdministrativeFunctionKey(
			Asn1Integer iType_, 
			Asn1UTF8String u8sValue_, 
			Asn1UTF8String u8sName_
			) {
			iType = iType_;
			u8sValue = u8sValue_;
			u8sName = u8sName_;

			SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey);
		}


		/// <summary>
		/// Wraps plain values in the runtime types, so callers do not have to build Asn1Integer or
		/// Asn1UTF8String themselves.
		/// </summary>
		public AsnAdministrativeFunctionKey(
			long iType_, 
			String u8sValue_, 
			String u8sName_
			) {
			iType = new Asn1Integer(iType_);
			u8sValue = new Asn1UTF8String(u8sValue_);
			u8sName = new Asn1UTF8String(u8sName_);

			SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey);
		}

		public void Init() {

			iType = null;

			u8sValue = null;

			u8sName = null;

			extElem1 = null;

		}

		
		
		public override void  Decode
			(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
			
		int totalLength =	explicitTagging ?
				MatchTag(buffer, Asn1Tag.SEQUENCE) :
				implicitLength;

		// Init clears all four fields so that a reused object keeps no values from an earlier
		// decode.
		Init();

		Asn1BerDecodeContext context = 
			new Asn1BerDecodeContext (buffer, totalLength);

		IntHolder lenHolder = new IntHolder();
		// Universal tag 2 is INTEGER. Each check looks only at the next element, so the three
		// components must arrive in this exact order.
		if (context.MatchElemTag
			(0, 0, 
			2, lenHolder, false)) {

			iType = new Asn1Integer();
			iType.Decode
				(buffer, true, lenHolder.mValue);
		}
		else throw new Asn1MissingRequiredException(buffer);

		// Universal tag 12 is UTF8String. u8sValue and u8sName share this tag, so only their
		// position tells them apart.
		if (context.MatchElemTag
			(0, 0, 
			12, lenHolder, false)) {

			u8sValue = new Asn1UTF8String();
			u8sValue.Decode
				(buffer, true, lenHolder.mValue);
		}
		else throw new Asn1MissingRequiredException(buffer);

		if (context.MatchElemTag
			(0, 0, 
			12, lenHolder, false)) {

			u8sName = new Asn1UTF8String();
			u8sName.Decode
				(buffer, true, lenHolder.mValue);
		}
		else throw new Asn1MissingRequiredException(buffer);


		// decode optional extension marker if present

		if ( ! context.Expired()) {
			Asn1Tag tag = buffer.PeekTag();
			// After the root components, an INTEGER or UTF8String tag would be a root component
			// out of place rather than an extension, so it is rejected.
			if (tag.Equals (0, 0, 2) || tag.Equals (0, 0, 12)) {
				throw new Asn1SeqOrderException();
			}

			extElem1 = new Asn1OpenExt();

			while ( ! context.Expired()) {
				extElem1.DecodeComponent(buffer);
			}

		}
		else extElem1 = null;

		
		// The -9999 length returned by MatchTag means an end-of-contents marker follows, and it
		// must be read here.
		if (explicitTagging && totalLength == -9999) { // read the end marker
			MatchTag(buffer, Asn1Tag.EOC);
		}
			
		}  // end of decode function

	
				
		
		
		public override int  Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
			
		int totalLength = 0;
		int elemLength;



			// encode extension marker if present

			if (extElem1 != null) {
				elemLength = extElem1.Encode(buffer, false);
				totalLength += elemLength;
			}



		// encode component u8sName

		elemLength = u8sName.Encode
			(buffer, true);
		totalLength += elemLength;

		// encode component u8sValue

		elemLength = u8sValue.Encode
			(buffer, true);
		totalLength += elemLength;

		// encode component iType

		elemLength = iType.Encode
			(buffer, true);
		totalLength += elemLength;



		if (explicitTagging ) {
			totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
		}


return totalLength;
		} // end of encode function

	
		public override void  Print
			(TextWriter _out, String _varName, int _level) {
			
				Indent(_out, _level);
				_out.WriteLine(_varName + " {");

			if (iType != null) iType.Print
				(_out, "iType", _level + 1);

			if (u8sValue != null) u8sValue.Print
				(_out, "u8sValue", _level + 1);

			if (u8sName != null) u8sName.Print
				(_out, "u8sName", _level + 1);

			if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);

				Indent(_out, _level);
				_out.WriteLine("}");

		}
	
	} // end of sequence type AsnAdministrativeFunctionKey
} // end of namespace
