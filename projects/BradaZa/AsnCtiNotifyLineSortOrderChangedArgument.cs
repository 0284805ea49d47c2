/*
 * Pairs one required UTF-8 string with a required list of UTF-8 strings, plus any extension
 * components after them, and converts the pair between public fields and BER bytes. Decode clears
 * the fields through Init, matches the string tag and then a SEQUENCE tag handed to
 * UTF8StringList.Decode, and gathers anything remaining into extElem1. Encode writes list then
 * string into a backward-filled buffer and adds the SEQUENCE header last. Print shows the set
 * fields as an indented block.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	[ComVisible(false)]
	public class AsnCtiNotifyLineSortOrderChangedArgument : Asn1Type
	{
		public Asn1UTF8String u8sMonitorCrossRefID;
		public UTF8StringList u8sLineURISortOrder;
		/// <summary>
		/// Set only by Decode when content follows the list; otherwise null and skipped by Encode.
		/// </summary>
		public Asn1OpenExt extElem1;

		public AsnCtiNotifyLineSortOrderChangedArgument ()
		{
			SetKey (_UC_Server_Access_Protocol_CTIValues._rtkey);
		}

		public AsnCtiNotifyLineSortOrderChangedArgument (Asn1UTF8String u8sMonitorCrossRefID_, UTF8StringList u8sLineURISortOrder_)
		{
			this.u8sMonitorCrossRefID = u8sMonitorCrossRefID_;
			this.u8sLineURISortOrder = u8sLineURISortOrder_;
			SetKey (_UC_Server_Access_Protocol_CTIValues._rtkey);
		}

		/// <summary>
		/// The string is wrapped in a new runtime object; the list is kept as the caller's
		/// reference.
		/// </summary>
		public AsnCtiNotifyLineSortOrderChangedArgument (string u8sMonitorCrossRefID_, UTF8StringList u8sLineURISortOrder_)
		{
			u8sMonitorCrossRefID = new Asn1UTF8String (u8sMonitorCrossRefID_);
			u8sLineURISortOrder = u8sLineURISortOrder_;
			SetKey (_UC_Server_Access_Protocol_CTIValues._rtkey);
		}

		public void Init ()
		{
			u8sMonitorCrossRefID = null;
			u8sLineURISortOrder = null;
			extElem1 = null;
		}

		public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			// Explicit tagging reads the outer SEQUENCE tag here; otherwise the caller passes the
			// length it already read.
			int elemLen = (explicitTagging) ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;

			Init ();
			Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, elemLen);
			IntHolder lenHolder = new IntHolder ();

			// (0, 0, 12) is the universal UTF8String tag; a missing or misplaced string throws
			// Asn1MissingRequiredException.
			if (context.MatchElemTag (0, 0, 12, lenHolder, false)) {
				u8sMonitorCrossRefID = new Asn1UTF8String ();
				u8sMonitorCrossRefID.Decode (buffer, true, lenHolder.mValue);
			} else {
				throw new Asn1MissingRequiredException (buffer);
			}

			// (0, 32, 16) is a constructed universal SEQUENCE, the form the list must take.
			if (context.MatchElemTag (0, 32, 16, lenHolder, false)) {
				u8sLineURISortOrder = new UTF8StringList ();
				u8sLineURISortOrder.Decode (buffer, true, lenHolder.mValue);
			} else {
				throw new Asn1MissingRequiredException (buffer);
			}

			if (!context.Expired ()) {
				Asn1Tag tag = buffer.PeekTag ();

				// A trailing UTF8String or SEQUENCE tag is taken as a root component out of order,
				// not as extension data.
				if (tag.Equals (0, 0, 12) || 
					tag.Equals (0, 32, 16)) {
					throw new Asn1SeqOrderException ();
				}
				extElem1 = new Asn1OpenExt ();
				while (!context.Expired ())
					extElem1.DecodeComponent (buffer);
			} else {
				this.extElem1 = null;
			}
			// With a matched length of -9999 an end-of-contents marker follows the components and
			// is consumed here.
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

			// Both fields must be non-null; the list goes in before the string because the buffer
			// fills from its end.
			encodedLen = u8sLineURISortOrder.Encode (buffer, true);
			totalEncodedLen += encodedLen;

			encodedLen = u8sMonitorCrossRefID.Encode (buffer, true);
			totalEncodedLen += encodedLen;

			// Example: a 30-byte list and a 6-byte string make 36; the header adds 2 bytes,
			// returning 38.
			if (explicitTagging) {
				totalEncodedLen += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalEncodedLen);
			}

			return totalEncodedLen;
		}

		public override void Print (TextWriter _out, string _varName, int _level)
		{
			Indent (_out, _level);
			_out.WriteLine (_varName + " {");

			if (u8sMonitorCrossRefID != null)
				this.u8sMonitorCrossRefID.Print (_out, "u8sMonitorCrossRefID", _level + 1);

			if (u8sLineURISortOrder != null)
				this.u8sLineURISortOrder.Print (_out, "u8sLineURISortOrder", _level + 1);

			if (extElem1 != null)
				this.extElem1.Print (_out, "extElem1", _level + 1);

			Indent (_out, _level);
			_out.WriteLine ("}");
		}
	}
}
