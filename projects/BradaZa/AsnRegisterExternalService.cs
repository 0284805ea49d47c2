/*
 * Defines the BER-coded request that registers an external service, together with its reply. The
 * request is a SEQUENCE holding a version INTEGER, four UTF8String values, an optional property
 * list under context tag [0], and an open extension. The reply carries only an open extension. In
 * both, Decode matches elements in order and throws when a required one is missing, Encode writes
 * them from last to first and then prepends the SEQUENCE header, and Print writes the set fields
 * one level deeper.
 */
namespace BradaZa
{
	using System;

	using Com.Garlabex.Asn1.Runtime;

	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnRegisterExternalServiceArgument : Asn1Type
	{
		public Asn1Integer iVersion;
		public Asn1UTF8String u8sServiceType;
		public Asn1UTF8String u8sServiceId;
		public Asn1UTF8String u8sServiceUrl;
		public Asn1UTF8String u8sToken;
		/// <summary>
		/// Optional: it stays null when the [0] element is absent, and Encode then leaves it out.
		/// </summary>
		public AsnExternalServicePropertyList listExternalServiceProperty = null;
		public Asn1OpenExt extElem1 = null;

		public AsnRegisterExternalServiceArgument() {
			SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
		}

		public AsnRegisterExternalServiceArgument(Asn1Integer iVersion_, Asn1UTF8String u8sServiceType_, Asn1UTF8String u8sServiceId_, Asn1UTF8String u8sServiceUrl_, Asn1UTF8String u8sToken_, AsnExternalServicePropertyList listExternalServiceProperty_) {
			iVersion = iVersion_;
			u8sServiceType = u8sServiceType_;
			u8sServiceId = u8sServiceId_;
			u8sServiceUrl = u8sServiceUrl_;
			u8sToken = u8sToken_;
			listExternalServiceProperty = listExternalServiceProperty_;
			SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
		}

		/// <summary>
		/// Leaves the property list null, so Encode writes no [0] element.
		/// </summary>
		public AsnRegisterExternalServiceArgument(Asn1Integer iVersion_, Asn1UTF8String u8sServiceType_, Asn1UTF8String u8sServiceId_, Asn1UTF8String u8sServiceUrl_, Asn1UTF8String u8sToken_) {
			iVersion = iVersion_;
			u8sServiceType = u8sServiceType_;
			u8sServiceId = u8sServiceId_;
			u8sServiceUrl = u8sServiceUrl_;
			u8sToken = u8sToken_;
			SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
		}

		/// <summary>
		/// Wraps plain values in runtime types, taking the version as a 64-bit integer.
		/// </summary>
		public AsnRegisterExternalServiceArgument(Int64 iVersion_, string u8sServiceType_, string u8sServiceId_, string u8sServiceUrl_, string u8sToken_, AsnExternalServicePropertyList listExternalServiceProperty_) {
			iVersion = new Asn1Integer(iVersion_);
			u8sServiceType = new Asn1UTF8String(u8sServiceType_);
			u8sServiceId = new Asn1UTF8String(u8sServiceId_);
			u8sServiceUrl = new Asn1UTF8String(u8sServiceUrl_);
			u8sToken = new Asn1UTF8String(u8sToken_);
			listExternalServiceProperty = listExternalServiceProperty_;
			SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
		}

		public AsnRegisterExternalServiceArgument(Int64 iVersion_, string u8sServiceType_, string u8sServiceId_, string u8sServiceUrl_, string u8sToken_) {
			iVersion = new Asn1Integer(iVersion_);
			u8sServiceType = new Asn1UTF8String(u8sServiceType_);
			u8sServiceId = new Asn1UTF8String(u8sServiceId_);
			u8sServiceUrl = new Asn1UTF8String(u8sServiceUrl_);
			u8sToken = new Asn1UTF8String(u8sToken_);
			SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
		}

		public void Init()
		{
			iVersion = null;
			u8sServiceType = null;
			u8sServiceId = null;
			u8sServiceUrl = null;
			u8sToken = null;
			listExternalServiceProperty = null;
			extElem1 = null;
		}

		public override void Decode(Asn1BerDecodeBuffer buffer,
                                   bool explicitTagging,
                                   int implicitLength)
		{
			// With explicit tagging, the SEQUENCE tag is matched and its length is read from the
			// input; otherwise the caller supplies the length.
			int totalLen = (explicitTagging) ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			Init();
			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, totalLen);
			IntHolder lenHolder = new IntHolder();

			// Tag 2 is INTEGER and tag 12 is UTF8String. All four strings share tag 12, so only
			// their position tells them apart, and a missing one shifts the rest until a required
			// match fails.
			if (context.MatchElemTag(0, 0, 2, lenHolder, false)) {
				iVersion = new Asn1Integer();
				iVersion.Decode(buffer, true, lenHolder.mValue);
			}
			else {
				throw new Asn1MissingRequiredException(buffer);
			}

			if (context.MatchElemTag(0, 0, 12, lenHolder, false)) {
				u8sServiceType = new Asn1UTF8String();
				u8sServiceType.Decode(buffer, true, lenHolder.mValue);
			}
			else {
				throw new Asn1MissingRequiredException(buffer);
			}

			if (context.MatchElemTag(0, 0, 12, lenHolder, false)) {
				u8sServiceId = new Asn1UTF8String();
				u8sServiceId.Decode(buffer, true, lenHolder.mValue);
			}
			else {
				throw new Asn1MissingRequiredException(buffer);
			}

			if (context.MatchElemTag(0, 0, 12, lenHolder, false)) {
				u8sServiceUrl = new Asn1UTF8String();
				u8sServiceUrl.Decode(buffer, true, lenHolder.mValue);
			}
			else {
				throw new Asn1MissingRequiredException(buffer);
			}

			if (context.MatchElemTag(0, 0, 12, lenHolder, false)) {
				u8sToken = new Asn1UTF8String();
				u8sToken.Decode(buffer, true, lenHolder.mValue);
			}
			else {
				throw new Asn1MissingRequiredException(buffer);
			}

			// The list is implicitly tagged [0], context-specific and constructed, so its own tag
			// is not read (explicitTagging false). An indefinite-length [0] needs its
			// end-of-contents marker consumed here.
			if (context.MatchElemTag(128, 32, 0, lenHolder, true)) {
				listExternalServiceProperty = new AsnExternalServicePropertyList();
				listExternalServiceProperty.Decode(buffer, false, lenHolder.mValue);
				if (lenHolder.mValue == Asn1Tag.INDEFINITE_LENGTH)
					MatchTag(buffer, Asn1Tag.EOC);
			}

			// Anything left over goes into the extension, unless the next tag matches a root
			// element, which means an element is out of order.
			if (!context.Expired()) {
				Asn1Tag tag = buffer.PeekTag();
				bool isNotOptional = (false
					|| tag.Equals(0, 0, 2)
					|| tag.Equals(0, 0, 12)
					|| tag.Equals(128, 32, 0)
				);
				if (isNotOptional)
					throw new Asn1SeqOrderException();
				extElem1 = new Asn1OpenExt();
				while (!context.Expired()) {
					extElem1.DecodeComponent(buffer);
				}
			}
			else {
				extElem1 = null;
			}

			// An indefinite-length outer SEQUENCE ends with an end-of-contents marker that must be
			// consumed before returning.
			if (explicitTagging && totalLen == Asn1Tag.INDEFINITE_LENGTH)
				MatchTag(buffer, Asn1Tag.EOC);
		}

		public override int Encode(Asn1BerEncodeBuffer buffer,
                                  bool explicitTagging)
		{
			int totalLen = 0;

			if (null != extElem1) {
				int len = extElem1.Encode(buffer, false);
				totalLen += len;
			}

			// The list body is written without its own tag and then wrapped in a [0] header
			// carrying its length, matching the implicit tag that Decode expects.
			if (listExternalServiceProperty != null) {
				int len = listExternalServiceProperty.Encode(buffer, false);
				totalLen += len;
				totalLen += buffer.EncodeTagAndLength(128, 32, 0, len);
			}

			// The five required fields are written without null checks, so all of them must be set
			// before encoding; they go in reverse of the wire order.
			int seqLen;
			seqLen = u8sToken.Encode(buffer, true);
			totalLen += seqLen;

			seqLen = u8sServiceUrl.Encode(buffer, true);
			totalLen += seqLen;

			seqLen = u8sServiceId.Encode(buffer, true);
			totalLen += seqLen;

			seqLen = u8sServiceType.Encode(buffer, true);
			totalLen += seqLen;

			// Written last so that it sits first after the SEQUENCE header.
			seqLen = iVersion.Encode(buffer, true);
			totalLen += seqLen;

			if (explicitTagging) {
				totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);
			}
			return totalLen;
		}

		public override void Print(System.IO.TextWriter _out,
                                   string _varName,
                                   int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");

			if (iVersion != null)
				iVersion.Print(_out, "iVersion", _level+1);

			if (u8sServiceType != null)
				u8sServiceType.Print(_out, "u8sServiceType", _level+1);

			if (u8sServiceId != null)
				u8sServiceId.Print(_out, "u8sServiceId", _level+1);

			if (u8sServiceUrl != null)
				u8sServiceUrl.Print(_out, "u8sServiceUrl", _level+1);

			if (u8sToken != null)
				u8sToken.Print(_out, "u8sToken", _level+1);

			if (listExternalServiceProperty != null)
				listExternalServiceProperty.Print(_out, "listExternalServiceProperty", _level+1);

			if (extElem1 != null)
				extElem1.Print(_out, "extElem1", _level+1);

			Indent(_out, _level); _out.WriteLine("}");
		}
	} // AsnRegisterExternalServiceArgument

	/// <summary>
	/// Reply with no root fields: its whole content is extension data, so an empty reply encodes as
	/// a SEQUENCE header of length 0, which is two bytes with explicit tagging.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnRegisterExternalServiceResult : Asn1Type
	{
		public Asn1OpenExt extElem1 = null;

		public AsnRegisterExternalServiceResult() {
			SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
		}

		public void Init()
		{
			// Ensure these values are initialized before decoding
			extElem1 = null;
		}

		public override void Decode(Asn1BerDecodeBuffer buffer,
                                   bool explicitTagging,
                                   int implicitLength)
		{
			int totalLen = (explicitTagging) ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			Init();
			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, totalLen);
			IntHolder lenHolder = new IntHolder();

			// Any content at all is treated as extension data; no tag check is made here because
			// there are no root elements to confuse it with.
			if (!context.Expired()) {
				extElem1 = new Asn1OpenExt();
				while (!context.Expired()) {
					extElem1.DecodeComponent(buffer);
				}
			}
			else {
				extElem1 = null;
			}

			if (explicitTagging && totalLen == Asn1Tag.INDEFINITE_LENGTH)
				MatchTag(buffer, Asn1Tag.EOC);
		}

		public override int Encode(Asn1BerEncodeBuffer buffer,
                                  bool explicitTagging)
		{
			int totalLen = 0;

			if (null != extElem1) {
				int len = extElem1.Encode(buffer, false);
				totalLen += len;
			}

			if (explicitTagging) {
				totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);
			}
			return totalLen;
		}

		public override void Print(System.IO.TextWriter _out,
                                   string _varName,
                                   int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");

			// When no extension was decoded, only the name and an empty pair of braces are
			// printed.
			if (extElem1 != null)
				extElem1.Print(_out, "extElem1", _level+1);

			Indent(_out, _level); _out.WriteLine("}");
		}
	} // AsnRegisterExternalServiceResult
} // BradaZa
