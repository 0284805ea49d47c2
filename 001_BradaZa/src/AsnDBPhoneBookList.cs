/*
 * Holds an ordered list of phone-book records as an ASN.1 SEQUENCE OF and converts it to and from
 * BER, handing each record to AsnDBPhoneBook. Decode gathers records until the content ends and
 * stores them in the array that Encode and Print walk.
 */
namespace BradaZa
{
	using System.Collections;
	using System.IO;

	using Com.Garlabex.Asn1.Runtime;
	public class AsnDBPhoneBookList : Asn1Type
	{
		public AsnDBPhoneBook[] elements;

		/*
		 * Constructors
		 */

		public AsnDBPhoneBookList()
			: base()
        {
			elements = null;
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);

		}

		/// <summary>
		/// Creates numRecords null slots; each must be filled before Encode.
		/// </summary>
		public AsnDBPhoneBookList(int numRecords)
			: base()
		{
			elements = new AsnDBPhoneBook[numRecords];
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}

		public AsnDBPhoneBookList(AsnDBPhoneBook[] elements_)
			: base()
		{
			elements = elements_;
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int len = explicitTagging ? base.MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

			ArrayList list = new ArrayList ();

			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, len);

			AsnDBPhoneBook elmt;
			int elemIx = 0;

			// Records are read until the sequence content is used up; empty content yields a
			// zero-length array, not null.
			while (!context.Expired()) {
				/* Decode an AsnDBPhoneBook */
				elmt = new AsnDBPhoneBook();
				elmt.Decode(buffer, true, elemIx);
				list.Add (elmt);
			}

			elements = new AsnDBPhoneBook[list.Count];

			ArrayList temp1 = list;
			object [] temp2 = elements;
			// Copies the collected records into the typed array in the order they were read.
			Asn1Util.ToArray (temp1, temp2);


			if (explicitTagging && len == -9999)
				MatchTag(buffer, Asn1Tag.EOC);
		}

		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int totalLen = 0;
			int elemLen;

			// Walks backwards because the buffer fills from the end, so elements[0] ends up first
			// in the output.
			for (int elemIx = elements.Length - 1; elemIx >= 0; elemIx--)
			{
				elemLen = elements[elemIx].Encode(buffer, true);
				totalLen += elemLen;
			}

			if (explicitTagging) {
				totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);
			}

			return totalLen;
		}

		public override void Print(TextWriter _out, string _varName, int _level)
		{
			// Prints nothing for a null array; each record is labelled with its index, so a name
			// of book gives book[0], book[1], at the caller's level with no enclosing braces.
			if (elements != null)
			{
				for (int elemIx = 0; elemIx < elements.Length; elemIx++)
				{
					string elemId = _varName + "[" + elemIx.ToString() + "]";

					/* Print AsnDBPhoneBook */
					elements[elemIx].Print(_out, elemId, _level);
				}
			}
		}

	} // End of class AsnDBPhoneBookList
} // End of BradaZa Namespace
