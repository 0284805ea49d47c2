/*
 * Holds one phone-book record as an extensible ASN.1 sequence of five required components and
 * converts it to and from BER. Decode clears the fields with Init, then requires name, info,
 * capabilities, type and error list in that order, and collects any further components in
 * extElem1. Encode writes the components last to first and adds the sequence tag and length after
 * the contents, which places that header before them, so the buffer fills from the end. Print
 * shows the fields that are set as an indented block.
 */
namespace BradaZa
{
	using System;
	using System.IO;

	using Com.Garlabex.Asn1.Runtime;

	public class AsnDBPhoneBook : Asn1Type
	{
		public Asn1UTF8String u8sName;
		public Asn1UTF8String u8sInfo;
		public Asn1Integer iCapabilities;
		public Asn1Integer iType;
		public AsnRequestErrorList errors;
		/// <summary>
		/// Trailing components past the root fields; null when none were received, and Encode then
		/// writes nothing for it.
		/// </summary>
		public Asn1OpenExt extElem1;

		public AsnDBPhoneBook() {
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}

		public AsnDBPhoneBook
				 (Asn1UTF8String u8sName_,
				  Asn1UTF8String u8sInfo_,
				  Asn1Integer iCapabilities_,
				  Asn1Integer iType_,
				  AsnRequestErrorList errors_) 
			: base() { 
			u8sName = u8sName_;
			u8sInfo = u8sInfo_;
			iCapabilities = iCapabilities_;
			iType = iType_;
			errors = errors_;
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}

		public AsnDBPhoneBook
				 (string u8sName_,
				  string u8sInfo_,
				  long iCapabilities_,
				  long iType_,
				  AsnRequestErrorList errors_)
			: base() {
			u8sName = new Asn1UTF8String(u8sName_);
			u8sInfo = new Asn1UTF8String(u8sInfo_);
			iCapabilities = new Asn1Integer(iCapabilities_);
			iType = new Asn1Integer(iType_);
			errors = errors_;
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}

		public void Init()
		{
			u8sName = null;
			u8sInfo = null;
			iCapabilities = null;
			iType = null;
			errors = null;
			extElem1 = null;
		}

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int len = explicitTagging ? base.MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

			// Clears every field so nothing from an earlier decode of this object survives,
			// including a stale extElem1.
			Init();

			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, len);
			IntHolder holder = new IntHolder();

			// Each root component is required: if the next element lacks the expected universal
			// tag (12 for UTF8String, 2 for INTEGER), decoding stops with
			// Asn1MissingRequiredException.
			if (context.MatchElemTag(0, 0, 12, holder, false))
			{
				u8sName = new Asn1UTF8String();
				u8sName.Decode(buffer, true, holder.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);

			if (context.MatchElemTag(0, 0, 12, holder, false))
			{
				u8sInfo = new Asn1UTF8String();
				u8sInfo.Decode(buffer, true, holder.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);

			if (context.MatchElemTag(0, 0, 2, holder, false))
			{
				iCapabilities = new Asn1Integer();
				iCapabilities.Decode(buffer, true, holder.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);

			if (context.MatchElemTag(0, 0, 2, holder, false))
			{
				iType = new Asn1Integer();
				iType.Decode(buffer, true, holder.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);

			// The error list is matched as a constructed SEQUENCE, form 32 with tag 16.
			if (context.MatchElemTag(0, 32, 16, holder, false))
			{
				errors = new AsnRequestErrorList();
				errors.Decode(buffer, true, holder.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);

			// Leftover content is extension data, but a root component's tag here means a field
			// was repeated or sent out of order, so Asn1SeqOrderException is raised instead.
			if (!context.Expired()) {
				Asn1Tag tag = buffer.PeekTag();
				if (tag.Equals(0, 0, 12) ||
					tag.Equals(0, 0, 2) ||
					tag.Equals(0, 32, 16)){
					throw new Asn1SeqOrderException();
				}
				extElem1 = new Asn1OpenExt();
				while (!context.Expired()) {
					extElem1.DecodeComponent(buffer);
				}
			}
			else
				extElem1 = null;

			// After an explicitly matched header that reported length -9999, an end-of-contents
			// marker follows the components and is consumed here so the buffer lines up with
			// whatever comes next.
			if (explicitTagging && len == -9999) {
				MatchTag(buffer, Asn1Tag.EOC);
			}

		}

		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int totalLen = 0;
			int elemLen;

			if (extElem1 != null)
			{
				elemLen = extElem1.Encode(buffer, false);
				totalLen += elemLen;
			}

			// errors and the four fields encoded after it must be set here; only extElem1 may be
			// null.
			elemLen = errors.Encode(buffer, true);
			totalLen += elemLen;

			elemLen = iType.Encode(buffer, true);
			totalLen += elemLen;

			elemLen = iCapabilities.Encode(buffer, true);
			totalLen += elemLen;

			elemLen = u8sInfo.Encode(buffer, true);
			totalLen += elemLen;

			elemLen = u8sName.Encode(buffer, true);
			totalLen += elemLen;

			if (explicitTagging) {
				totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);
			}

			return totalLen;
		}


		public override void Print(TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");

			if (u8sName != null) u8sName.Print(_out, "u8sName", _level + 1);
			if (u8sInfo != null) u8sInfo.Print(_out, "u8sInfo", _level + 1);
			if (iCapabilities != null) iCapabilities.Print(_out, "iCapabilities", _level + 1);
			if (iType != null) iType.Print(_out, "iType", _level + 1);
			if (errors != null) errors.Print(_out, "errors", _level + 1);
			if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);

			Indent(_out, _level);
			_out.WriteLine("}");
		}

	} // End of AsnDBPhoneBook Class
} // End of BradaZa Namespace
