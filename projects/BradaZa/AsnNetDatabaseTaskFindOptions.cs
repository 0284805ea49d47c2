/*
 * Holds the search options of a task find request as a BER SEQUENCE of five required fields (a
 * flags bit string, an entry limit, two start-date REALs and an owner name list) plus an open
 * extension, and converts it to and from bytes. Decode clears the object with Init, then reads the
 * fields strictly in declaration order and fails on any absent one. It then gathers any trailing
 * components into extElem1. Encode writes the same fields in reverse order and puts a SEQUENCE
 * header in front, and Print dumps the non-null fields as an indented tree.
 */
using System;
using System.IO;

using Com.Garlabex.Asn1.Runtime;
using System.Runtime.InteropServices;

namespace BradaZa
{
	[ComVisible(false)]
	public class AsnNetDatabaseTaskFindOptions : Com.Garlabex.Asn1.Runtime.Asn1Type
	{
		/// <summary>
		/// Matched in Decode by universal tag 3, the BER BIT STRING tag, which no other field here
		/// uses.
		/// </summary>
		public AsnNetDatabaseTaskFindFlags bsFlags;

		public Com.Garlabex.Asn1.Runtime.Asn1Integer iMaxNumEntries;

		/// <summary>
		/// Both date fields carry universal tag 9 (REAL), so Decode tells them apart only by
		/// position: the first REAL read is the lower bound and the second is the upper.
		/// </summary>
		public AsnSystemTime stUTCStartDateFrom;

		public AsnSystemTime stUTCStartDateTo;

		public UTF8StringList u8slistOwnerNames;

		/// <summary>
		/// Receives every component that follows the five known fields. It stays null when nothing
		/// follows, and Encode then writes no extension.
		/// </summary>
		public Com.Garlabex.Asn1.Runtime.Asn1OpenExt extElem1;

		public AsnNetDatabaseTaskFindOptions()
		{
			SetKey(BradaZa._UC_Server_Access_Protocol_TasksValues._rtkey);
		}

		/// <summary>
		/// Stores the given objects as they are. extElem1 is left null, so an object built here
		/// encodes no extension.
		/// </summary>
		public AsnNetDatabaseTaskFindOptions(AsnNetDatabaseTaskFindFlags bsFlags_, Com.Garlabex.Asn1.Runtime.Asn1Integer iMaxNumEntries_, AsnSystemTime stUTCStartDateFrom_, AsnSystemTime stUTCStartDateTo_, UTF8StringList u8slistOwnerNames_)
		{
			bsFlags = bsFlags_;
			iMaxNumEntries = iMaxNumEntries_;
			stUTCStartDateFrom = stUTCStartDateFrom_;
			stUTCStartDateTo = stUTCStartDateTo_;
			u8slistOwnerNames = u8slistOwnerNames_;

			SetKey(BradaZa._UC_Server_Access_Protocol_TasksValues._rtkey);
		}

		/// <summary>
		/// Wraps plain values: the long becomes an Asn1Integer and each double becomes an
		/// AsnSystemTime, while the name list is stored as given.
		/// </summary>
		public AsnNetDatabaseTaskFindOptions(AsnNetDatabaseTaskFindFlags bsFlags_, long iMaxNumEntries_, double stUTCStartDateFrom_, double stUTCStartDateTo_, UTF8StringList u8slistOwnerNames_)
		{
			bsFlags = bsFlags_;
			iMaxNumEntries = new Com.Garlabex.Asn1.Runtime.Asn1Integer(iMaxNumEntries_);
			stUTCStartDateFrom = new AsnSystemTime(stUTCStartDateFrom_);
			stUTCStartDateTo = new AsnSystemTime(stUTCStartDateTo_);
			u8slistOwnerNames = u8slistOwnerNames_;

			SetKey(BradaZa._UC_Server_Access_Protocol_TasksValues._rtkey);
		}

		/// <summary>
		/// Decode calls this before reading, so a reused object keeps no field from an earlier
		/// message, extensions included.
		/// </summary>
		public void Init()
		{
			bsFlags = null;
			iMaxNumEntries = null;
			stUTCStartDateFrom = null;
			stUTCStartDateTo = null;
			u8slistOwnerNames = null;
			extElem1 = null;
		}


		public override void Decode(Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			// With explicit tagging, the SEQUENCE tag is read here and its length is used;
			// otherwise the caller supplies the content length. The value -9999 marks indefinite
			// length and is checked at the end of Decode.
			int totalLen = explicitTagging?
				MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			Init();

			Asn1BerDecodeContext _context_b = new Asn1BerDecodeContext(buffer, totalLen);
			IntHolder ret = new IntHolder();

			// Fields must appear in this fixed order. A failed tag match throws
			// Asn1MissingRequiredException at once, so the fields after it stay null.
			if (_context_b.MatchElemTag(0, 0, 3, ret, false))
			{
				bsFlags = new AsnNetDatabaseTaskFindFlags();
				bsFlags.Decode(buffer, true, ret.mValue);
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
				// Only peeks, so the tag is still in the buffer when DecodeComponent reads it
				// below.
				Asn1Tag tag = buffer.PeekTag();
				// check for unexpected tag
				if ((tag.Equals(0, 0, 3) || tag.Equals(0, 0, 2) || tag.Equals(0, 0, 9) || tag.Equals(0, 32, 16)))
				{
					// A known field's tag after all five have been read means a field is repeated
					// or out of order, so it is rejected rather than kept as an extension.
					throw new Asn1SeqOrderException();
				}

				extElem1 = new Asn1OpenExt();

				// Every remaining component, whatever its tag, is appended to the single open
				// extension until the SEQUENCE content is used up.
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
				// Indefinite-length content ends with an end-of-contents marker, which must be
				// consumed so the caller's position lands after this value.
				MatchTag(buffer, Asn1Tag.EOC);
			}

		} // End of Decode()


		public override int Encode(Com.Garlabex.Asn1.Runtime.Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			// Fields are written last to first, the reverse of Decode's order, because the buffer
			// takes data back to front. The header must come before the content, yet it needs the
			// content's total length.
			int totalLen = 0;
			int _len;

			/* encode extensions if any */
			if (extElem1 != null)
			{
				_len = extElem1.Encode(buffer, false);
				totalLen += _len;
			}

			// The required fields are used without null checks, so leaving any of the five null
			// throws a NullReferenceException; only the extension may be absent.
			_len = u8slistOwnerNames.Encode(buffer, true);
			totalLen += _len;

			_len = stUTCStartDateTo.Encode(buffer, true);
			totalLen += _len;

			_len = stUTCStartDateFrom.Encode(buffer, true);
			totalLen += _len;

			_len = iMaxNumEntries.Encode(buffer, true);
			totalLen += _len;

			_len = bsFlags.Encode(buffer, true);
			totalLen += _len;

			if (explicitTagging)
			{
				// Puts the SEQUENCE tag and length in front of the content. For example, 40
				// content bytes plus a 2-byte header returns 42.
				totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);
			}

			return totalLen;
		} // End of Encode()


		// Prints this element to the given output.
		public override void Print(System.IO.TextWriter _out, string _varName, int _level)
		{
			// Null fields are skipped, so a partly filled object still prints, and children are
			// indented one level deeper inside the braces.
			Indent(_out, _level); _out.WriteLine(_varName + " {");

			if (bsFlags != null)
				bsFlags.Print(_out, "bsFlags", _level + 1);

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
