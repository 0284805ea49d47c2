/*
 * Wraps an array of AsnMgmtClientInstallProfilePacket values as a BER SEQUENCE OF. Decode reads
 * one element at a time until the enclosing length is used up, and Encode writes the elements back
 * in reverse order.
 */
using System.IO;
using Com.Garlabex.Asn1.Runtime;
namespace BradaZa
{
	public class
	AsnMgmtClientInstallProfilePacketList : Asn1Type
	{
		public AsnMgmtClientInstallProfilePacketList() : base()
		{
			elements = null;
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public AsnMgmtClientInstallProfilePacketList(int numRecords) : base()
		{
			// Slots start null and must be filled before Encode, which calls Encode on each
			// element.
			elements = new AsnMgmtClientInstallProfilePacket[numRecords];
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public
		AsnMgmtClientInstallProfilePacketList(AsnMgmtClientInstallProfilePacket[] elements_) : base()
		{
			elements = elements_;
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}


		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int len = explicitTagging ? MatchTag(buffer,Asn1Tag.SEQUENCE) : implicitLength;
			System.Collections.ArrayList elemList = new System.Collections.ArrayList();
			Asn1BerDecodeContext subCtxt = new Asn1BerDecodeContext(buffer, len);
			AsnMgmtClientInstallProfilePacket entry;
			// Each pass decodes one whole explicitly tagged element. An empty sequence yields a
			// zero-length array.
			while (!subCtxt.Expired())
			{
				entry = new AsnMgmtClientInstallProfilePacket();
				entry.Decode(buffer,true, 0);
				elemList.Add(entry);

			}
			elements = new AsnMgmtClientInstallProfilePacket[elemList.Count];
			Asn1Util.ToArray(elemList,elements);




			if (explicitTagging && len == -9999)
			{
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}// decode

		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int totalEncodedLen = 0;
			int encodedLen;

			// Walks from the last element because the buffer is written backwards. For example,
			// with three elements index 2 is written first, so index 0 ends up first on the wire.
			for (int i = elements.Length-1; i >= 0; i--)
			{

				encodedLen = elements[i].Encode(buffer,true);
				totalEncodedLen += encodedLen;
			}
			if (explicitTagging)
			{
				totalEncodedLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE,
									totalEncodedLen);
			}

			return totalEncodedLen;

		}//AsnMgmtClientInstallProfilePacketList::Encode

		public override void Print(TextWriter _out, string _varName, int _level)
		{
			// A null array prints nothing. Elements print at the caller's level with indexed names
			// such as list[0] and list[1].
			if (elements != null)
			{ 
				for (int i = 0; i < elements.Length; ++i)
				{ 
					string elemVar = _varName + "[" + i.ToString() + "]";
					elements[i].Print(_out, elemVar, _level);
				}
			}
		}//AsnMgmtClientInstallProfilePacketList::Print


		public	AsnMgmtClientInstallProfilePacket[] elements;
	}

}//namespace BradaZa
