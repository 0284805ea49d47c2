/*
 * Maps a SEQUENCE OF agent records to and from BER and holds them in a plain array. Each element
 * is encoded and decoded as a fully tagged AsnServiceAgent SEQUENCE, and Print lists the elements
 * under indexed names.
 */
using System.IO;
using System.Collections;
using Com.Garlabex.Asn1.Runtime;
namespace BradaZa
{
	[global::System.Runtime.InteropServices.ComVisible(false)]
	public class AsnServiceAgentList : Asn1Type
	{
		public AsnServiceAgent[] elements;
		public AsnServiceAgentList()
		{
			this.elements = null;
			base.SetKey(_UC_Server_Access_Protocol_AgentServicesValues._rtkey);
		}
		public AsnServiceAgentList(int numRecords)
		{
			this.elements = new AsnServiceAgent[numRecords];
			base.SetKey(_UC_Server_Access_Protocol_AgentServicesValues._rtkey);
		}
		public AsnServiceAgentList(AsnServiceAgent[] elements_)
		{
			this.elements = elements_;
			base.SetKey(_UC_Server_Access_Protocol_AgentServicesValues._rtkey);
		}
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int num = explicitTagging ? base.MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			ArrayList arrayList = new ArrayList();
			Asn1BerDecodeContext asn1BerDecodeContext = new Asn1BerDecodeContext(buffer, num);
			// Elements are decoded until the enclosing length is used up; empty content yields a
			// zero-length array rather than null.
			while (!asn1BerDecodeContext.Expired())
			{
				AsnServiceAgent asnServiceAgent = new AsnServiceAgent();
				asnServiceAgent.Decode(buffer, true, 0);
				arrayList.Add(asnServiceAgent);
			}
			this.elements = new AsnServiceAgent[arrayList.Count];
			Asn1Util.ToArray(arrayList, this.elements);
			bool flag = explicitTagging && num == -9999;
			if (flag)
			{
				base.MatchTag(buffer, Asn1Tag.EOC);
			}
		}
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int num = 0;
			// Runs from the last element to the first because the encode buffer is filled from its
			// end; every element must be non-null.
			for (int i = this.elements.Length - 1; i >= 0; i--)
			{
				int num2 = this.elements[i].Encode(buffer, true);
				num += num2;
			}
			bool flag = explicitTagging;
			if (flag)
			{
				num += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, num);
			}
			int result = num;
			return result;
		}
		public override void Print(TextWriter _out, string _varName, int _level)
		{
			bool flag = this.elements != null;
			if (flag)
			{
				int num = 0;
				// No braces are written: element 2 of "list" prints as "list[2]" at the caller's
				// level.
				while (num < this.elements.Length)
				{
					string _varName2 = _varName + "[" + num.ToString() + "]";
					this.elements[num].Print(_out, _varName2, _level);
					num++;
				}
			}
		}
	}
}
