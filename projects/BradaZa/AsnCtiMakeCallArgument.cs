/*
 * Represents the arguments of a make-call request as a BER SEQUENCE of two UTF-8 strings, an
 * INTEGER, an optional nested SEQUENCE and an open extension. Decode resets the fields with Init,
 * reads the components in that fixed order, fails on a missing required one, and gathers anything
 * left over into extElem1. Encode writes the same components in reverse order and adds the
 * SEQUENCE tag and length last, once the content length is known. Print writes the set fields as
 * an indented block.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnCtiMakeCallArgument : Asn1Type
	{
		// functions
		public AsnCtiMakeCallArgument() : base()
		{
			SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
		}

		public AsnCtiMakeCallArgument(Asn1UTF8String u8sPhoneNumberFrom_, Asn1UTF8String u8sPhoneNumberTo_, Asn1Integer iNumberFormat_, AsnCtiNewCallParams newCallParams_) : base()
		{
			u8sPhoneNumberFrom = u8sPhoneNumberFrom_;
			u8sPhoneNumberTo = u8sPhoneNumberTo_;
			iNumberFormat = iNumberFormat_;
			newCallParams = newCallParams_;
			SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
		}

		/// <summary>
		/// Leaves newCallParams null, so Encode omits it and a decoder sees only the three required
		/// components.
		/// </summary>
		public AsnCtiMakeCallArgument(Asn1UTF8String u8sPhoneNumberFrom_, Asn1UTF8String u8sPhoneNumberTo_, Asn1Integer iNumberFormat_) : base()
		{
			u8sPhoneNumberFrom = u8sPhoneNumberFrom_;
			u8sPhoneNumberTo = u8sPhoneNumberTo_;
			iNumberFormat = iNumberFormat_;
			SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
		}

		public AsnCtiMakeCallArgument(string u8sPhoneNumberFrom_, string u8sPhoneNumberTo_, Int64 iNumberFormat_, AsnCtiNewCallParams newCallParams_) : base()
		{
			u8sPhoneNumberFrom = new Asn1UTF8String(u8sPhoneNumberFrom_);
			u8sPhoneNumberTo = new Asn1UTF8String(u8sPhoneNumberTo_);
			iNumberFormat = new Asn1Integer(iNumberFormat_);
			newCallParams = newCallParams_;
			SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
		}

		public AsnCtiMakeCallArgument(string u8sPhoneNumberFrom_, string u8sPhoneNumberTo_, Int64 iNumberFormat_) : base()
		{
			u8sPhoneNumberFrom = new Asn1UTF8String(u8sPhoneNumberFrom_);
			u8sPhoneNumberTo = new Asn1UTF8String(u8sPhoneNumberTo_);
			iNumberFormat = new Asn1Integer(iNumberFormat_);
			SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
		}

		public void Init()
		{
			u8sPhoneNumberFrom = null;
			u8sPhoneNumberTo = null;
			iNumberFormat = null;
			newCallParams = null;
			extElem1 = null;
		}

		// elements
		public Asn1UTF8String u8sPhoneNumberFrom;
		public Asn1UTF8String u8sPhoneNumberTo;
		public Asn1Integer iNumberFormat;
		public AsnCtiNewCallParams newCallParams;
		public Asn1OpenExt extElem1;


		// methods
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int llen = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			// Init clears every field first, so a reused object keeps nothing from an earlier
			// decode when optional parts are absent.
			Init();
			Asn1BerDecodeContext lcontext = new Asn1BerDecodeContext(buffer, llen);
			IntHolder lvalue = new global::Com.Garlabex.Asn1.Runtime.IntHolder();
			// Arguments 0, 0, 12 select a universal, primitive tag with number 12, the UTF8String
			// tag; the matched element's length goes into lvalue and is passed as the implicit
			// length of the element decode.
			if (lcontext.MatchElemTag(0, 0, 12, lvalue, false))
			{
				u8sPhoneNumberFrom = new Asn1UTF8String();
				u8sPhoneNumberFrom.Decode(buffer, true, lvalue.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}
			if (lcontext.MatchElemTag(0, 0, 12, lvalue, false))
			{
				u8sPhoneNumberTo = new Asn1UTF8String();
				u8sPhoneNumberTo.Decode(buffer, true, lvalue.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}
			if (lcontext.MatchElemTag(0, 0, 2, lvalue, false))
			{
				iNumberFormat = new Asn1Integer();
				iNumberFormat.Decode(buffer, true, lvalue.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}
			// A constructed SEQUENCE tag (form 32, number 16) here means newCallParams is present;
			// if it is absent, no exception is raised and the field stays null.
			if (lcontext.MatchElemTag(0, 32, 16, lvalue, false))
			{
				newCallParams = new AsnCtiNewCallParams();
				newCallParams.Decode(buffer, true, lvalue.mValue);
			}

			if (!lcontext.Expired())
			{
				Asn1Tag lexttag513 = buffer.PeekTag();
				// A remaining component that carries a root component's tag is out of order or
				// repeated, so it is rejected instead of being swallowed as an extension.
				if ((lexttag513.Equals(0, 0, 12)) || (lexttag513.Equals(0, 0, 2)) || (lexttag513.Equals(0, 32, 16))) throw new Asn1SeqOrderException();
				extElem1 = new Asn1OpenExt();
				while (true)
				{
					extElem1.DecodeComponent(buffer);
					if (lcontext.Expired()) break;
				}
			}
			else
			{
				extElem1 = null;
			}

			// With the -9999 length sentinel the SEQUENCE has no fixed length, so the trailing
			// end-of-contents tag must still be consumed.
			if ((explicitTagging) && (llen == -9999))
				MatchTag(buffer, Asn1Tag.EOC);
		}

		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int llen = 0;
			int lenlen;

			// Components are written last to first, the extension first and u8sPhoneNumberFrom
			// last, and each call's returned byte count adds into llen, which then sizes the outer
			// SEQUENCE header.
			if (extElem1 != null)
			{
				lenlen = extElem1.Encode(buffer, false);
				llen += lenlen; /* extElem1 */
			}

			if (newCallParams != null)
			{
				lenlen = newCallParams.Encode(buffer, true);
				llen += lenlen; /* newCallParams */
			}
			// Required fields are encoded without a null check, so all three must be set before
			// Encode is called.
			lenlen = iNumberFormat.Encode(buffer, true);
			llen += lenlen; /* iNumberFormat */

			lenlen = u8sPhoneNumberTo.Encode(buffer, true);
			llen += lenlen; /* u8sPhoneNumberTo */

			lenlen = u8sPhoneNumberFrom.Encode(buffer, true);
			llen += lenlen; /* u8sPhoneNumberFrom */

			if (explicitTagging)
				llen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, llen);
			return llen;
		}

		public override void Print(System.IO.TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			if (u8sPhoneNumberFrom != null)
			{
				u8sPhoneNumberFrom.Print(_out, "u8sPhoneNumberFrom", _level + 1);
			}
			if (u8sPhoneNumberTo != null)
			{
				u8sPhoneNumberTo.Print(_out, "u8sPhoneNumberTo", _level + 1);
			}
			if (iNumberFormat != null)
			{
				iNumberFormat.Print(_out, "iNumberFormat", _level + 1);
			}
			if (newCallParams != null)
			{
				newCallParams.Print(_out, "newCallParams", _level + 1);
			}
			if (extElem1 != null)
			{
				extElem1.Print(_out, "extElem1", _level + 1);
			}
			Indent(_out, _level);
			_out.WriteLine("}");
		}

	}
}
