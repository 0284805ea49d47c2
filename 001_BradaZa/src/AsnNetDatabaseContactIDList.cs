/*
 * Encodes and decodes a BER SEQUENCE OF AsnNetDatabaseContactID values. Decode reads whole
 * elements until the enclosing content is used up and copies them into the elements array. Encode
 * writes them from last to first so they come out in array order, then adds the outer tag when
 * asked.
 */
using System.Collections;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	public class AsnNetDatabaseContactIDList : Asn1Type
	{
		public AsnNetDatabaseContactID[] elements;

		public AsnNetDatabaseContactIDList()
		{
			elements = null;
			SetKey(_UC_Server_Access_Protocol_CommonValues._rtkey);
		}

		public AsnNetDatabaseContactIDList(int numRecords)
		{
			elements = new AsnNetDatabaseContactID[numRecords];
			SetKey(_UC_Server_Access_Protocol_CommonValues._rtkey);
		}

		public AsnNetDatabaseContactIDList(AsnNetDatabaseContactID[] elements_)
		{
			elements = elements_;
			SetKey(_UC_Server_Access_Protocol_CommonValues._rtkey);
		}

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int truelen = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength; 

			ArrayList seqOf = new ArrayList();

			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, truelen);
			AsnNetDatabaseContactID element;
			int elemLen = 0;

			// Empty content leaves the loop at once and yields a zero-length array, not null.
			while (!context.Expired())
			{
				element = new AsnNetDatabaseContactID();
				// Explicit tagging makes each element read its own tag and length, so the zero
				// elemLen is never used.
				element.Decode(buffer, true, elemLen);

				seqOf.Add(element);
			}

			elements = new AsnNetDatabaseContactID[seqOf.Count];
			Asn1Util.ToArray(seqOf, elements);

			if (explicitTagging && truelen == -9999) {
				MatchTag(buffer, Asn1Tag.EOC);
			}
		} 

		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int totalBytesEncoded = 0;
			int _bytesEncoded;

			// The elements array and every entry must be non-null, or a NullReferenceException is
			// thrown.
			for (int i = elements.Length - 1; i >= 0; i--)
			{
				_bytesEncoded = elements[i].Encode(buffer, true);
				totalBytesEncoded += _bytesEncoded;
			}

			if (explicitTagging)
			{
				totalBytesEncoded += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalBytesEncoded);
			}

			return totalBytesEncoded;
		}

		public override void Print(System.IO.TextWriter _out, string _varName, int _level)		
		{
			if (elements != null)
			{

				for (int elemIndex=0; elemIndex < elements.Length; elemIndex++)
				{
					string elementName = _varName + "[" + elemIndex + "]";
					// Elements print at the caller's level as name[0], name[1] and so on, with no
					// enclosing braces.
					elements[elemIndex].Print(_out, elementName, _level);
				}
			}
		}
	}
}
