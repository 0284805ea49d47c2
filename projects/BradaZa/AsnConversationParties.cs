/*
 * Holds a BER SEQUENCE OF conversation parties as an array. Decode reads one party after another
 * until the enclosing length is consumed, then builds the typed array. Encode walks the elements
 * backwards and then prefixes the header, which keeps them in index order.
 */
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	public class AsnConversationParties : Asn1Type
	{
		public AsnConversationParty[] elements;

		public AsnConversationParties()
		{
			this.elements = null;
			SetKey(_UC_Server_Access_Protocol_ChatValues._rtkey);
		}

		/// <summary>
		/// Slots start as null and must be set before encoding.
		/// </summary>
		public AsnConversationParties(int numRecords)
		{
			elements = new AsnConversationParty[numRecords];
			SetKey(_UC_Server_Access_Protocol_ChatValues._rtkey);
		}

		public AsnConversationParties(AsnConversationParty[] elements_)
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

			// Stops when the context reports the SEQUENCE contents consumed; zero bytes of content
			// yields an empty array.
			while (!context.Expired())
			{
				AsnConversationParty element = new AsnConversationParty();
				int lenlendummy;

				element.Decode(buffer, true, (lenlendummy = 0));
				values.Add(element);
			}

			elements = new AsnConversationParty[values.Count];
			Asn1Util.ToArray(values, elements);

			// Only a call that read its own indefinite-length header consumes the end-of-contents
			// marker.
			if (explicitTagging && llen == Asn1Const.INDEFINITE_LENGTH)
			{
				MatchTag(buffer,Asn1Tag.EOC);
			}
		}

		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int totalEncodedLen = 0;
			int encodedLen;
			
			// A null elements array or slot throws here, so the array must be fully populated.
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
					// Each party is labelled with its index and printed at the same indent level.
					elements[i].Print(_out, lvarName, _level);
				}
			}
		}
	}
}
