/*
 * Holds one forwarding entry of the presence protocol as a BER SEQUENCE and converts it to and
 * from bytes. Decode reads five required fields in a fixed order, then an optional integer under
 * context tag [0], and then gathers any remaining components into an open extension. Encode writes
 * the same pieces in reverse, because the encode buffer is filled from its end, and returns the
 * number of bytes written. Print dumps the non-null fields as an indented tree. Decode clears
 * every field through Init before reading, so one instance can be reused across messages.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnPresenceForward:	Asn1Type
	{
		/// <summary>
		/// The first five fields are required: Decode throws Asn1MissingRequiredException when one
		/// is absent, and Encode calls each of them directly, so all five must be non-null before
		/// encoding.
		/// </summary>
		public Asn1UTF8String u8sLinePhoneNumber;
		public Asn1UTF8String u8sLineNumber;
		public Asn1Integer iInternalID;
		public Asn1UTF8String u8sDestination;
		public Asn1Integer iForwardMode;
		/// <summary>
		/// Optional: null means the element was absent when decoding and is left out when encoding.
		/// </summary>
		public Asn1Integer iNoAnswerTime;
		/// <summary>
		/// Unknown trailing components, which Encode writes back unchanged; null when the sequence
		/// ended after the known fields.
		/// </summary>
		public Asn1OpenExt extElem1;

		/// <summary>
		/// Leaves every field null; the collection classes create entries this way before calling
		/// Decode.
		/// </summary>
		public AsnPresenceForward()	{
			SetKey(_UC_Server_Access_Protocol_PresenceV2Values._rtkey);
		}

		public AsnPresenceForward
		(Asn1UTF8String u8sLinePhoneNumber_, Asn1UTF8String u8sLineNumber_, Asn1Integer iInternalID_, Asn1UTF8String u8sDestination_, Asn1Integer iForwardMode_, Asn1Integer iNoAnswerTime_) {
			u8sLinePhoneNumber = u8sLinePhoneNumber_;
			u8sLineNumber = u8sLineNumber_;
			iInternalID = iInternalID_;
			u8sDestination = u8sDestination_;
			iForwardMode = iForwardMode_;
			iNoAnswerTime = iNoAnswerTime_;
			SetKey(_UC_Server_Access_Protocol_PresenceV2Values._rtkey);
		}

		/// <summary>
		/// Leaves the optional iNoAnswerTime null, so Encode does not write it.
		/// </summary>
		public AsnPresenceForward
		(Asn1UTF8String u8sLinePhoneNumber_, Asn1UTF8String u8sLineNumber_, Asn1Integer iInternalID_, Asn1UTF8String u8sDestination_, Asn1Integer iForwardMode_) {
			u8sLinePhoneNumber = u8sLinePhoneNumber_;
			u8sLineNumber = u8sLineNumber_;
			iInternalID = iInternalID_;
			u8sDestination = u8sDestination_;
			iForwardMode = iForwardMode_;
			SetKey(_UC_Server_Access_Protocol_PresenceV2Values._rtkey);
		}
		/// <summary>
		/// Wraps plain strings and longs in the runtime types; the overload below differs only by
		/// leaving iNoAnswerTime null.
		/// </summary>
		public AsnPresenceForward
		( string u8sLinePhoneNumber_,   string u8sLineNumber_,   long iInternalID_,   string u8sDestination_,   long iForwardMode_,   long iNoAnswerTime_) {

			u8sLinePhoneNumber = new Asn1UTF8String(u8sLinePhoneNumber_);
			u8sLineNumber = new Asn1UTF8String(u8sLineNumber_);
			iInternalID = new Asn1Integer(iInternalID_);
			u8sDestination = new Asn1UTF8String(u8sDestination_);
			iForwardMode = new Asn1Integer(iForwardMode_);
			iNoAnswerTime = new Asn1Integer(iNoAnswerTime_);
			SetKey(_UC_Server_Access_Protocol_PresenceV2Values._rtkey);
		}

		public AsnPresenceForward
		(string u8sLinePhoneNumber_, string u8sLineNumber_, long iInternalID_, string u8sDestination_, long iForwardMode_) {
			u8sLinePhoneNumber = new Asn1UTF8String(u8sLinePhoneNumber_);
			u8sLineNumber = new Asn1UTF8String(u8sLineNumber_);
			iInternalID = new Asn1Integer(iInternalID_);
			u8sDestination = new Asn1UTF8String(u8sDestination_);
			iForwardMode = new Asn1Integer(iForwardMode_);
			SetKey(_UC_Server_Access_Protocol_PresenceV2Values._rtkey);
		}
		/// <summary>
		/// Clearing matters because Decode assigns the optional and extension fields only when they
		/// are present, so a reused instance would otherwise keep values from an earlier message.
		/// </summary>
		public void Init()	{
			u8sLinePhoneNumber = null;
			u8sLineNumber = null;
			iInternalID = null;
			u8sDestination = null;
			iForwardMode = null;
			iNoAnswerTime = null;
			extElem1 = null;
		}

		/// <summary>
		/// When explicitTagging is true, the outer SEQUENCE tag is read here and its length bounds
		/// the context; otherwise the caller has already read the tag and passes the length in
		/// implicitLength.
		/// </summary>
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)	{
			int len = explicitTagging ? 
				MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			Init();
			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, len);
			IntHolder lenHolder = new IntHolder();
			// Tag 12 is the universal UTF8String tag, and the field then decodes with explicit
			// tagging, reading its own tag and length.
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
			// Tag 2 is the universal INTEGER tag.
			if (context.MatchElemTag(0, 0, 2, lenHolder, false))	{
				iInternalID = new Asn1Integer();
				iInternalID.Decode(buffer, true, lenHolder.mValue);
			}
			else	{
				throw new Asn1MissingRequiredException(buffer);
			}
			if (context.MatchElemTag(0, 0, 12, lenHolder, false))	{
				u8sDestination = new Asn1UTF8String();
				u8sDestination.Decode(buffer, true, lenHolder.mValue);
			}
			else	{
				throw new Asn1MissingRequiredException(buffer);
			}
			if (context.MatchElemTag(0, 0, 2, lenHolder, false))	{
				iForwardMode = new Asn1Integer();
				iForwardMode.Decode(buffer, true, lenHolder.mValue);
			}
			else	{
				throw new Asn1MissingRequiredException(buffer);
			}
			// Context-specific tag [0] (class 128) replaces the INTEGER tag here, so the value is
			// decoded implicitly using the length found by the match; if the tag is absent, the
			// field stays null from Init.
			if (context.MatchElemTag(128, 0, 0, lenHolder, true))	{
				iNoAnswerTime = new Asn1Integer();
				iNoAnswerTime.Decode(buffer, false, lenHolder.mValue);
			}
			// Leftover content is either a known field out of place, which raises
			// Asn1SeqOrderException, or extension data, which is read component by component until
			// the sequence length runs out.
			if (!context.Expired())	{
				Asn1Tag tag = buffer.PeekTag();
				if (tag.Equals(0, 0, 12) || tag.Equals(0, 0, 2) || 
					tag.Equals(128, 0, 0))	{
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
			// An indefinite-length sequence ends with an end-of-contents marker, which must be
			// read so the buffer is left at the next item.
			if (explicitTagging && (len == Asn1Type.UNKNOWN_LENGTH))	{
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}

		/// <summary>
		/// The returned count includes the SEQUENCE tag and length only when explicitTagging is
		/// true.
		/// </summary>
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)	{
			int totalLength = 0;
			int enc_len;

			if (extElem1 != null)	{
				enc_len = extElem1.Encode(buffer, false);
				totalLength += enc_len;
			}
			// The value is encoded without its INTEGER tag and then prefixed with tag [0]. For a
			// value of 20, the content is one byte, and a one-byte tag plus a one-byte length
			// brings the addition to 3.
			if (iNoAnswerTime != null)	{
				enc_len = iNoAnswerTime.Encode(buffer, false);
				totalLength += enc_len;
				totalLength += buffer.EncodeTagAndLength(128, 0, 0, enc_len);
			}
			// The required fields are written last to first, so in the output u8sLinePhoneNumber
			// comes first and iForwardMode last.
			enc_len = iForwardMode.Encode(buffer, true);
			totalLength += enc_len;

			enc_len = u8sDestination.Encode(buffer, true);
			totalLength += enc_len;

			enc_len = iInternalID.Encode(buffer, true);
			totalLength += enc_len;

			enc_len = u8sLineNumber.Encode(buffer, true);
			totalLength += enc_len;

			enc_len = u8sLinePhoneNumber.Encode(buffer, true);
			totalLength += enc_len;

			if (explicitTagging)	{
				totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
			}
			return totalLength;
		}

		/// <summary>
		/// Nests each non-null field one level deeper between braces; absent fields produce no
		/// line.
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
			if (iInternalID != null)	{
				iInternalID.Print(_out, "iInternalID", _level + 1);
			}
			if (u8sDestination != null)	{
				u8sDestination.Print(_out, "u8sDestination", _level + 1);
			}
			if (iForwardMode != null)	{
				iForwardMode.Print(_out, "iForwardMode", _level + 1);
			}
			if (iNoAnswerTime != null)	{
				iNoAnswerTime.Print(_out, "iNoAnswerTime", _level + 1);
			}
			if (extElem1 != null)	{
				extElem1.Print(_out, "extElem1", _level + 1);
			}
			Indent(_out, _level);
			_out.WriteLine("}");
		}
	}
}
