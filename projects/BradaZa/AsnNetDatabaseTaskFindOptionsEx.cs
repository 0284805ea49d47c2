/*
 * Holds task search options in the same layout as the bit-string variant, except that the flags
 * are a plain integer. It converts them to and from a BER SEQUENCE of five required fields
 * followed by an open extension. Decode resets the fields through Init, reads them in fixed order,
 * and collects whatever follows into extElem1. Encode emits them back to front under a SEQUENCE
 * header, and Print writes each set field at the next indent level.
 */
using System;
using System.IO;

using Com.Garlabex.Asn1.Runtime;
using System.Runtime.InteropServices;

namespace BradaZa
{
	[ComVisible(false)]
	public class AsnNetDatabaseTaskFindOptionsEx : Com.Garlabex.Asn1.Runtime.Asn1Type
	{
		/// <summary>
		/// An INTEGER like iMaxNumEntries, so both fields match tag 2 and only their order decides
		/// which value lands where.
		/// </summary>
		public Com.Garlabex.Asn1.Runtime.Asn1Integer eFlags;

		public Com.Garlabex.Asn1.Runtime.Asn1Integer iMaxNumEntries;

		public AsnSystemTime stUTCStartDateFrom;

		public AsnSystemTime stUTCStartDateTo;

		public UTF8StringList u8slistOwnerNames;

		public Com.Garlabex.Asn1.Runtime.Asn1OpenExt extElem1;

		public AsnNetDatabaseTaskFindOptionsEx()
		{
			SetKey(BradaZa._UC_Server_Access_Protocol_TasksValues._rtkey);
		}

		/// <summary>
		/// Keeps the passed objects without copying them through the runtime. extElem1 stays null,
		/// so no extension is encoded.
		/// </summary>
		public AsnNetDatabaseTaskFindOptionsEx(Com.Garlabex.Asn1.Runtime.Asn1Integer eFlags_, Com.Garlabex.Asn1.Runtime.Asn1Integer iMaxNumEntries_, AsnSystemTime stUTCStartDateFrom_, AsnSystemTime stUTCStartDateTo_, UTF8StringList u8slistOwnerNames_)
		{
			eFlags = eFlags_;
			iMaxNumEntries = iMaxNumEntries_;
			stUTCStartDateFrom = stUTCStartDateFrom_;
			stUTCStartDateTo = stUTCStartDateTo_;
			u8slistOwnerNames = u8slistOwnerNames_;

			SetKey(BradaZa._UC_Server_Access_Protocol_TasksValues._rtkey);
		}

		/// <summary>
		/// Turns the two longs into Asn1Integer and the two doubles into AsnSystemTime; the owner
		/// list is stored as passed.
		/// </summary>
		public AsnNetDatabaseTaskFindOptionsEx(long eFlags_, long iMaxNumEntries_, double stUTCStartDateFrom_, double stUTCStartDateTo_, UTF8StringList u8slistOwnerNames_)
		{
			eFlags = new Com.Garlabex.Asn1.Runtime.Asn1Integer(eFlags_);
			iMaxNumEntries = new Com.Garlabex.Asn1.Runtime.Asn1Integer(iMaxNumEntries_);
			stUTCStartDateFrom = new AsnSystemTime(stUTCStartDateFrom_);
			stUTCStartDateTo = new AsnSystemTime(stUTCStartDateTo_);
			u8slistOwnerNames = u8slistOwnerNames_;

			SetKey(BradaZa._UC_Server_Access_Protocol_TasksValues._rtkey);
		}

		/// <summary>
		/// Called at the start of Decode so that values from a previous decode, including an old
		/// extension, do not survive a failed or shorter message.
		/// </summary>
		public void Init()
		{
			eFlags = null;
			iMaxNumEntries = null;
			stUTCStartDateFrom = null;
			stUTCStartDateTo = null;
			u8slistOwnerNames = null;
			extElem1 = null;
		}


		public override void Decode(Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			// Either reads the SEQUENCE header here or trusts implicitLength from the caller. A
			// result of -9999 stands for indefinite length and triggers the end-of-contents read
			// below.
			int totalLen = explicitTagging?
				MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			Init();

			Asn1BerDecodeContext _context_b = new Asn1BerDecodeContext(buffer, totalLen);
			IntHolder ret = new IntHolder();

			// The first INTEGER is always taken as eFlags. A missing one throws
			// Asn1MissingRequiredException before anything else is read.
			if (_context_b.MatchElemTag(0, 0, 2, ret, false))
			{
				eFlags = new Asn1Integer();
				eFlags.Decode(buffer, true, ret.mValue);
			}
			else
			{ // required field missing
				throw new Asn1MissingRequiredException(buffer);
			}

			if (_context_b.MatchElemTag(0, 0, 2, ret, false))
			{
				iMaxNumEntries = new Asn1Integer();
				iMaxNumEntries.Decode(buffer, true, ret.mValue);
			}
			else
			{ // required field missing
				throw new Asn1MissingRequiredException(buffer);
			}

			if (_context_b.MatchElemTag(0, 0, 9, ret, false))
			{
				stUTCStartDateFrom = new AsnSystemTime();
				stUTCStartDateFrom.Decode(buffer, true, ret.mValue);
			}
			else
			{ // required field missing
				throw new Asn1MissingRequiredException(buffer);
			}

			if (_context_b.MatchElemTag(0, 0, 9, ret, false))
			{
				stUTCStartDateTo = new AsnSystemTime();
				stUTCStartDateTo.Decode(buffer, true, ret.mValue);
			}
			else
			{ // required field missing
				throw new Asn1MissingRequiredException(buffer);
			}

			if (_context_b.MatchElemTag(0, 32, 16, ret, false))
			{
				u8slistOwnerNames = new UTF8StringList();
				u8slistOwnerNames.Decode(buffer, true, ret.mValue);
			}
			else
			{ // required field missing
				throw new Asn1MissingRequiredException(buffer);
			}

			/* decode extension element if present */
			if (!_context_b.Expired())
			{
				// The tag is peeked, not consumed, so the extension decoder below still sees it.
				Asn1Tag tag = buffer.PeekTag();
				// check for unexpected tag
				if ((tag.Equals(0, 0, 2) || tag.Equals(0, 0, 9) || tag.Equals(0, 32, 16)))
				{
					// Tag 3 is absent from this check because no field here uses it, so a trailing
					// BIT STRING is accepted as extension data. An INTEGER, REAL or SEQUENCE at
					// this point is treated as a misplaced known field.
					throw new Asn1SeqOrderException();
				}

				extElem1 = new Asn1OpenExt();

				// Drains all remaining content into one open extension, one component per pass.
				while (!_context_b.Expired())
				{
					extElem1.DecodeComponent(buffer);
				}
			}
			else
			{
				extElem1 = null;
			}

			/* if indefinite length read end-of-contents */
			if (explicitTagging && totalLen == -9999)
			{
				// Reads the end-of-contents marker that terminates indefinite-length content,
				// which leaves the buffer at the next value.
				MatchTag(buffer, Asn1Tag.EOC);
			}

		} // End of Decode()


		public override int Encode(Com.Garlabex.Asn1.Runtime.Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			// The encoder fills the buffer from the end, so the extension goes in first and eFlags
			// last. This lets the output read in the same order as Decode expects.
			int totalLen = 0;
			int _len;

			/* encode extensions if any */
			if (extElem1 != null)
			{
				_len = extElem1.Encode(buffer, false);
				totalLen += _len;
			}

			// No null checks on the five root fields; a null one throws a NullReferenceException,
			// so a default-constructed object cannot be encoded until they are set.
			_len = u8slistOwnerNames.Encode(buffer, true);
			totalLen += _len;

			_len = stUTCStartDateTo.Encode(buffer, true);
			totalLen += _len;

			_len = stUTCStartDateFrom.Encode(buffer, true);
			totalLen += _len;

			_len = iMaxNumEntries.Encode(buffer, true);
			totalLen += _len;

			_len = eFlags.Encode(buffer, true);
			totalLen += _len;

			if (explicitTagging)
			{
				// Prefixes the SEQUENCE tag and length once the content size is known, and adds
				// the header's own bytes to the returned total.
				totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);
			}

			return totalLen;
		} // End of Encode()


		// Prints this element to the given output.
		public override void Print(System.IO.TextWriter _out, string _varName, int _level)
		{
			// Writes a braced block with one line per non-null field, one level deeper than the
			// block itself.
			Indent(_out, _level); _out.WriteLine(_varName + " {");

			if (eFlags != null)
				eFlags.Print(_out, "eFlags", _level + 1);

			if (iMaxNumEntries != null)
				iMaxNumEntries.Print(_out, "iMaxNumEntries", _level + 1);

			if (stUTCStartDateFrom != null)
				stUTCStartDateFrom.Print(_out, "stUTCStartDateFrom", _level + 1);

			if (stUTCStartDateTo != null)
				stUTCStartDateTo.Print(_out, "stUTCStartDateTo", _level + 1);

			if (u8slistOwnerNames != null)
				u8slistOwnerNames.Print(_out, "u8slistOwnerNames", _level + 1);

			if (extElem1 != null)
				extElem1.Print(_out, "extElem1", _level + 1);

			Indent(_out, _level); _out.WriteLine("}");
		} // End of Print

	}


}
