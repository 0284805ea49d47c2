/*
 * Carries a SEQUENCE of a required integer, two required lists and optional extension components,
 * converting it to and from BER and to indented text. Decode resets every field, then reads the
 * integer and the two lists in fixed order, since both lists arrive under the same constructed
 * SEQUENCE tag and only their position tells them apart, and collects leftovers into extElem1.
 * Encode emits the parts in reverse order, sums their lengths and adds a SEQUENCE header only
 * under explicit tagging.
 */
namespace BradaZa {
	using System;
	using System.IO;
	using Com.Garlabex.Asn1.Runtime;



	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnMgmtAvailableLanguage :Asn1Type {

		public Asn1Integer iLanguage;
		/// <summary>
		/// Taken from the first constructed SEQUENCE element after iLanguage.
		/// </summary>
		public AsnStringIntegerPairList mapTranslatedStrings;
		/// <summary>
		/// Taken from the second such element; swapping the two matching blocks in Decode would
		/// swap which list type parses which data.
		/// </summary>
		public AsnStringPairList mapTranslatedStringToString;
		public Asn1OpenExt extElem1;


		public AsnMgmtAvailableLanguage ()
		{
			SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}
		public AsnMgmtAvailableLanguage (
			Asn1Integer iLanguage_, AsnStringIntegerPairList mapTranslatedStrings_, AsnStringPairList mapTranslatedStringToString_)
		{
			iLanguage = iLanguage_;
			mapTranslatedStrings = mapTranslatedStrings_;
			mapTranslatedStringToString = mapTranslatedStringToString_;
			SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}
		/// <summary>
		/// Wraps the long in an Asn1Integer; the two lists are stored as given.
		/// </summary>
		public AsnMgmtAvailableLanguage (
			long iLanguage_, AsnStringIntegerPairList mapTranslatedStrings_, AsnStringPairList mapTranslatedStringToString_)
		{
			iLanguage = new Asn1Integer (iLanguage_);
			mapTranslatedStrings = mapTranslatedStrings_;
			mapTranslatedStringToString = mapTranslatedStringToString_;
			SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public void Init ()
		{
			iLanguage = null;
			mapTranslatedStrings = null;
			mapTranslatedStringToString = null;
			extElem1 = null;
		}

		public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging,
			int implicitLength)
		{
			int bufInitPos, setLen;
			Asn1Tag setTag;

			bufInitPos = explicitTagging ?
				MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;

			Init ();
			Asn1BerDecodeContext setContext =
				new Asn1BerDecodeContext (buffer, bufInitPos);

			IntHolder setHolder = new IntHolder ();
			if (setContext.MatchElemTag (0, 0, 2, setHolder, false)) {
				iLanguage = new Asn1Integer ();
				iLanguage.Decode (buffer, true, setHolder.mValue);
			}
			else
				throw new Asn1MissingRequiredException (buffer);

			// Tag (0, 32, 16) is a constructed universal SEQUENCE, the same tag both lists use, so
			// MatchElemTag cannot distinguish them and order alone assigns them; a message
			// carrying only one list fails at the second match.
			if (setContext.MatchElemTag (0, 32, 16, setHolder, false)) {
				mapTranslatedStrings = new AsnStringIntegerPairList ();
				mapTranslatedStrings.Decode (buffer, true, setHolder.mValue);
			}
			else
				throw new Asn1MissingRequiredException (buffer);

			if (setContext.MatchElemTag (0, 32, 16, setHolder, false)) {
				mapTranslatedStringToString = new AsnStringPairList ();
				mapTranslatedStringToString.Decode (buffer, true, setHolder.mValue);
			}
			else
				throw new Asn1MissingRequiredException (buffer);


			if (!setContext.Expired ()) {
				Asn1Tag tag = buffer.PeekTag ();
				// Any further INTEGER or SEQUENCE here is an order error, so a third list would
				// throw instead of ending up in extElem1.
				if (tag.Equals (0, 0, 2) || tag.Equals (0, 32, 16)) throw new Asn1SeqOrderException ();

				extElem1 = new Asn1OpenExt ();
				while (!setContext.Expired ())
					extElem1.DecodeComponent (buffer);
			}
			else
				extElem1 = null;

			if (explicitTagging && (bufInitPos == unchecked((int)(0xFFFFD8F1))))
				MatchTag (buffer, Asn1Tag.EOC);
		}

		public override int
		Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int totLen = 0, setLen;

			if (extElem1 != null) {
				setLen = extElem1.Encode (buffer, false);
				totLen += setLen;
			}

			// All three required fields must be non-null, as Encode calls each one directly.
			setLen = mapTranslatedStringToString.Encode (buffer, true);
			totLen += setLen;

			setLen = mapTranslatedStrings.Encode (buffer, true);
			totLen += setLen;

			setLen = iLanguage.Encode (buffer, true);
			totLen += setLen;

			if (explicitTagging) {
				totLen +=
					buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totLen);
			}
			return totLen;
		}

		public override void Print (TextWriter _out, String _varName, int _level)
		{

			Indent (_out, _level); _out.WriteLine (_varName + " {");

			if (iLanguage != null)
				iLanguage.Print (_out,
					"iLanguage",
					_level + 1);

			// A null list is skipped, so an object built with the default constructor prints an
			// empty braced block.
			if (mapTranslatedStrings != null)
				mapTranslatedStrings.Print (_out,
					"mapTranslatedStrings",
					_level + 1);

			if (mapTranslatedStringToString != null)
				mapTranslatedStringToString.Print (_out,
					"mapTranslatedStringToString",
					_level + 1);

			if (extElem1 != null)
				extElem1.Print (_out,
					"extElem1",
					_level + 1);

			Indent (_out, _level); _out.WriteLine ("}");
		}
	}
}
