/*
 * Wraps a BER SEQUENCE OF AsnAVStunOrTurnServer records as a plain array. Decode reads records
 * until the enclosing length is used up. Encode writes them last to first into the back-filled
 * buffer, and Print lists each record with its index.
 */
using Com.Garlabex.Asn1.Runtime;
using System.Collections;

namespace BradaZa
{
	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnAVStunOrTurnServerList : Asn1Type
	{
		public AsnAVStunOrTurnServer[] elements;


		public AsnAVStunOrTurnServerList()
		{
			elements = null;
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public AsnAVStunOrTurnServerList(int numRecords)
		{
			// The slots start out null and must all be filled before Encode, which calls each
			// element without a check.
			elements = new AsnAVStunOrTurnServer[numRecords];
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public AsnAVStunOrTurnServerList(AsnAVStunOrTurnServer[] elements_)
		{
			elements = elements_;
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}


		public override void  Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int bufferEnd = (explicitTagging)?(MatchTag(buffer, Asn1Tag.SEQUENCE)):(implicitLength);
			ArrayList elemList = new ArrayList();
			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, bufferEnd);
			int elemLen = 0;

			// Each record reads its own SEQUENCE tag and length, because explicitTagging is true,
			// so elemLen is not used; an empty list yields a zero-length array, not null.
			while (!context.Expired()) 
			{
				AsnAVStunOrTurnServer elem = new AsnAVStunOrTurnServer();
				elem.Decode(buffer, true, elemLen);
				elemList.Add(elem);
			}

			elements = new AsnAVStunOrTurnServer[elemList.Count];
			Asn1Util.ToArray(elemList, elements);
			
			if (explicitTagging && bufferEnd == Asn1Type.Indefinite)
			{
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}


		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int encodedLength = 0;

			// encode records in reverse order
			
			for (int i = elements.Length-1; i >= 0; i--)
			{
				int len = elements[i].Encode(buffer, true);
				encodedLength += len;
			}

			if (explicitTagging)
			{
				encodedLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encodedLength);
			}
			
			return encodedLength;
		}


		public override void Print(System.IO.TextWriter _out, string _varName, int _level) 
		{
			if (elements != null)
			{
				for (int i = 0; i < elements.Length; i++)
				{
					// Elements print at the caller's level with names such as listOwnServers[0],
					// and the list itself gets no enclosing braces.
					string s = _varName + "[" + i.ToString() + "]";

					elements[i].Print(_out, s, _level);
				}
			}
		}
	}
}
