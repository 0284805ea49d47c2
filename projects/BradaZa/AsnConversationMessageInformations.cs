/*
 * Holds a BER SEQUENCE OF message records as an array. Decode keeps decoding full records until
 * the enclosing length is used up, then copies them into a typed array. Encode writes the elements
 * from last to first before adding the header, so they appear in index order.
 */
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	public class AsnConversationMessageInformations : Asn1Type
	{
		public AsnConversationMessageInformation[] elements;

		public AsnConversationMessageInformations()
		{
			this.elements = null;
			SetKey(_UC_Server_Access_Protocol_ChatValues._rtkey);
		}

		/// <summary>
		/// Creates an array of nulls; every slot must be filled before Encode or Print.
		/// </summary>
		public AsnConversationMessageInformations(int numRecords)
		{
			elements = new AsnConversationMessageInformation[numRecords];
			SetKey(_UC_Server_Access_Protocol_ChatValues._rtkey);
		}

		public AsnConversationMessageInformations(AsnConversationMessageInformation[] elements_)
		{
			this.elements = elements_;
			SetKey(_UC_Server_Access_Protocol_ChatValues._rtkey);
		}

		public override void  Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int llen = 0;
			int lenlendummy_1 = explicitTagging ? MatchTag(buffer,Asn1Tag.SEQUENCE) : implicitLength;
			llen = lenlendummy_1;
			System.Collections.ArrayList values = new System.Collections.ArrayList();
			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, llen);

			// An empty SEQUENCE gives a zero-length array, not null.
			while (!context.Expired())
			{
				AsnConversationMessageInformation element = new AsnConversationMessageInformation();
				int lenlendummy;

				// Each element decodes with explicit tagging, reading its own SEQUENCE header.
				element.Decode(buffer, true, (lenlendummy = 0));
				values.Add(element);
			}

			elements = new AsnConversationMessageInformation[values.Count];
			Asn1Util.ToArray(values, elements);

			if (explicitTagging && llen == Asn1Const.INDEFINITE_LENGTH)
			{
				MatchTag(buffer,Asn1Tag.EOC);
			}
		}

		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int totalEncodedLen = 0;
			int encodedLen;
			
			// With three elements, the order is 2, 1, 0, so index 0 ends up first in the output.
			for (int i = elements.Length - 1; i >= 0; i--)
			{
				encodedLen = elements[i].Encode(buffer, true);
				totalEncodedLen += encodedLen;
			}

			if (explicitTagging)
			{
				totalEncodedLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalEncodedLen);
			}
			
			return totalEncodedLen;
		}

		public override void  Print(System.IO.TextWriter _out, string _varName, int _level)
		{
			if (elements != null)
			{
				for (int i = 0; i < elements.Length; i++)
				{
					string lvarName;
					lvarName = _varName + "[" + i + "]";
					// Elements print at the caller's level, named like msgs[0], with no enclosing
					// braces.
					elements[i].Print(_out, lvarName, _level);
				}
			}
		}
	}
}
