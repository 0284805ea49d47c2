/*
 * Holds the state of one line in the presence protocol as a BER SEQUENCE of five required fields
 * followed by optional extension data. Decode clears the instance through Init, reads the fields
 * in order, and throws if one is missing; it then keeps any trailing unknown components in
 * extElem1. Encode writes the extension first and the fields in reverse, because the buffer grows
 * from its end, and returns the byte count. Print shows the non-null fields as an indented tree.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnPresenceLine:	Asn1Type
	{
		/// <summary>
		/// All five data fields are required: Decode throws Asn1MissingRequiredException when one
		/// is absent, and Encode calls each of them directly, so every one must be set before
		/// encoding.
		/// </summary>
		public Asn1UTF8String u8sLinePhoneNumber;
		public Asn1UTF8String u8sLineNumber;
		public Asn1Integer iState;
		public Asn1Integer iDoNotDisturb;
		public Asn1Integer iForwardFeaturesPBX;
		/// <summary>
		/// Unknown trailing components, which Encode writes back unchanged; null when none were
		/// present.
		/// </summary>
		public Asn1OpenExt extElem1;

		/// <summary>
		/// Leaves all fields null for Decode or the collection classes to fill.
		/// </summary>
		public AsnPresenceLine()	{
			SetKey(_UC_Server_Access_Protocol_PresenceV2Values._rtkey);
		}

		public AsnPresenceLine
		(Asn1UTF8String u8sLinePhoneNumber_, Asn1UTF8String u8sLineNumber_, Asn1Integer iState_, Asn1Integer iDoNotDisturb_, Asn1Integer iForwardFeaturesPBX_)	{
			u8sLinePhoneNumber = u8sLinePhoneNumber_;
			u8sLineNumber = u8sLineNumber_;
			iState = iState_;
			iDoNotDisturb = iDoNotDisturb_;
			iForwardFeaturesPBX = iForwardFeaturesPBX_;
			SetKey(_UC_Server_Access_Protocol_PresenceV2Values._rtkey);
		}
		/// <summary>
		/// Wraps plain strings and longs in the runtime types; extElem1 stays null.
		/// </summary>
		public AsnPresenceLine
		(string u8sLinePhoneNumber_, string u8sLineNumber_, long iState_, long iDoNotDisturb_, long iForwardFeaturesPBX_)	{
			u8sLinePhoneNumber = new Asn1UTF8String(u8sLinePhoneNumber_);
			u8sLineNumber = new Asn1UTF8String(u8sLineNumber_);
			iState = new Asn1Integer(iState_);
			iDoNotDisturb = new Asn1Integer(iDoNotDisturb_);
			iForwardFeaturesPBX = new Asn1Integer(iForwardFeaturesPBX_);
			SetKey(_UC_Server_Access_Protocol_PresenceV2Values._rtkey);
		}
		public void Init()	{
			u8sLinePhoneNumber = null;
			u8sLineNumber = null;
			iState = null;
			iDoNotDisturb = null;
			iForwardFeaturesPBX = null;
			extElem1 = null;
		}

		/// <summary>
		/// If explicitTagging is false, the caller has already read the SEQUENCE tag and supplies
		/// its length in implicitLength.
		/// </summary>
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)	{
			int len = explicitTagging ? 
				MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			Init();
			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, len);
			IntHolder lenHolder = new IntHolder();
			// Tag 12 is the universal UTF8String tag and tag 2 the universal INTEGER tag; each
			// field then decodes with explicit tagging, reading its own tag and length.
			if (context.MatchElemTag(0, 0, 12, lenHolder, false))	{
				u8sLinePhoneNumber = new Asn1UTF8String();
				u8sLinePhoneNumber.Decode(buffer, true, lenHolder.mValue);
			}
			else	{
				throw new Asn1MissingRequiredException(buffer);
			}
			if (context.MatchElemTag(0, 0, 12, lenHolder, false))	{
				u8sLineNumber = new Asn1UTF8String();
				u8sLineNumber.Decode(buffer, true, lenHolder.mValue);
			}
			else	{
				throw new Asn1MissingRequiredException(buffer);
			}
			if (context.MatchElemTag(0, 0, 2, lenHolder, false))	{
				iState = new Asn1Integer();
				iState.Decode(buffer, true, lenHolder.mValue);
			}
			else	{
				throw new Asn1MissingRequiredException(buffer);
			}
			if (context.MatchElemTag(0, 0, 2, lenHolder, false))	{
				iDoNotDisturb = new Asn1Integer();
				iDoNotDisturb.Decode(buffer, true, lenHolder.mValue);
			}
			else	{
				throw new Asn1MissingRequiredException(buffer);
			}
			if (context.MatchElemTag(0, 0, 2, lenHolder, false))	{
				iForwardFeaturesPBX = new Asn1Integer();
				iForwardFeaturesPBX.Decode(buffer, true, lenHolder.mValue);
			}
			else	{
				throw new Asn1MissingRequiredException(buffer);
			}
			// Another UTF8String or INTEGER at this point can only be a root field out of order,
			// so it is rejected. Any other tag begins extension data, which is read component by
			// component until the sequence length is used up.
			if (!context.Expired())	{
				Asn1Tag tag = buffer.PeekTag();
				if (tag.Equals(0, 0, 12) || tag.Equals(0, 0, 2))	{
					throw new Asn1SeqOrderException();
				}
				extElem1 = new Asn1OpenExt();
				while (!context.Expired())	{
					extElem1.DecodeComponent(buffer);
				}
			}
			else	{
				extElem1 = null;
			}
			// An indefinite-length sequence closes with an end-of-contents marker, which must be
			// read to leave the buffer at the next item.
			if (explicitTagging && (len == Asn1Type.UNKNOWN_LENGTH))	{
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}

		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)	{
			int totalLength = 0;
			int enc_len;

			// The extension is written first so that it ends up after the known fields in the
			// output.
			if (extElem1 != null)	{
				enc_len = extElem1.Encode(buffer, false);
				totalLength += enc_len;
			}
			enc_len = iForwardFeaturesPBX.Encode(buffer, true);
			totalLength += enc_len;

			enc_len = iDoNotDisturb.Encode(buffer, true);
			totalLength += enc_len;

			enc_len = iState.Encode(buffer, true);
			totalLength += enc_len;

			enc_len = u8sLineNumber.Encode(buffer, true);
			totalLength += enc_len;

			enc_len = u8sLinePhoneNumber.Encode(buffer, true);
			totalLength += enc_len;

			// The SEQUENCE header wraps the summed length; it is left out when the caller supplies
			// its own tag.
			if (explicitTagging)	{
				totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
			}
			return totalLength;
		}

		/// <summary>
		/// Each field is printed one level deeper inside braces; null fields are skipped.
		/// </summary>
		public override void Print(System.IO.TextWriter _out, string _varName, int _level)	{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			if (u8sLinePhoneNumber != null)	{
				u8sLinePhoneNumber.Print(_out, "u8sLinePhoneNumber", _level + 1);
			}
			if (u8sLineNumber != null)	{
				u8sLineNumber.Print(_out, "u8sLineNumber", _level + 1);
			}
			if (iState != null)	{
				iState.Print(_out, "iState", _level + 1);
			}
			if (iDoNotDisturb != null)	{
				iDoNotDisturb.Print(_out, "iDoNotDisturb", _level + 1);
			}
			if (iForwardFeaturesPBX != null)	{
				iForwardFeaturesPBX.Print(_out, "iForwardFeaturesPBX", _level + 1);
			}
			if (extElem1 != null)	{
				extElem1.Print(_out, "extElem1", _level + 1);
			}
			Indent(_out, _level);
			_out.WriteLine("}");
		}
	}
}
