/*
 * Maps a SEQUENCE OF agent-state failure records to and from BER as a plain array. Each element is
 * decoded as a fully tagged AsnServiceAgentStateFailedReason until the enclosing length runs out,
 * and the elements are encoded back to front.
 */
using System.IO;
using System.Collections;
using Com.Garlabex.Asn1.Runtime;
namespace BradaZa
{
	[global::System.Runtime.InteropServices.ComVisible(false)]
	public class AsnServiceAgentStateFailedReasonList : Asn1Type
	{
		public AsnServiceAgentStateFailedReason[] elements;
		public AsnServiceAgentStateFailedReasonList()
		{
			this.elements = null;
			base.SetKey(_UC_Server_Access_Protocol_AgentServicesValues._rtkey);
		}
		public AsnServiceAgentStateFailedReasonList(int numRecords)
		{
			// Creates numRecords empty slots, which must all be filled before Encode.
			this.elements = new AsnServiceAgentStateFailedReason[numRecords];
			base.SetKey(_UC_Server_Access_Protocol_AgentServicesValues._rtkey);
		}
		public AsnServiceAgentStateFailedReasonList(AsnServiceAgentStateFailedReason[] elements_)
		{
			this.elements = elements_;
			base.SetKey(_UC_Server_Access_Protocol_AgentServicesValues._rtkey);
		}
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int num = explicitTagging ? base.MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			ArrayList arrayList = new ArrayList();
			Asn1BerDecodeContext asn1BerDecodeContext = new Asn1BerDecodeContext(buffer, num);
			while (!asn1BerDecodeContext.Expired())
			{
				AsnServiceAgentStateFailedReason asnServiceAgentStateFailedReason = new AsnServiceAgentStateFailedReason();
				asnServiceAgentStateFailedReason.Decode(buffer, true, 0);
				arrayList.Add(asnServiceAgentStateFailedReason);
			}
			// Elements are first gathered in an ArrayList because their count is known only after
			// the loop; empty content gives an empty array, not null.
			this.elements = new AsnServiceAgentStateFailedReason[arrayList.Count];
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
			// Reverse order matches the buffer, which is filled from its end; the array and each
			// of its entries must be non-null.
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
			// A null array prints nothing; otherwise each entry prints as name[index] at the
			// caller's level, without enclosing braces.
			bool flag = this.elements != null;
			if (flag)
			{
				int num = 0;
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
