/*
 * Holds the three required values of one SEQUENCE (two UTF-8 strings and an integer named success)
 * and any trailing extension components, and converts them to and from BER bytes. Decode clears
 * the fields with Init, requires each value in order under its universal tag and collects anything
 * left into extElem1. Encode writes the fields in reverse into a backward-filled buffer and
 * finishes with the SEQUENCE header when explicit tagging is requested. Print writes an indented
 * dump of the fields that are set.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	[ComVisible(false)]
	public class AsnCtiNotifyMakeCallResultArgument : Asn1Type
	{
		public Asn1UTF8String u8sLinePhoneNumber;
		public Asn1UTF8String u8sConnectionID;
		public Asn1Integer success;
		/// <summary>
		/// Filled by Decode from content after success; null when there is none, in which case
		/// Encode skips it.
		/// </summary>
		public Asn1OpenExt extElem1;

		public AsnCtiNotifyMakeCallResultArgument ()
		{
			SetKey (_UC_Server_Access_Protocol_CTIValues._rtkey);
		}

		public AsnCtiNotifyMakeCallResultArgument (Asn1UTF8String u8sLinePhoneNumber_, Asn1UTF8String u8sConnectionID_, Asn1Integer success_)
		{
			this.u8sLinePhoneNumber = u8sLinePhoneNumber_;
			this.u8sConnectionID = u8sConnectionID_;
			this.success = success_;
			SetKey (_UC_Server_Access_Protocol_CTIValues._rtkey);
		}

		/// <summary>
		/// The strings become new runtime string objects and success a new 64-bit integer value;
		/// extElem1 stays null.
		/// </summary>
		public AsnCtiNotifyMakeCallResultArgument (string u8sLinePhoneNumber_, string u8sConnectionID_, Int64 success_)
		{
			u8sLinePhoneNumber = new Asn1UTF8String (u8sLinePhoneNumber_);
			u8sConnectionID = new Asn1UTF8String (u8sConnectionID_);
			success = new Asn1Integer (success_);
			SetKey (_UC_Server_Access_Protocol_CTIValues._rtkey);
		}

		/// <summary>
		/// Decode starts here so values from an earlier decode on the same object never remain
		/// after a failure.
		/// </summary>
		public void Init ()
		{
			u8sLinePhoneNumber = null;
			u8sConnectionID = null;
			success = null;
			extElem1 = null;
		}

		public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int elemLen = (explicitTagging) ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;

			Init ();
			Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, elemLen);
			IntHolder lenHolder = new IntHolder ();

			// (0, 0, 12) is the universal UTF8String tag; any required component absent from its
			// place throws Asn1MissingRequiredException.
			if (context.MatchElemTag (0, 0, 12, lenHolder, false)) {
				u8sLinePhoneNumber = new Asn1UTF8String ();
				u8sLinePhoneNumber.Decode (buffer, true, lenHolder.mValue);
			} else {
				throw new Asn1MissingRequiredException (buffer);
			}

			if (context.MatchElemTag (0, 0, 12, lenHolder, false)) {
				u8sConnectionID = new Asn1UTF8String ();
				u8sConnectionID.Decode (buffer, true, lenHolder.mValue);
			} else {
				throw new Asn1MissingRequiredException (buffer);
			}

			// (0, 0, 2) is the universal INTEGER tag.
			if (context.MatchElemTag (0, 0, 2, lenHolder, false)) {
				success = new Asn1Integer ();
				success.Decode (buffer, true, lenHolder.mValue);
			} else {
				throw new Asn1MissingRequiredException (buffer);
			}

			// Leftover content whose first tag is UTF8String or INTEGER is a root component out of
			// order and raises Asn1SeqOrderException; any other content is read into extElem1
			// until the length runs out.
			if (!context.Expired ()) {
				Asn1Tag tag = buffer.PeekTag ();

				if (tag.Equals (0, 0, 12) || 
					tag.Equals (0, 0, 2)) {
					throw new Asn1SeqOrderException ();
				}
				extElem1 = new Asn1OpenExt ();
				while (!context.Expired ())
					extElem1.DecodeComponent (buffer);
			} else {
				this.extElem1 = null;
			}
			// With a matched length of -9999 an end-of-contents marker ends the components and is
			// read here.
			if (explicitTagging && elemLen == -9999)
			{
				MatchTag (buffer, Asn1Tag.EOC);
			}
		}

		public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int totalEncodedLen = 0;
			int encodedLen;

			if (extElem1 != null) {
				encodedLen = extElem1.Encode (buffer, false);
				totalEncodedLen += encodedLen;
			}

			// All three fields must be non-null; success is written before the strings because the
			// buffer fills from its end.
			encodedLen = success.Encode (buffer, true);
			totalEncodedLen += encodedLen;

			encodedLen = u8sConnectionID.Encode (buffer, true);
			totalEncodedLen += encodedLen;

			encodedLen = u8sLinePhoneNumber.Encode (buffer, true);
			totalEncodedLen += encodedLen;

			// Example: an integer of 3 bytes and strings of 8 and 12 bytes give 23; tag 0x30 and
			// one length byte return 25.
			if (explicitTagging) {
				totalEncodedLen += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalEncodedLen);
			}

			return totalEncodedLen;
		}

		public override void Print (TextWriter _out, string _varName, int _level)
		{
			// Null fields are left out, so a partly decoded object still prints.
			Indent (_out, _level);
			_out.WriteLine (_varName + " {");

			if (u8sLinePhoneNumber != null)
				this.u8sLinePhoneNumber.Print (_out, "u8sLinePhoneNumber", _level + 1);

			if (u8sConnectionID != null)
				this.u8sConnectionID.Print (_out, "u8sConnectionID", _level + 1);

			if (success != null)
				this.success.Print (_out, "success", _level + 1);

			if (extElem1 != null)
				this.extElem1.Print (_out, "extElem1", _level + 1);

			Indent (_out, _level);
			_out.WriteLine ("}");
		}
	}
}
