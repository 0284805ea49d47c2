/*
 * Holds one SEQUENCE of four required values (two UTF-8 strings, an integer, then another UTF-8
 * string) plus any trailing extension components, and converts it to and from BER bytes through
 * the ASN.1 runtime. Decode clears the fields with Init, reads the four values strictly in order
 * and gathers any remainder into extElem1. Encode writes the same public fields in reverse into a
 * back-filled buffer, and Print dumps whichever fields are set. Callers fill the fields directly
 * or through a constructor before encoding.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	[ComVisible(false)]
	public class AsnCtiNotifyLineInvalidPasswordChangedArgument : Asn1Type
	{
		public Asn1UTF8String u8sMonitorCrossRefID;
		public Asn1UTF8String u8sLinePhoneNumber;
		public Asn1Integer invalidPasswordState;
		public Asn1UTF8String u8sUserName;
		/// <summary>
		/// Receives every component that follows the four known ones during Decode; it stays null
		/// when nothing follows, and Encode writes it only when set.
		/// </summary>
		public Asn1OpenExt extElem1;

		public AsnCtiNotifyLineInvalidPasswordChangedArgument ()
		{
			SetKey (_UC_Server_Access_Protocol_CTIValues._rtkey);
		}

		public AsnCtiNotifyLineInvalidPasswordChangedArgument (Asn1UTF8String u8sMonitorCrossRefID_, Asn1UTF8String u8sLinePhoneNumber_, Asn1Integer invalidPasswordState_, Asn1UTF8String u8sUserName_)
		{
			this.u8sMonitorCrossRefID = u8sMonitorCrossRefID_;
			this.u8sLinePhoneNumber = u8sLinePhoneNumber_;
			this.invalidPasswordState = invalidPasswordState_;
			this.u8sUserName = u8sUserName_;
			SetKey (_UC_Server_Access_Protocol_CTIValues._rtkey);
		}

		/// <summary>
		/// Wraps plain .NET values in the runtime types, with invalidPasswordState as a 64-bit
		/// integer; extElem1 stays null, so nothing extra is encoded.
		/// </summary>
		public AsnCtiNotifyLineInvalidPasswordChangedArgument (string u8sMonitorCrossRefID_, string u8sLinePhoneNumber_, Int64 invalidPasswordState_, string u8sUserName_)
		{
			u8sMonitorCrossRefID = new Asn1UTF8String (u8sMonitorCrossRefID_);
			u8sLinePhoneNumber = new Asn1UTF8String (u8sLinePhoneNumber_);
			invalidPasswordState = new Asn1Integer (invalidPasswordState_);
			u8sUserName = new Asn1UTF8String (u8sUserName_);
			SetKey (_UC_Server_Access_Protocol_CTIValues._rtkey);
		}

		/// <summary>
		/// Clearing every field lets a reused instance start empty, so a failed decode never mixes
		/// in values from an earlier one.
		/// </summary>
		public void Init ()
		{
			u8sMonitorCrossRefID = null;
			u8sLinePhoneNumber = null;
			invalidPasswordState = null;
			u8sUserName = null;
			extElem1 = null;
		}

		public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			// With explicit tagging the outer SEQUENCE tag is read here and its length bounds the
			// components; otherwise the caller has consumed the tag and passes the length in.
			int elemLen = (explicitTagging) ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;

			Init ();
			Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, elemLen);
			IntHolder lenHolder = new IntHolder ();

			// Tag (0, 0, 12) is universal, primitive, number 12, the UTF8String tag; a component
			// missing from its exact position aborts with Asn1MissingRequiredException, leaving
			// later fields null.
			if (context.MatchElemTag (0, 0, 12, lenHolder, false)) {
				u8sMonitorCrossRefID = new Asn1UTF8String ();
				u8sMonitorCrossRefID.Decode (buffer, true, lenHolder.mValue);
			} else {
				throw new Asn1MissingRequiredException (buffer);
			}

			if (context.MatchElemTag (0, 0, 12, lenHolder, false)) {
				u8sLinePhoneNumber = new Asn1UTF8String ();
				u8sLinePhoneNumber.Decode (buffer, true, lenHolder.mValue);
			} else {
				throw new Asn1MissingRequiredException (buffer);
			}

			// Number 2 is the universal INTEGER tag.
			if (context.MatchElemTag (0, 0, 2, lenHolder, false)) {
				invalidPasswordState = new Asn1Integer ();
				invalidPasswordState.Decode (buffer, true, lenHolder.mValue);
			} else {
				throw new Asn1MissingRequiredException (buffer);
			}

			if (context.MatchElemTag (0, 0, 12, lenHolder, false)) {
				u8sUserName = new Asn1UTF8String ();
				u8sUserName.Decode (buffer, true, lenHolder.mValue);
			} else {
				throw new Asn1MissingRequiredException (buffer);
			}

			// Leftover content becomes extension data, but a UTF8String or INTEGER tag there means
			// a known component out of order, so it is rejected rather than absorbed.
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
			if (explicitTagging && elemLen == -9999)
			{
				MatchTag (buffer, Asn1Tag.EOC);
			}
		}

		public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			// Components are written last to first and the SEQUENCE header after them, so the
			// buffer fills from its end and the bytes still read in declaration order.
			int totalEncodedLen = 0;
			int encodedLen;

			if (extElem1 != null) {
				encodedLen = extElem1.Encode (buffer, false);
				totalEncodedLen += encodedLen;
			}

			// The four required fields must be non-null here; a null one throws
			// NullReferenceException.
			encodedLen = u8sUserName.Encode (buffer, true);
			totalEncodedLen += encodedLen;

			encodedLen = invalidPasswordState.Encode (buffer, true);
			totalEncodedLen += encodedLen;

			encodedLen = u8sLinePhoneNumber.Encode (buffer, true);
			totalEncodedLen += encodedLen;

			encodedLen = u8sMonitorCrossRefID.Encode (buffer, true);
			totalEncodedLen += encodedLen;

			// Example: contents of 5, 4, 3 and 6 bytes with no extension total 18; tag 0x30 and
			// one length byte are added, so 20 is returned.
			if (explicitTagging) {
				totalEncodedLen += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalEncodedLen);
			}

			return totalEncodedLen;
		}

		public override void Print (TextWriter _out, string _varName, int _level)
		{
			// Children print one level deeper, and null fields are skipped so a partly built
			// object still prints.
			Indent (_out, _level);
			_out.WriteLine (_varName + " {");

			if (u8sMonitorCrossRefID != null)
				this.u8sMonitorCrossRefID.Print (_out, "u8sMonitorCrossRefID", _level + 1);

			if (u8sLinePhoneNumber != null)
				this.u8sLinePhoneNumber.Print (_out, "u8sLinePhoneNumber", _level + 1);

			if (invalidPasswordState != null)
				this.invalidPasswordState.Print (_out, "invalidPasswordState", _level + 1);

			if (u8sUserName != null)
				this.u8sUserName.Print (_out, "u8sUserName", _level + 1);

			if (extElem1 != null)
				this.extElem1.Print (_out, "extElem1", _level + 1);

			Indent (_out, _level);
			_out.WriteLine ("}");
		}
	}
}
